using System.Drawing;
using System.Windows.Forms;

namespace TalviTra.Controls
{
    public delegate void AnalysisTaskListEventHandler(object sender, ReportTaskListEventArgs e);

    /// <summary>
    /// Controllo che la finestra principale carica nel pannello centrale (home, ricerca, altro):
    /// ne espone il controllo, il titolo e le proprietà di disposizione.
    /// </summary>
    public interface IMenuLoadableControl
    {
        Control Control { get; }
        string Name { get; }
        string Title { get; }
        Size Size { get; set; }
        Size MinimumSize { get; set; }
        bool Visible { get; set; }
        DockStyle Dock { get; set; }

        void Refresh();
        void SuspendLayout();
        void ResumeLayout(bool performLayout);
    }

    /// <summary>Home di un'area: lancia la funzione scelta o la ricerca scelta.</summary>
    public interface IMenuLoadableHomeControl : IMenuLoadableControl
    {
        event TaskClickedEventHandler TaskClicked;
        event TaskClickedEventHandler FindTaskClicked;
    }

    /// <summary>Home di un'area nella vista a pulsanti.</summary>
    public interface IMenuLoadableButtonsControl : IMenuLoadableHomeControl
    {
    }

    /// <summary>Maschera di ricerca ("Trova").</summary>
    public interface IMenuLoadableFindControl : IMenuLoadableControl
    {
    }

    /// <summary>Altri pannelli (analisi, agenda, blog).</summary>
    public interface IMenuLoadableOtherControl : IMenuLoadableControl
    {
    }

    /// <summary>Pannelli personalizzati che lanciano funzioni (estensioni).</summary>
    public interface IMenuLoadableOtherCustomControl : IMenuLoadableControl
    {
        event TaskClickedEventHandler TaskClicked;
    }
}
