/*
 * Persists a print preview control's zoom factor through XML serialization instead of a layout
 * stream. DxPrintControlData is the serializable snapshot and holds only the zoom. SetValue fills
 * it from a PrintControl, and Save serializes it into the settings XmlDocument. Load deserializes
 * the stored document back into it, and GetValue(PrintControl) writes the zoom onto a control.
 * Every other GetValue overload throws NotSupportedException.
 */
#region Using directives

using System;
using System.Xml;
using System.IO;
using DevExpress.XtraPrinting.Control;
using System.Xml.Serialization;

#endregion

namespace TalviTra.UserSettings
{
    /// <summary>
    /// The zoom is a public field and the class has a parameterless constructor, so XmlSerializer
    /// can write and read it as a child element of the root.
    /// </summary>
    public class DxPrintControlData
    {
        public float zoom;

        /// <summary>
        /// XmlSerializer needs this to create the object before it fills the field.
        /// </summary>
        public DxPrintControlData()
        {

        }

        /// <summary>
        /// Copies only the zoom at the moment of the call, so later zoom changes on the control are
        /// not captured until SetValue runs again.
        /// </summary>
        public DxPrintControlData(PrintControl printControl)
        {
            zoom = printControl.Zoom;
        }
    }


    public class DxPrintControlSetting : ISetting
    {
        private XmlDocument settingValue;
        /// <summary>
        /// Null until Load or SetValue succeeds; Save returns null while it is null.
        /// </summary>
        private DxPrintControlData printControlData;

        public DxPrintControlSetting()
        {
            settingValue = new XmlDocument();
        }

        public DxPrintControlSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            // The stored document is written to memory and read back through an XmlReader so the
            // serializer can turn it into a DxPrintControlData. A document whose root element does
            // not match that type makes Deserialize throw, and UserSettingsManager.GetSetting then
            // returns a placeholder.
            XmlSerializer serializer = new XmlSerializer(typeof(DxPrintControlData));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream))
                {
                    settingValue.Save(xmlWriter);
                    memoryStream.Position = 0;
                    using (XmlReader xmlReader = XmlReader.Create(memoryStream))
                    {
                        printControlData = (DxPrintControlData)serializer.Deserialize(xmlReader);
                    }
                }
            }
        }

        public object Save()
        {
            if (printControlData != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DxPrintControlData));
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream))
                    {
                        // Serializes the snapshot, then parses the bytes into the settings
                        // document so the result is an XmlDocument like the other layout settings.
                        serializer.Serialize(xmlWriter, printControlData);
                        memoryStream.Position = 0;
                        using (XmlReader xmlReader = XmlReader.Create(memoryStream))
                        {
                            settingValue.Load(xmlReader);
                            // XmlSerializer puts xsi and xsd namespace declarations on the root
                            // element. Removing every root attribute leaves only the element
                            // content in storage.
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
            if (settingValue is PrintControl)
            {
                PrintControl printControl = (PrintControl)settingValue;
                printControlData = new DxPrintControlData(printControl);                
                return this;
            }
            // A value that is not a PrintControl, null included, yields a placeholder that stores
            // null when saved.
            return new UndefinedSetting(typeof(DxPrintControlSetting));
        }

        public void GetValue(out decimal intValue)
        {
            throw new NotSupportedException();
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
            throw new NotSupportedException();
        }
        public void GetValue(DevExpress.XtraPrinting.Control.PrintControl printControl)
        {
            if (printControl != null)
            {
                // Layout is suspended around the zoom change and resumed without forcing an
                // immediate layout pass.
                printControl.SuspendLayout();
                printControl.Zoom = printControlData.zoom;
                printControl.ResumeLayout(false);
            }
        }
        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            throw new NotSupportedException();
        }
    }
}
