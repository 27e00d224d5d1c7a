/*
 * Saves and restores a window's position, size and state by XML-serializing a FormData snapshot.
 * SetValue captures a Form into FormData, and Save serializes that snapshot into the settings
 * XmlDocument with the root attributes stripped. Load deserializes the stored document back into a
 * snapshot, and GetValue(Form) applies it to a form. All GetValue overloads other than the Form
 * one throw NotSupportedException.
 */
#region Using directives

using System;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

#endregion

namespace TalviTra.UserSettings
{
    /// <summary>
    /// Public fields plus a parameterless constructor let XmlSerializer write and read the
    /// location, size and window state as elements.
    /// </summary>
    public class FormData
    {
        public Point location;
        public Size size;
        public FormWindowState windowState;

        public FormData()
        {

        }

        public FormData(Form form)
        {
            // A form in Normal state reports its real position and size through Bounds.
            if (form.WindowState == FormWindowState.Normal)
            {
                location = form.Bounds.Location;
                size = form.Bounds.Size;
            }
            else
            {
                // When maximized, Bounds covers the whole working area, and when minimized it
                // reflects the minimized window. RestoreBounds holds the normal-state rectangle
                // the window returns to, so that rectangle is saved instead.
                location = form.RestoreBounds.Location;
                size = form.RestoreBounds.Size;
            }
            // Stored separately from the rectangle, so a maximized window comes back maximized yet
            // still knows its normal bounds.
            windowState = form.WindowState;
        }
    }

    public class FormSetting : ISetting
    {
        private XmlDocument settingValue;
        /// <summary>
        /// Null until Load or SetValue succeeds; Save then returns null and GetValue applies
        /// nothing.
        /// </summary>
        private FormData formData;

        public FormSetting()
        {
            settingValue = new XmlDocument();
        }

        public FormSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            // Writes the stored document to memory and deserializes it. A root element that is not
            // FormData makes Deserialize throw, which GetSetting turns into a placeholder.
            XmlSerializer serializer = new XmlSerializer(typeof(FormData));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream))
                {
                    settingValue.Save(xmlWriter);
                    memoryStream.Position = 0;
                    using (XmlReader xmlReader = XmlReader.Create(memoryStream))
                    {
                        formData = (FormData)serializer.Deserialize(xmlReader);
                    }
                }
            }
        }

        public object Save()
        {
            if (formData != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FormData));
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream))
                    {
                        // Serializes the snapshot and parses it into the document passed to the
                        // constructor, replacing its previous content.
                        serializer.Serialize(xmlWriter, formData);
                        memoryStream.Position = 0;
                        using (XmlReader xmlReader = XmlReader.Create(memoryStream))
                        {
                            settingValue.Load(xmlReader);
                            // Removes the namespace declarations XmlSerializer places on the root,
                            // so only the three field elements are stored.
                            settingValue.DocumentElement.Attributes.RemoveAll();
                            return settingValue;
                        }
                    }
                }
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is Form)
            {
                Form form = (Form)settingValue;
                formData = new FormData(form);
                return this;
            }
            // Null or a non-Form value yields a placeholder that saves null.
            return new UndefinedSetting(typeof(FormSetting));
        }

        public void GetValue(out int intValue)
        {
            throw new NotSupportedException();
        }

        public void GetValue(out decimal intValue)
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
        public void GetValue(DevExpress.XtraLayout.LayoutControl layoutControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(DevExpress.XtraNavBar.NavBarControl navBarControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(DevExpress.XtraGrid.Views.Base.BaseView baseView)
        {
            throw new NotSupportedException();
        }
        public void GetValue(System.Windows.Forms.Form form)
        {
            if (formData != null)
            {
                // Layout is suspended while the three values are applied and resumed without
                // forcing an immediate layout pass.
                form.SuspendLayout();
                form.Location = formData.location;
                form.Size = formData.size;
                // The state is set after location and size, so the saved normal bounds are in
                // place before the window is maximized or minimized.
                form.WindowState = formData.windowState;
                form.ResumeLayout(false);
            }
        }
        public void GetValue(DevExpress.XtraPrinting.Control.PrintControl printControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            throw new NotSupportedException();
        }
    }
}
