/*
 * Wraps one bool or CheckState value behind ISetting. The value comes from the constructor or from
 * SetValue, and Save returns it for storage. SetValue accepts only a value of the matching type
 * and returns the same instance; any other type yields a new UndefinedSetting that names the
 * class, and the stored value stays as it was. Of the GetValue overloads, only the one matching
 * the wrapped type works; every other overload throws NotSupportedException. Load does nothing in
 * either class. CheckStateSetting saves its enum as text and parses that text back in its string
 * constructor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Control;
namespace TalviTra.UserSettings
{
    public class BooleanSetting : ISetting
    {
        /// <summary>
        /// Defaults to false when the parameterless constructor is used.
        /// </summary>
        private bool settingValue;

        public BooleanSetting() { }
        public BooleanSetting(bool settingValue)
        {
            this.settingValue = settingValue;
        }


        #region ISetting Members

        /// <summary>
        /// Does nothing, because the value comes only from the constructor or SetValue.
        /// </summary>
        public void Load()
        {
        }

        public object Save()
        {
            return settingValue;
        }

        public ISetting SetValue(object settingValue)
        {
            // Only a boxed bool passes this test. The string "true" or the int 1 fails, returns an
            // UndefinedSetting, and leaves the current value as it was.
            if (settingValue is bool)
            {
                this.settingValue = (bool)settingValue;
                return this;
            }
            else
            {
                // The caller gets a different object, so it must use the returned ISetting rather
                // than assume this instance was updated.
                return new UndefinedSetting(typeof(BooleanSetting));
            }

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

        /// <summary>
        /// This is the only working GetValue overload in this class.
        /// </summary>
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

        public void GetValue(PrintControl printControl)
        {
            throw new NotSupportedException();
        }

        public void GetValue(out System.Windows.Forms.CheckState checkState)
        {
            throw new NotSupportedException();
        }

        #endregion
    }


    internal class CheckStateSetting : ISetting
    {
        private CheckState settingValue;
        /// <summary>
        /// Indeterminate is the default here, which is also what an empty string maps to in the
        /// other constructor.
        /// </summary>
        public CheckStateSetting() { settingValue = CheckState.Indeterminate; }
        public CheckStateSetting(string settingValue)
        {
            // Empty text becomes "Indeterminate" before parsing. Enum.Parse is case-sensitive,
            // accepts a numeric string such as "1" (Checked), and throws on null or on a name that
            // is not a member, such as "Maybe".
            if (settingValue == string.Empty) settingValue = CheckState.Indeterminate.ToString();
            this.settingValue = (CheckState)Enum.Parse(typeof(CheckState), settingValue);
        }

        #region ISetting Members

        public void Load()
        {
        }

        public object Save()
        {
            // Saves the enum name, for example "Checked", which is the form the string constructor
            // parses back.
            return settingValue.ToString();
        }

        public ISetting SetValue(object settingValue)
        {
            // Only a boxed CheckState matches this test. A boxed int 1 is rejected even though it
            // equals Checked.
            if (settingValue is CheckState)
            {
                this.settingValue = (CheckState)settingValue;
                return this;
            }
            else
            {
                return new UndefinedSetting(typeof(CheckStateSetting));
            }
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

        public void GetValue(Form form)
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

        public void GetValue(PrintControl printControl)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the only working read in this class; every other overload throws.
        /// </summary>
        public void GetValue(out CheckState checkState)
        {
            checkState = settingValue;
        }

        #endregion
    }
}
