using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting.Control;

namespace TalviTra.UserSettings
{
    /// <summary>
    /// A single saved user interface setting: Load and Save restore and persist it, and SetValue
    /// returns the setting so calls can be chained.
    /// </summary>
    public interface ISetting
    {
        void Load();

        object Save();
        #region SetValue
        ISetting SetValue(object settingValue);
        /// <summary>
        /// Each overload reads the stored value as the given type; out parameters let one method
        /// name serve every type.
        /// </summary>
        void GetValue(out int intValue);
        void GetValue(out decimal intValue);
        void GetValue(out string stringValue);
        void GetValue(out bool booleanValue);

        //si preferisce controllare la sintassi lato compiler, anziche' un semplice if(setting is t)
        //in modo che possa generare maggiori errori di compilazione per strutture di codice non propriamente corrette.
        //Alla fine il risparmio di chiamate a funzione passando per un'altra non valeva la pena di chiamarla cosi'.
        void GetValue(Form form);
        void GetValue(LayoutControl layoutControl);
        void GetValue(NavBarControl navBarControl);
        void GetValue(BaseView baseView);
        void GetValue(PrintControl printControl);
        void GetValue(out CheckState checkState);
        #endregion
    }
}
