/*
 * Wraps one decimal behind ISetting. Save returns the decimal boxed, and SetValue replaces it only
 * when given a decimal. The decimal GetValue overload is the only read that does not throw
 * NotSupportedException.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Control;
namespace TalviTra.UserSettings
{
    public class DecimalSetting : ISetting
    {
        /// <summary>
        /// Zero when the parameterless constructor is used.
        /// </summary>
        private decimal settingValue;
        public DecimalSetting() { }
        public DecimalSetting(decimal settingValue)
        {
            this.settingValue = settingValue;
        }


        /// <summary>
        /// Does nothing, because the value is set only through the constructor or SetValue.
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
            // A boxed int 5 or double 5.0 fails this test. Callers must pass 5m, otherwise they
            // get an UndefinedSetting back and the stored value stays unchanged.
            if (settingValue is decimal)
            {
                this.settingValue = (decimal)settingValue;
                return this;
            }
            else
            {
                return new UndefinedSetting(typeof(DecimalSetting));
            }
        }

        public void GetValue(out int intValue)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Despite its parameter name, this is the decimal overload and the one that returns the
        /// stored value.
        /// </summary>
        public void GetValue(out decimal intValue)
        {
            intValue = settingValue;
        }

        public void GetValue(out string stringValue)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(out bool booleanValue)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(LayoutControl layoutControl)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(NavBarControl navBarControl)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(BaseView baseView)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(Form form)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(PrintControl printControl)
        {
            throw new System.NotSupportedException();
        }

        public void GetValue(out CheckState checkState)
        {
            throw new System.NotSupportedException();
        }

    }
}
