/*
 * Tab control that, outside the designer, uses a flat look independent of the application default,
 * has no border and hides its tab headers.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
namespace DMTStoragePanel.Controls
{
  public class FlatXtraTabControl : XtraTabControl
  {
    protected override void InitLayout()
    {
      // The designer keeps the normal appearance; the settings are applied before base.InitLayout
      // performs the layout.
      if (!base.DesignMode)
      {
        LookAndFeel.UseDefaultLookAndFeel = false;
        LookAndFeel.Style = LookAndFeelStyle.Flat;

        BorderStyle = BorderStyles.NoBorder;
        ShowTabHeader = DefaultBoolean.False;
      }
      base.InitLayout();
    }
  }
}
