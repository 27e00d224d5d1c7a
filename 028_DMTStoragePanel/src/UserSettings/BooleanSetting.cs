/*
 * Wraps a single bool as a user setting. The stored value is the boxed bool itself, so Load has
 * nothing to prepare and Save returns it unchanged. Only the bool read is supported, and every
 * other GetValue overload throws NotSupportedException.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class BooleanSetting : ISetting
    {
        bool settingValue;

        public BooleanSetting()
        { }

        public BooleanSetting(bool settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        { }

        public object Save()
        {
            return settingValue;
        }

        /// <summary>
        /// Accepts only a boxed bool. Null or any other type, such as the string "true", leaves the
        /// current value alone and returns an UndefinedSetting for this type, which callers keep in
        /// place of this instance.
        /// </summary>
        public ISetting SetValue(object settingValue)
        {
            if (settingValue is bool)
            {
                this.settingValue = (bool)settingValue;
                return this;
            }
            return new UndefinedSetting(typeof(BooleanSetting));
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
            booleanValue = settingValue;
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
            throw new NotSupportedException();
        }

        public void GetValue(List<string> lista)
        {
            throw new NotSupportedException();
        }
    }
}
