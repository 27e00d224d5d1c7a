/*
 * Acts as a placeholder when a setting is missing, has the wrong type, or fails to load or save.
 * Reading it gives fixed defaults and touches no control, and Save returns null. SetValue hands
 * the value on to a new instance of the real setting type.
 */
#region Using directives

using System;
#endregion

namespace TalviTra.UserSettings
{
    public class UndefinedSetting : ISetting
    {
        /// <summary>
        /// The concrete ISetting type that SetValue builds; it needs a public parameterless
        /// constructor.
        /// </summary>
        private Type settingType;

        public UndefinedSetting(Type settingType)
        {
            this.settingType = settingType;
        }

        public void Load()
        {
        }

        public object Save()
        {
            return null;
        }

        public ISetting SetValue(object value)
        {
            // If the new setting also rejects the value, it returns another placeholder, so the
            // caller ends up saving null.
            return UserSettingsManager.CreateSetting(null, settingType).SetValue(value);
        }

        public void GetValue(out int intValue)
        {
            intValue = 0;
        }
        public void GetValue(out decimal intValue)
        {
            // The decimal default is 20, unlike the zero, empty and false defaults of the other
            // overloads.
            intValue = 20;
        }

        public void GetValue(out string stringValue)
        {
            stringValue = string.Empty;
        }

        public void GetValue(out bool booleanValue)
        {
            booleanValue = false;
        }
        public void GetValue(DevExpress.XtraLayout.LayoutControl layoutControl)
        {
        }
        public void GetValue(DevExpress.XtraNavBar.NavBarControl navBarControl)
        {
        }
        public void GetValue(DevExpress.XtraGrid.Views.Base.BaseView baseView)
        {
        }
        public void GetValue(DevExpress.XtraPrinting.Control.PrintControl printControl)
        {
        }
        public void GetValue(System.Windows.Forms.Form form)
        {
        }
        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            checkState = System.Windows.Forms.CheckState.Indeterminate;
        }
    }
}
