/*
 * Saves and restores what a DevExpress NavBarControl writes with SaveToStream, using the control's
 * own stream methods rather than a serialized payload, and keeps it as an XmlDocument. Load writes
 * that document into a MemoryStream, SetValue replaces the stream with the control's current
 * state, and GetValue restores a control from it. Save parses the stream back into the same
 * document. A null stream makes Save return null and GetValue do nothing.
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

    public class DxNavBarControlSetting : ISetting
    {
        XmlDocument settingValue;
        /// <summary>
        /// Working copy shared by all four operations; both places that create it leave it rewound
        /// to the start.
        /// </summary>
        MemoryStream validStream;

        public DxNavBarControlSetting()
        {
            this.settingValue = new XmlDocument();
        }

        public DxNavBarControlSetting(XmlDocument settingValue)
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
                // Reset because the stream may have been consumed by GetValue or an earlier Save;
                // the document is refilled in place rather than replaced.
                validStream.Position = 0;
                settingValue.Load(validStream);
                return settingValue;
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is NavBarControl)
            {
                MemoryStream stream = new MemoryStream();
                ((NavBarControl)settingValue).SaveToStream(stream);
                stream.Position = 0;
                validStream = stream;
                return this;
            }
            return new UndefinedSetting(typeof(DxNavBarControlSetting));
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
            if (validStream != null)
            {
                navBarControl.RestoreFromStream(validStream);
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
