/*
 * Wraps a single int as a user setting whose stored form is the boxed int, so Load does nothing
 * and Save returns the value as is. GetValue with an out int is the only read, and the other
 * overloads throw NotSupportedException.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class IntSetting : ISetting
    {
        int settingValue;

        /// <summary>
        /// Leaves the value at 0, which is what Save returns until SetValue succeeds.
        /// </summary>
        public IntSetting()
        { }

        public IntSetting(int settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        { }

        public object Save()
        {
            return settingValue;
        }

        public ISetting SetValue(object settingValue)
        {
            // The value must be a boxed int. A long, a numeric string or null fails the type test
            // and yields an UndefinedSetting, leaving this value unchanged.
            if (settingValue is int)
            {
                this.settingValue = (int)settingValue;
                return this;
            }
            return new UndefinedSetting(typeof(IntSetting));
        }

        public void GetValue(out int intValue)
        {
            intValue = settingValue;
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
