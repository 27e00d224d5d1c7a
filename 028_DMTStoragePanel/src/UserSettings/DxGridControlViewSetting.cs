/*
 * Stores a DevExpress grid view layout as an XmlDocument and moves it through a MemoryStream. Load
 * writes the stored document into the stream, SetValue replaces the stream with the layout saved
 * from a view, and GetValue restores a view from it. Save reads the stream back into the same
 * document so it can be persisted. Without Load or a successful SetValue the stream stays null and
 * Save returns null.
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

    public class DxGridControlViewSetting : ISetting
    {
        XmlDocument settingValue;
        /// <summary>
        /// Holds the layout shared between Load, SetValue, GetValue and Save; each method that
        /// fills it rewinds it to the start.
        /// </summary>
        MemoryStream validStream;

        public DxGridControlViewSetting()
        {
            this.settingValue = new XmlDocument();
        }

        public DxGridControlViewSetting(XmlDocument settingValue)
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
                // Overwrites the document given at construction in place, so the returned object
                // is the same instance passed to the constructor.
                settingValue.Load(validStream);
                return settingValue;
            }
            return null;
        }

        public ISetting SetValue(object settingValue)
        {
            if (settingValue is BaseView)
            {
                MemoryStream stream = new MemoryStream();
                ((BaseView)settingValue).SaveLayoutToStream(stream);
                stream.Position = 0;
                validStream = stream;
                return this;
            }
            return new UndefinedSetting(typeof(DxGridControlViewSetting));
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
            // Reads from the stream's current position, which Load and SetValue leave at the
            // start.
            if (validStream != null)
            {
                baseView.RestoreLayoutFromStream(validStream);
            }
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
