/*
 * Wraps one string as a user setting. The string itself is what gets stored, so Load is empty and
 * Save hands it back directly. Only the out string overload of GetValue reads it, and the others
 * throw NotSupportedException.
 */
namespace DMTStoragePanel.UserSettings
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class StringSetting : ISetting
    {
        string settingValue;

        /// <summary>
        /// The value starts as null, so Save and GetValue give null until a string is set.
        /// </summary>
        public StringSetting()
        { }

        public StringSetting(string settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        { }

        public object Save()
        {
            return settingValue;
        }

        public ISetting SetValue(object value)
        {
            // A null value fails the is string test, so clearing with null returns an
            // UndefinedSetting instead of storing null.
            if (value is string)
            {
                settingValue = (string)value;
                return this;
            }
            return new UndefinedSetting(typeof(StringSetting));
        }

        public void GetValue(out int intValue)
        {
            throw new NotSupportedException();
        }

        public void GetValue(out string stringValue)
        {
            stringValue = settingValue;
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
