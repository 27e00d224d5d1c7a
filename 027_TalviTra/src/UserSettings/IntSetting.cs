/*
 * Stores a plain integer setting. The value lives directly in the field, so Load has nothing to
 * convert, and Save returns the boxed int for application settings to keep. Only GetValue(out int)
 * is supported; every other overload throws NotSupportedException.
 */
#region Using directives

using System;

#endregion

namespace TalviTra.UserSettings
{
    public class IntSetting : ISetting
    {
        /// <summary>
        /// Is 0 after the parameterless constructor, which UserSettingsManager.CreateSetting uses
        /// when no stored value exists.
        /// </summary>
        private int settingValue;

        public IntSetting()
        {
        }

        public IntSetting(int settingValue)
        {
            this.settingValue = settingValue;
        }

        public void Load()
        {

        }

        public object Save()
        {
            // Returns the value boxed as an int.
            return settingValue;
        }

        public ISetting SetValue(object settingValue)
        {
            // Only a boxed int matches. A long, short or decimal with the same number, or null,
            // yields a placeholder instead of being converted, and the stored number stays
            // unchanged.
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
