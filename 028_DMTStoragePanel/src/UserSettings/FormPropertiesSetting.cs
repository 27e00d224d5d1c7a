/*
 * Saves a form's position, size and window state as XML and puts them back on a form later.
 * FormProperties is the serializable snapshot taken from a form. FormPropertiesSetting converts
 * the stored XmlDocument into that snapshot in Load, takes a new snapshot in SetValue, applies it
 * in GetValue and serializes it back into the same document in Save. While no snapshot exists,
 * Save returns null and GetValue leaves the form untouched.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Public fields are what XmlSerializer writes, one element each, and the parameterless
    /// constructor is what deserialization needs.
    /// </summary>
    public class FormProperties
    {
        public Point location;
        public Size size;
        public FormWindowState windowState;

        public FormProperties()
        { }

        public FormProperties(Form form)
        {
            // A maximized or minimized form reports its maximized or minimized bounds, so
            // RestoreBounds is used to keep the normal-state position and size that the form
            // returns to.
            if (form.WindowState == FormWindowState.Normal)
            {
                this.location = form.Bounds.Location;
                this.size = form.Bounds.Size;
            }
            else
            {
                this.location = form.RestoreBounds.Location;
                this.size = form.RestoreBounds.Size;
            }
            this.windowState = form.WindowState;
        }
    }

    public class FormPropertiesSetting : ISetting
    {
        XmlDocument settingValue;
        FormProperties formData;

        public FormPropertiesSetting()
        {
            this.settingValue = new XmlDocument();
        }

        public FormPropertiesSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            // The document is written to a memory stream and read back so XmlSerializer can
            // rebuild the snapshot; an exception here reaches GetSetting, which answers with an
            // UndefinedSetting.
            XmlSerializer serializer = new XmlSerializer(typeof(FormProperties));
            using (MemoryStream memoryStream = new MemoryStream())
            using (XmlWriter writer = XmlWriter.Create(memoryStream))
            {
                settingValue.Save(writer);
                memoryStream.Position = 0;
                using (XmlReader reader = XmlReader.Create(memoryStream))
                {
                    formData = (FormProperties)serializer.Deserialize(reader);
                }
            }
        }

        public object Save()
        {
            if (formData != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FormProperties));
                using (MemoryStream memoryStream = new MemoryStream())
                using (XmlWriter writer = XmlWriter.Create(memoryStream))
                {
                    serializer.Serialize(writer, formData);
                    memoryStream.Position = 0;
                    using (XmlReader reader = XmlReader.Create(memoryStream))
                    {
                        settingValue.Load(reader);
                        // Removes the root's attributes, such as the namespace declarations
                        // XmlSerializer adds, before handing back the refilled document.
                        settingValue.DocumentElement.Attributes.RemoveAll();
                        return settingValue;
                    }
                }
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is Form)
            {
                Form value = ((Form)settingValue);
                formData = new FormProperties(value);
                return this;
            }
            return new UndefinedSetting(typeof(FormPropertiesSetting));
        }

        public void GetValue(out int intValue)
        {
            throw new NotSupportedException();
        }

        public void GetValue(out string stringValue)
        {
            throw new NotSupportedException();
        }

        public void GetValue(out bool booleanValue)
        {
            throw new NotSupportedException();
        }

        public void GetValue(LayoutControl layoutControl)
        {
            throw new NotSupportedException();
        }

        public void GetValue(NavBarControl navBarControl)
        {
            throw new NotSupportedException();
        }

        public void GetValue(BaseView baseView)
        {
            throw new NotSupportedException();
        }

        public void GetValue(Form form)
        {
            if (formData != null)
            {
                // Location and Size go in before WindowState, so a form saved maximized first gets
                // its normal bounds and then maximizes; ResumeLayout(false) skips an immediate
                // layout pass.
                form.SuspendLayout();
                form.Location = formData.location;
                form.Size = formData.size;
                form.WindowState = formData.windowState;
                form.ResumeLayout(false);
            }
        }

        public void GetValue(List<string> lista)
        {
            throw new NotSupportedException();
        }
    }

}
