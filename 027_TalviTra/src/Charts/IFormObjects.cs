using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;

namespace TalviTra.Charts
{
    /// <summary>
    /// Oggetti della maschera di analisi su cui lavora una statistica: le due sorgenti (un periodo
    /// ciascuna), il grafico, le due griglie e gli editor della barra (periodi, documenti,
    /// risultato, primi N).
    /// </summary>
    interface IFormObjects
    {
        SourceContainer Source1 { get; }
        SourceContainer Source2 { get; }
        ChartControl ChartControl { get; }
        GridControl Grid1 { get; }
        GridControl Grid2 { get; }
        BarManager BarManager { get; }
        BarEditItem Period1 { get; }
        BarEditItem Period2 { get; }
        BarEditItem Documents { get; }
        BarEditItem Result { get; }
        BarEditItem TopN { get; }
    }

    class FormObjects : IFormObjects
    {
        public FormObjects(SourceContainer source1, SourceContainer source2, ChartControl chartControl, GridControl grid1, GridControl grid2,
                           BarManager barManager, BarEditItem period1, BarEditItem period2, BarEditItem documents, BarEditItem result, BarEditItem topN)
        {
            Source1 = source1;
            Source2 = source2;
            ChartControl = chartControl;
            Grid1 = grid1;
            Grid2 = grid2;
            BarManager = barManager;
            Period1 = period1;
            Period2 = period2;
            Documents = documents;
            Result = result;
            TopN = topN;
        }

        public SourceContainer Source1 { get; private set; }
        public SourceContainer Source2 { get; private set; }
        public ChartControl ChartControl { get; private set; }
        public GridControl Grid1 { get; private set; }
        public GridControl Grid2 { get; private set; }
        public BarManager BarManager { get; private set; }
        public BarEditItem Period1 { get; private set; }
        public BarEditItem Period2 { get; private set; }
        public BarEditItem Documents { get; private set; }
        public BarEditItem Result { get; private set; }
        public BarEditItem TopN { get; private set; }
    }
}
