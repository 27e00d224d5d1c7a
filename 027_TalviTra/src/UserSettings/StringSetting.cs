/*
 * Stores a plain string setting. The text is held directly, so Load does nothing and Save returns
 * the string as it stands. Only GetValue(out string) is supported, and the other overloads throw
 * NotSupportedException.
 */
#region Using directives

using System;

#endregion

namespace TalviTra.UserSettings
{
    public class StringSetting : ISetting
    {
        /// <summary>
        /// Null after the parameterless constructor. UserSettingsManager.CreateSetting uses that
        /// constructor when the stored value is null or an empty string, so an empty stored string
        /// reads back as null.
        /// </summary>
        private string settingValue;

        public StringSetting()
        {
        }

        public StringSetting(string settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {

        }

        public object Save()
        {
            return settingValue;
        }

        public ISetting SetValue(object value)
        {
            // Null does not pass this test, so SetValue(null) returns a placeholder and the
            // current text is kept.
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

        public void GetValue(out decimal intValue)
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
        public void GetValue(DevExpress.XtraLayout.LayoutControl layoutControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(DevExpress.XtraNavBar.NavBarControl navBarControl)
        {
            throw new NotSupportedException();
        }
        public void GetValue(DevExpress.XtraGrid.Views.Base.BaseView baseView)
        {
            throw new NotSupportedException();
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
