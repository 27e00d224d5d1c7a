using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace SeltaRen.View
{
    /// <summary>
    /// Vista ospitata nella finestra principale: non ha ribbon né barra di stato propri, usa quelli
    /// che il form le assegna (MainForm_Load). Finché non sono assegnati restano null.
    /// </summary>
    public class BaseView : XtraUserControl
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar RibbonStatusBar { get; set; }
    }
}
