/*
 * Stands in for a setting that has no stored value or failed to load or convert. It answers reads
 * with defaults and ignores controls, while remembering which setting class it replaces.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class UndefinedSetting : ISetting
    {
        Type settingType;

        public UndefinedSetting(Type settingType)
        {
            this.settingType = settingType;
        }

        public void Load()
        { }

        public object Save()
        {
            return null;
        }

        public ISetting SetValue(object value)
        {
            // Builds a fresh instance of the remembered class through its parameterless
            // constructor and forwards the value, so a first write still lands in the right
            // setting type.
            return UserSettingsManager.CreateSetting(null, settingType).SetValue(value);
        }

        public void GetValue(out int intValue)
        {
            intValue = default(int);
        }

        public void GetValue(out string stringValue)
        {
            stringValue = string.Empty;
        }

        public void GetValue(out bool booleanValue)
        {
            booleanValue = default(bool);
        }

        public void GetValue(LayoutControl layoutControl)
        { }

        public void GetValue(NavBarControl navBarControl)
        { }

        public void GetValue(BaseView baseView)
        { }

        public void GetValue(Form form)
        { }

        public void GetValue(List<string> lista)
        { }
    }

}
