/*
 * Persists only the nav pane state of a DevExpress NavBarControl. DxNavBarControlProperties is the
 * XmlSerializer payload. The setting turns the stored XmlDocument into that payload in Load,
 * captures a fresh payload from a control in SetValue, and writes it onto a control in GetValue.
 * Save serializes the payload back into the same XmlDocument. Every operation works on the payload
 * field, which stays null until Load or SetValue succeeds.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    public class DxNavBarControlProperties
    {
        /// <summary>
        /// A public field, so XmlSerializer writes and reads it as an element.
        /// </summary>
        public NavPaneState navPaneState;

        public DxNavBarControlProperties()
        { }

        public DxNavBarControlProperties(NavBarControl navBarControl)
        {
            this.navPaneState = navBarControl.OptionsNavPane.NavPaneState;
        }
    }

    public class DxNavBarControlPropertiesSetting : ISetting
    {
        XmlDocument settingValue;
        /// <summary>
        /// The in-memory form of the setting; when null, Save returns null and GetValue changes
        /// nothing.
        /// </summary>
        DxNavBarControlProperties navBarControlData;

        public DxNavBarControlPropertiesSetting()
        {
            this.settingValue = new XmlDocument();
        }

        public DxNavBarControlPropertiesSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            // Round-trips the document through an in-memory XML stream so XmlSerializer can read
            // it. An exception here propagates, and UserSettingsManager.GetSetting then answers
            // with an UndefinedSetting.
            XmlSerializer serializer = new XmlSerializer(typeof(DxNavBarControlProperties));
            using (MemoryStream memoryStream = new MemoryStream())
            using (XmlWriter writer = XmlWriter.Create(memoryStream))
            {
                settingValue.Save(writer);
                memoryStream.Position = 0;
                using (XmlReader reader = XmlReader.Create(memoryStream))
                {
                    navBarControlData = (DxNavBarControlProperties)serializer.Deserialize(reader);
                }
            }
        }

        public object Save()
        {
            if (navBarControlData != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DxNavBarControlProperties));
                using (MemoryStream memoryStream = new MemoryStream())
                using (XmlWriter writer = XmlWriter.Create(memoryStream))
                {
                    serializer.Serialize(writer, navBarControlData);
                    memoryStream.Position = 0;
                    using (XmlReader reader = XmlReader.Create(memoryStream))
                    {
                        // Loading replaces the content of the document given at construction, so
                        // the caller's stored instance receives the new XML.
                        settingValue.Load(reader);
                        // Drops the namespace declarations XmlSerializer puts on the root element,
                        // leaving a plain root in the stored document.
                        settingValue.DocumentElement.Attributes.RemoveAll();
                        return settingValue;
                    }
                }
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is NavBarControl)
            {
                NavBarControl value = ((NavBarControl)settingValue);
                navBarControlData = new DxNavBarControlProperties(value);
                return this;
            }
            // GetType() here names this class, matching what the other settings pass explicitly.
            return new UndefinedSetting(GetType());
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
            if (navBarControlData != null)
            {
                navBarControl.OptionsNavPane.NavPaneState = navBarControlData.navPaneState;
            }
        }

        public void GetValue(BaseView baseView)
        {
            throw new NotSupportedException();
        }

        public void GetValue(Form form)
        {
            throw new NotSupportedException();
        }

        public void GetValue(List<string> lista)
        {
            throw new NotSupportedException();
        }
    }
}
