// Sostituisce il gestore dei suggerimenti di DevExpress.Utils (ToolTipController) e gli argomenti
// con cui si compone un SuperToolTip: le opzioni sono conservate, i controlli WinForms mostrano i
// suggerimenti con il loro ToolTip.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int InitialDelay { get; set; } = 500;
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
    }

    /// <summary>Titolo e contenuto con cui SuperToolTip.Setup compone il suggerimento.</summary>
    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }
}

namespace DevExpress.Utils
{
    public partial class ToolTipItem
    {
        public int LeftIndent { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        public void SetFlatStyle() { ImpostaStile(LookAndFeelStyle.Flat); }
        public void SetUltraFlatStyle() { ImpostaStile(LookAndFeelStyle.UltraFlat); }
        public void SetStyle3D() { ImpostaStile(LookAndFeelStyle.Style3D); }
        public void SetOffice2003Style() { ImpostaStile(LookAndFeelStyle.Office2003); }

        private void ImpostaStile(LookAndFeelStyle stile)
        {
            Style = stile;
            UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public string PaintStyleName { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        public string ApplicationButtonText { get; set; }
    }
}
