/*
 * Contract for one user setting. Load and Save move its stored value, and SetValue stores a value
 * and returns an ISetting. The GetValue overloads either output the value as an int, string or
 * bool, or apply it to a form, layout, nav bar, grid view or string list.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DMTStoragePanel.UserSettings
{
  public interface ISetting
  {
    #region Methods

    void Load();

    object Save();

    ISetting SetValue(object settingValue);

    void GetValue(out int intValue);

    void GetValue(out string stringValue);

    void GetValue(out bool booleanValue);

    void GetValue(Form form);

    void GetValue(LayoutControl layoutControl);

    void GetValue(NavBarControl navBarControl);

    void GetValue(BaseView baseView);

    void GetValue(List<string> lista);

    #endregion Methods
  }
}
