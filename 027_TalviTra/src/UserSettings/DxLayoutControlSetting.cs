/*
 * Persists a DevExpress LayoutControl arrangement as an XmlDocument held in application settings,
 * using a MemoryStream to pass data between the document and the control. Load writes the stored
 * document into the stream, and GetValue(LayoutControl) restores the control from it. SetValue
 * captures the control's current layout into a new stream, and Save parses that stream back into
 * the document for storage. All other GetValue overloads throw NotSupportedException.
 */
#region Using directives

using System;
using System.Xml;
using System.IO;
using DevExpress.XtraLayout;

#endregion

namespace TalviTra.UserSettings
{
    public class DxLayoutControlSetting : ISetting
    {
        private XmlDocument settingValue;
        /// <summary>
        /// Stays null until Load or SetValue has run. While it is null, Save returns null and
        /// GetValue does nothing.
        /// </summary>
        private MemoryStream validStream;

        public DxLayoutControlSetting()
        {
            settingValue = new XmlDocument();
        }

        public DxLayoutControlSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            MemoryStream memoryStream = new MemoryStream();
            settingValue.Save(memoryStream);
            // Puts the position back at 0 so that a later restore starts at the first byte of the
            // layout XML.
            memoryStream.Position = 0;
            validStream = memoryStream;
        }

        public object Save()
        {
            if (validStream != null)
            {
                // A restore may have advanced the stream, so it is rewound before being parsed.
                validStream.Position = 0;
                // Overwrites the content of the document passed to the constructor; the same
                // object goes back to the caller.
                settingValue.Load(validStream);
                return settingValue;
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is LayoutControl)
            {
                MemoryStream memoryStream = new MemoryStream();
                ((LayoutControl)settingValue).SaveLayoutToStream(memoryStream);
                memoryStream.Position = 0;
                validStream = memoryStream;
                return this;
            }
            // Anything other than a LayoutControl, null included, gets a placeholder whose Save
            // returns null.
            return new UndefinedSetting(typeof(DxLayoutControlSetting));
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
        public void GetValue(LayoutControl layoutControl)
        {
            if (validStream != null)
            {
                // Consumes the stream from its current position, which is 0 right after Load or
                // SetValue.
                layoutControl.RestoreLayoutFromStream(validStream);
            }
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
            throw new NotSupportedException();
        }
        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            throw new NotSupportedException();
        }
    }
}
