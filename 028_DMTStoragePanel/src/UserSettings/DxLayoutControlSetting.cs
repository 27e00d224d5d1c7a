/*
 * Keeps a DevExpress LayoutControl arrangement as an XmlDocument, using a MemoryStream as the
 * working copy. Load copies the stored document into the stream, SetValue overwrites the stream
 * with the control's current layout, and GetValue applies the stream to a control. Save parses the
 * stream back into the same document for persistence. Save returns null until Load, or a
 * LayoutControl passed to SetValue, has filled the stream.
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

    public class DxLayoutControlSetting : ISetting
    {
        XmlDocument settingValue;
        /// <summary>
        /// Null until filled; Load and SetValue both rewind it to position zero so the next reader
        /// starts at the beginning.
        /// </summary>
        MemoryStream validStream;

        public DxLayoutControlSetting()
        {
            this.settingValue = new XmlDocument();
        }

        public DxLayoutControlSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            MemoryStream stream = new MemoryStream();
            settingValue.Save(stream);
            stream.Position = 0;
            validStream = stream;
        }

        public object Save()
        {
            if (validStream != null)
            {
                validStream.Position = 0;
                // Rewinds first because the stream may already have been read; the document passed
                // to the constructor is refilled in place and returned.
                settingValue.Load(validStream);
                return settingValue;
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is LayoutControl)
            {
                MemoryStream stream = new MemoryStream();
                ((LayoutControl)settingValue).SaveLayoutToStream(stream);
                stream.Position = 0;
                validStream = stream;
                return this;
            }
            return new UndefinedSetting(typeof(DxLayoutControlSetting));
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
            // When nothing has been loaded or captured, the control is left as it is.
            if (validStream != null)
            {
                layoutControl.RestoreLayoutFromStream(validStream);
            }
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
            throw new NotSupportedException();
        }

        public void GetValue(List<string> lista)
        {
            throw new NotSupportedException();
        }
    }

}
