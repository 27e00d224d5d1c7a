using DevExpress.XtraCharts;

namespace TalviTra.Charts
{
    /// <summary>Sorgente di una statistica del fatturato: i tipi di documento che considera.</summary>
    interface IStatistic
    {
        bool FattureAccompagnatorie { get; set; }
        bool FattureImmediate { get; set; }
        bool FattureDifferite { get; set; }
        bool FattureFiscali { get; set; }
        bool NoteDiCredito { get; set; }
        bool RicevuteFiscali { get; set; }
        bool ScontriniFiscali { get; set; }
        bool ScontriniNonFiscali { get; set; }
        bool FattureAcconto { get; set; }
    }

    /// <summary>Prepara la maschera per una statistica e ne avvia il caricamento.</summary>
    interface IStatisticUIBuilder
    {
        void BuildResultsComboBox();
        /// <summary>Avvia il caricamento; restituisce quante sorgenti lanceranno RefreshCompleted.</summary>
        int BuildStatistic();
    }

    /// <summary>Risultato da mostrare nel grafico (netto, lordo, evaso ...).</summary>
    interface IResultUIOption
    {
        string ToolTipText { get; set; }
        void ShowSeries(ViewType viewType);
    }

    interface IPeriodUIOption
    {
        System.DateTime? FromDate { get; }
        System.DateTime? ToDate { get; }
    }

    interface IDocumentTypeUIOption
    {
        void Set(bool selected);
    }
}
