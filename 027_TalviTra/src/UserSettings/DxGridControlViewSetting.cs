/*
 * Persists a DevExpress grid view layout as an XmlDocument kept in application settings, with a
 * MemoryStream as the buffer between the two forms. Load copies the stored document into the
 * stream, and GetValue(BaseView) then replays it onto a view. In the other direction, SetValue
 * captures a view's layout into a fresh stream and Save parses that stream back into the document.
 * Every GetValue overload except the BaseView one throws NotSupportedException.
 */
#region Using directives

using System;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;
using System.IO;

#endregion

namespace TalviTra.UserSettings
{
    public class DxGridControlViewSetting : ISetting
    {
        private XmlDocument settingValue;
        /// <summary>
        /// Holds the serialized layout between calls and stays null until Load or SetValue runs.
        /// While it is null, Save returns null and GetValue leaves the view unchanged.
        /// </summary>
        private MemoryStream validStream;

        public DxGridControlViewSetting()
        {
            settingValue = new XmlDocument();
        }

        public DxGridControlViewSetting(XmlDocument settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {
            MemoryStream memoryStream = new MemoryStream();
            settingValue.Save(memoryStream);
            // Rewinds so the first restore reads the layout from its start, not from the end where
            // the save left the position.
            memoryStream.Position = 0;
            validStream = memoryStream;
        }

        public object Save()
        {
            if (validStream != null)
            {
                // A restore in GetValue may have moved the position, so the stream is rewound
                // before it is parsed.
                validStream.Position = 0;
                // Reloading replaces the whole content of the XmlDocument instance given to the
                // constructor, and that same instance is returned.
                settingValue.Load(validStream);
                return settingValue;
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is BaseView)
            {
                MemoryStream memoryStream = new MemoryStream();
                ((BaseView)settingValue).SaveLayoutToStream(memoryStream);
                memoryStream.Position = 0;
                validStream = memoryStream;
                return this;
            }
            // A value that is not a BaseView, null included, yields a placeholder that stores null
            // when saved.
            return new UndefinedSetting(typeof(DxGridControlViewSetting));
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
        public void GetValue(BaseView baseView)
        {
            if (validStream != null)
            {
                // Reads from the stream's current position, which Load and SetValue leave at 0.
                baseView.RestoreLayoutFromStream(validStream);
            }
        }

        public void GetValue(DevExpress.XtraPrinting.Control.PrintControl printControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(System.Windows.Forms.Form form)
        {
            throw new NotSupportedException();
        }
        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            throw new NotSupportedException();
        }
    }
}
