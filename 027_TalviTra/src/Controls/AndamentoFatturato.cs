/*
 * Drives a turnover-analysis panel that compares two periods in one chart and in two optional data
 * grids. Each entry of the "Visualizza" combo holds a UI builder bound to a pair of statistics,
 * one per period, plus the shared chart, grids and bar editors. Changing the view, a period or the
 * document kinds calls SafeBuildStatistic. That call stores in counter how many refreshes the
 * builder started, and each statistic's RefreshCompleted event counts it down. When counter
 * reaches zero, the chart is redrawn, bar items are re-enabled and the cursor is reset. Grid
 * layout, layout control state and the Top N value are read from user settings on Load and written
 * back when the parent form closes.
 */
using System;
using System.Windows.Forms;
using Spring;
using Spring.Context.Support;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using TalviTra.Charts;
using TalviTra.Properties;
using TalviTra.UserSettings;

namespace TalviTra.Controls
{
    public partial class AndamentoFatturato : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Number of statistic refreshes still outstanding; set from BuildStatistic's return value
        /// and decremented once per RefreshCompleted, with the UI released only when it hits zero.
        /// </summary>
        private int counter;
        /// <summary>
        /// Chart type currently selected by the check buttons; every ShowSeries call passes it, so
        /// re-showing series after a filter change keeps the user's chosen type.
        /// </summary>
        private ViewType viewType;
        /// <summary>
        /// One date-range dialog instance shared by both period editors, so when a list holds no
        /// custom interval yet the dialog opens with the dates last entered for either period.
        /// </summary>
        private FormDateRange dialogDateRange;
        /// <summary>
        /// Company name printed centred in the page header of the print preview.
        /// </summary>
        private string nomeAzienda;

        #region Costruttori dei singoli report se stostano o si aggiungono aggregazioni
        /// <summary>
        /// Replaces the placeholder items built by the designer with live objects, wires each one
        /// to its statistics and chooses the starting selections before the control is shown.
        /// </summary>
        public AndamentoFatturato()
        {
            InitializeComponent();

            this.dialogDateRange = new FormDateRange();
            // Read once here; a later change of name is not reflected until a new instance is
            // created.
            this.nomeAzienda = DMTApplicationGlobals.Instance.GetAnagraficaNome();

            //Imposta i tag dei pulsanti di tipo
            barButtonIstogramma2D.Tag = ViewType.Bar;
            // Together with the line above, each chart-type button stores its ViewType in Tag,
            // which ButtonDownChanged casts back, so a new chart button needs both a Tag here and
            // the shared DownChanged handler.
            barButtonTorta2D.Tag = ViewType.Pie;
            barButtonIstogramma3D.Tag = ViewType.Bar3D;
            barButtonTorta3D.Tag = ViewType.Pie3D;
            barButtonPila2D.Tag = ViewType.StackedBar;
            barButtonPila3D.Tag = ViewType.StackedBar3D;

            //Carica Risultati
            this.repositoryVisualizza.BeginUpdate();
            // Thirteen views, seven by customer and six by article; each builder gets its own pair
            // of statistics but the same chart, both grids, the bar manager and the five bar
            // editors it reads and fills.
            this.repositoryVisualizza.Items.AddRange(new ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Categoria", new FatturatoPerCategoriaUIBuilder(new FormObjects(this.fatturatoPerCategoria1, this.fatturatoPerCategoria2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Nazione", new FatturatoPerNazioneUIBuilder(new FormObjects(this.fatturatoPerNazione1, this.fatturatoPerNazione2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Provincia", new FatturatoPerProvinciaUIBuilder(new FormObjects(this.fatturatoPerProvincia1, this.fatturatoPerProvincia2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Regione", new FatturatoPerRegioneUIBuilder(new FormObjects(this.fatturatoPerRegione1, this.fatturatoPerRegione2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Zona", new FatturatoPerZonaUIBuilder(new FormObjects(this.fatturatoPerZona1, this.fatturatoPerZona2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Raggruppamento fatturato", new FatturatoPerRaggruppamentoFatturatoUIBuilder(new FormObjects(this.fatturatoPerRaggruppamentoFatturato1, this.fatturatoPerRaggruppamentoFatturato2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente : Totale", new FatturatoUIBuilder(new FormObjects(this.fatturato1, this.fatturato2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Categoria fiscale", new FatturatoArticoloPerCategoriaFiscaleUIBuilder(new FormObjects(this.fatturatoArticoloPerCategoriaFiscale1, this.fatturatoArticoloPerCategoriaFiscale2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Categoria merceologica", new FatturatoArticoloPerCategoriaMerceologicaUIBuilder(new FormObjects(this.fatturatoArticoloPerCategoriaMerceologica1, this.fatturatoArticoloPerCategoriaMerceologica2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Classificazione", new FatturatoArticoloPerClassificazioneUIBuilder(new FormObjects(this.fatturatoArticoloPerClassificazione1, this.fatturatoArticoloPerClassificazione2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Reparto fiscale", new FatturatoArticoloPerRepartoFiscaleUIBuilder(new FormObjects(this.fatturatoArticoloPerRepartoFiscale1, this.fatturatoArticoloPerRepartoFiscale2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Tipo prodotto", new FatturatoArticoloPerTipoProdottoUIBuilder(new FormObjects(this.fatturatoArticoloPerTipoProdotto1, this.fatturatoArticoloPerTipoProdotto2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Articolo : Totale", new FatturatoArticoloUIBuilder(new FormObjects(this.fatturatoArticolo1, this.fatturatoArticolo2, this.chartControl,this.gridControl1,this.gridControl2, this.barManager, this.barEditPeriodo, this.barEditPeriodo2, this.barEditDocumento, this.barEditRisultato, this.barEditTopN)))
            });
            // Item 0 ("Cliente : Categoria") is the view chosen as the default further down, so
            // reordering this list changes the opening view.
            this.repositoryVisualizza.EndUpdate();

            //Carica Periodi
            this.repositoryPeriodo.BeginUpdate();
            // The designer's text items are cleared so the list holds period objects whose
            // ToString gives the caption; the "Da ... A..." entry is replaced by the Plus button
            // handler, which inserts a custom interval at index 0.
            this.repositoryPeriodo.Items.Clear();
            // Index 3, PeriodoAnnoCorrente, is the default for the first period; inserting an item
            // before it shifts that default.
            this.repositoryPeriodo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoTutti(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoMeseCorrente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoMesePrecedente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoAnnoCorrente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoAnnoPrecedente(), -1) });
            this.repositoryPeriodo.EndUpdate();

            //Carica Periodi2
            this.repositoryPeriodo2.BeginUpdate();
            this.repositoryPeriodo2.Items.Clear();
            // The second period adds PeriodoNessuno at index 0 as its default, so only the first
            // period is shown until the user chooses a second one.
            this.repositoryPeriodo2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoNessuno(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoTutti(), 1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoMeseCorrente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoMesePrecedente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoAnnoCorrente(), -1), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new PeriodoAnnoPrecedente(), -1) });
            this.repositoryPeriodo2.EndUpdate();

            //Carica "Tipi documento"
            this.repositoryDocumento.BeginUpdate();
            this.repositoryDocumento.Items.Clear();
            // Nine document-kind options, all checked; each receives the same array of all 26
            // statistics, so toggling one kind updates the matching filter on every view's both
            // periods at once, not only on the view being shown.
            this.repositoryDocumento.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { 
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new FatAccUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new FatImmUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new FatFisUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new FatDifUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new NotCreUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new RicFisUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new ScoFisUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new ScoNFiUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(new FattAcUIOption(new IStatistic[] { this.fatturatoPerCategoria1,this.fatturatoPerCategoria2,  this.fatturatoPerNazione1,this.fatturatoPerNazione2,  this.fatturatoPerProvincia1,this.fatturatoPerProvincia2,  this.fatturatoPerRegione1,this.fatturatoPerRegione2,  this.fatturatoPerZona1,this.fatturatoPerZona2,  this.fatturatoPerRaggruppamentoFatturato1,this.fatturatoPerRaggruppamentoFatturato2, this.fatturatoArticoloPerCategoriaFiscale1,this.fatturatoArticoloPerCategoriaFiscale2,  this.fatturatoArticoloPerCategoriaMerceologica1,this.fatturatoArticoloPerCategoriaMerceologica2,  this.fatturatoArticoloPerClassificazione1,this.fatturatoArticoloPerClassificazione2,  this.fatturatoArticoloPerRepartoFiscale1,this.fatturatoArticoloPerRepartoFiscale2,  this.fatturatoArticoloPerTipoProdotto1,this.fatturatoArticoloPerTipoProdotto2,  this.fatturato1,this.fatturato2,  this.fatturatoArticolo1,this.fatturatoArticolo2 }), System.Windows.Forms.CheckState.Checked)});
            // The filters take effect on the next build, which repositoryDocumento_CloseUp
            // triggers when the drop-down closes.
            this.repositoryDocumento.EndUpdate();

            //Imposta i valori che assumeranno i controlli di input al run-time
            this.barEditVisualizza.BeginUpdate();
            // Items[0].Value is the builder object itself, so EditValue can later be cast straight
            // to IStatisticUIBuilder.
            this.barEditVisualizza.EditValue = this.repositoryVisualizza.Items[0].Value;
            this.barEditVisualizza.EndUpdate();
            this.barEditPeriodo.BeginUpdate();
            // Index 3 of the reloaded list above, i.e. the current year.
            this.barEditPeriodo.EditValue = this.repositoryPeriodo.Items[3].Value;
            this.barEditPeriodo.EndUpdate();
            this.barEditPeriodo2.BeginUpdate();
            // Index 0 of the second list, i.e. PeriodoNessuno.
            this.barEditPeriodo2.EditValue = this.repositoryPeriodo2.Items[0].Value;
            this.barEditPeriodo2.EndUpdate();
            this.barEditDocumento.BeginUpdate();
            // The comma-separated text lists the nine document kinds in the same order as the
            // items above, matching the Checked state given to each of them.
            this.barEditDocumento.EditValue = "Fattura accompagnatoria, Fattura immediata, Fattura fiscale, Fattura differita, Nota di credito, Ricevuta fiscale, Scontrino fiscale, Scontrino non fiscale, Fattura di acconto";
            this.barEditDocumento.EndUpdate();

            //Imposta l'istogramma 2D come grafico di default
            this.barButtonIstogramma2D.Down = true;
            // Kept in step with the button pressed on the line above, because ShowSeries calls
            // read this field and not the button state.
            this.viewType = ViewType.Bar;

            //Riempie la combobox della visualizzazione
            ((IStatisticUIBuilder)this.barEditVisualizza.EditValue).BuildResultsComboBox();
        }
        #endregion

        /// <summary>
        /// Starts a rebuild through the selected builder and records how many completions must
        /// arrive before the UI is released by StatisticRefreshCompleted.
        /// </summary>
        private void SafeBuildStatistic()
        {
            // Takes the same lock as StatisticRefreshCompleted, so storing the new count and
            // counting it down do not run at the same time.
            lock (this)
            {
                this.Cursor = Cursors.AppStarting;
                // The returned number is the count of RefreshCompleted events to wait for; for
                // example 2 means both the period-1 and period-2 statistics must report back
                // before the chart is redrawn.
                this.counter = ((IStatisticUIBuilder)this.barEditVisualizza.EditValue).BuildStatistic();
            }
        }

        /// <summary>
        /// A new view needs its own result choices, so the result combo is refilled before the
        /// statistics are rebuilt.
        /// </summary>
        private void barEditVisualizza_EditValueChanged(object sender, EventArgs e)
        {
            ((IStatisticUIBuilder)barEditVisualizza.EditValue).BuildResultsComboBox();

            // Rebuilds with the newly chosen builder, whose statistics may not have been loaded
            // yet.
            SafeBuildStatistic();
        }

        /// <summary>
        /// Shared by both period editors, which the designer wires to this one handler; sender
        /// tells which grid caption to update.
        /// </summary>
        private void barEditPeriodo_EditValueChanged(object sender, EventArgs e)
        {
            ((IResultUIOption)this.barEditRisultato.EditValue).ShowSeries(this.viewType);

            // The rebuild is needed because the period objects decide which data the statistics
            // load.
            SafeBuildStatistic();

            //Imposta la stringa della griglia a seconda del periodo scelto.
            if (((sender as DevExpress.XtraBars.BarEditItem)).Name == "barEditPeriodo")
            {
                // The caption is the period object's ToString, the same text shown in the combo,
                // so the grid header names the period it holds.
                this.layoutControlGrid1.Text = ((this.barEditPeriodo).EditValue).ToString();
            }

            if ((sender as DevExpress.XtraBars.BarEditItem).Name == "barEditPeriodo2")
            {
                this.layoutControlGrid2.Text = (this.barEditPeriodo2).EditValue.ToString();
            }
        }

        /// <summary>
        /// Changing the result only re-draws the series from data already loaded; no rebuild is
        /// started.
        /// </summary>
        private void barEditRisultato_EditValueChanged(object sender, EventArgs e)
        {
            ((IResultUIOption)this.barEditRisultato.EditValue).ShowSeries(this.viewType);

            // A new tooltip is built on every change so its title and body always describe the
            // result now selected.
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
            args.Title.Text = ((IResultUIOption)this.barEditRisultato.EditValue).ToString();
            args.Contents.Text = ((IResultUIOption)this.barEditRisultato.EditValue).ToolTipText;
            superToolTip.Setup(args);
            this.barEditRisultato.SuperTip = superToolTip;
        }

        /// <summary>
        /// Handles DownChanged for all six chart buttons; they share group index 1 in the designer,
        /// so one is down at a time.
        /// </summary>
        private void ButtonDownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tag holds the ViewType set in the constructor; a chart button without a Tag would
            // fail this cast.
            this.viewType = (ViewType)e.Item.Tag;
            ((IResultUIOption)this.barEditRisultato.EditValue).ShowSeries(this.viewType);
        }
        
        /// <summary>
        /// Raised by each of the 26 statistics; only the ones started by the current build are
        /// counted, and the final one releases the UI.
        /// </summary>
        private void StatisticRefreshCompleted(object sender, RefreshCompletedEventArgs e)
        {
            lock (this)
            {
                // Pre-decrement: with counter at 1 this reaches 0 and the block runs; with counter
                // at 2 the first completion only lowers it to 1.
                if (--this.counter == 0)
                {
                    this.chartControl.Refresh();
                    // Every item in the bar manager is enabled again, not just those a builder
                    // touched.
                    foreach (DevExpress.XtraBars.BarItem item in this.barManager.Items)
                    {
                        item.Enabled = true;
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Only the Plus button opens the custom range dialog; the Combo button keeps the normal
        /// drop-down.
        /// </summary>
        private void repositoryPeriodo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //Ripropone l'intervallo già scelto
                if (this.repositoryPeriodo.Items[0].Value is PeriodoIntervallo)
                {
                    // An interval already at the top of the list is offered again as the dialog's
                    // starting dates, using the Value of its nullable FromDate and ToDate.
                    this.dialogDateRange.FromDate = ((PeriodoIntervallo)this.repositoryPeriodo.Items[0].Value).FromDate.Value;
                    this.dialogDateRange.ToDate = ((PeriodoIntervallo)this.repositoryPeriodo.Items[0].Value).ToDate.Value;
                }

                // Cancelling the dialog leaves the list and the selection unchanged.
                if (this.dialogDateRange.ShowDialog(this) == DialogResult.OK)
                {
                    //Metti il nuovo in piazza
                    if (!(this.repositoryPeriodo.Items[0].Value is PeriodoIntervallo))
                    {
                        // First custom range: inserted at index 0, so the list grows from 5 to 6
                        // items.
                        this.repositoryPeriodo.BeginUpdate();
                        this.repositoryPeriodo.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(this.dialogDateRange.FromDate, this.dialogDateRange.ToDate), -1));
                        this.repositoryPeriodo.EndUpdate();
                    }
                    else
                    {
                        // A later range replaces the one at index 0 instead of stacking, so the
                        // list stays at 6 items and holds one custom interval at most.
                        this.repositoryPeriodo.BeginUpdate();
                        this.repositoryPeriodo.Items.Remove(this.repositoryPeriodo.Items[0]);
                        this.repositoryPeriodo.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(this.dialogDateRange.FromDate, dialogDateRange.ToDate), -1));
                        this.repositoryPeriodo.EndUpdate();
                    }

                    // Selecting the new interval raises EditValueChanged, which rebuilds the
                    // statistics and renames the grid caption.
                    this.barEditPeriodo.EditValue = this.repositoryPeriodo.Items[0].Value;
                }
            }
        }

        /// <summary>
        /// Same logic as repositoryPeriodo_ButtonClick, applied to the second list, whose index 0
        /// starts as PeriodoNessuno until a custom range is inserted in front of it.
        /// </summary>
        private void repositoryPeriodo2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //Ripropone l'intervallo già scelto
                if (this.repositoryPeriodo2.Items[0].Value is PeriodoIntervallo)
                {
                    this.dialogDateRange.FromDate = ((PeriodoIntervallo)this.repositoryPeriodo2.Items[0].Value).FromDate.Value;
                    this.dialogDateRange.ToDate = ((PeriodoIntervallo)this.repositoryPeriodo2.Items[0].Value).ToDate.Value;
                }

                if (this.dialogDateRange.ShowDialog(this) == DialogResult.OK)
                {
                    //Metti il nuovo in piazza
                    if (!(this.repositoryPeriodo2.Items[0].Value is PeriodoIntervallo))
                    {
                        this.repositoryPeriodo2.BeginUpdate();
                        this.repositoryPeriodo2.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(this.dialogDateRange.FromDate, this.dialogDateRange.ToDate), -1));
                        this.repositoryPeriodo2.EndUpdate();
                    }
                    else
                    {
                        this.repositoryPeriodo2.BeginUpdate();
                        this.repositoryPeriodo2.Items.Remove(this.repositoryPeriodo2.Items[0]);
                        this.repositoryPeriodo2.Items.Insert(0, new ImageComboBoxItem(new PeriodoIntervallo(this.dialogDateRange.FromDate, this.dialogDateRange.ToDate), -1));
                        this.repositoryPeriodo2.EndUpdate();
                    }

                    this.barEditPeriodo2.EditValue = this.repositoryPeriodo2.Items[0].Value;
                }
            }
        }

        /// <summary>
        /// Prints the chart as it is now through printableComponentLink, whose Component is
        /// chartControl, after setting header, footer and page options.
        /// </summary>
        private void barButtonAnteprimaStampa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without the printing library the chart cannot be printed, so the user is told and
            // nothing else runs.
            if (!chartControl.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting.dll' is not found", "Error");
                return;
            }

            //Disegna Header
            string[] heDx = { nomeAzienda };
            
            //Disegna Footer
            string[] foSx = { "" , "" , "LorvaRex"};

            //Crea il pagina elementi dell'header e footer
            DevExpress.XtraPrinting.PageHeaderArea heraPageHeaderArea = new DevExpress.XtraPrinting.PageHeaderArea(heDx, new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Center);
            // Footer entries are aligned to the near edge in a smaller font than the centred
            // header.
            DevExpress.XtraPrinting.PageFooterArea heraPageFooterArea = new DevExpress.XtraPrinting.PageFooterArea(foSx, new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near);

            //Assegna gli elementi
            this.printableComponentLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(heraPageHeaderArea, heraPageFooterArea);

            //Imposta altri parametri
            chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;

            //Imposta le propietà per il landscape dell'immagine
            this.printableComponentLink.Landscape = true;
            // No page setup dialog is shown; the page settings are those set in this method.
            this.printableComponentLink.EnablePageDialog = false;

            //Crea il documento di stampa
            this.printableComponentLink.CreateDocument();

            //Display il documento
            this.printableComponentLink.ShowPreview();
        }

        /// <summary>
        /// Top N (5 to 50 via the spin editor) only limits how many items ShowSeries draws before
        /// grouping the rest, so the loaded data is re-shown without a rebuild.
        /// </summary>
        private void barEditTopN_EditValueChanged(object sender, EventArgs e)
        {
            ((IResultUIOption)this.barEditRisultato.EditValue).ShowSeries(this.viewType);
        }

        /// <summary>
        /// Attached in ThisFormLoad only after Down has been set from the restored layout, so
        /// restoring the saved state does not run this handler.
        /// </summary>
        private void barButtonShowGrid_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Batches the layout changes below so the control recalculates once at EndUpdate.
            layoutControl.BeginUpdate();
            if (this.barButtonShowGrid.Down)
            {
                //Istanzio lo splitter 
                DevExpress.XtraLayout.SplitterItem _splitterItem = new DevExpress.XtraLayout.SplitterItem();
                // The names given here are how the other branch finds these items again, so they
                // must match the FindByName calls there.
                _splitterItem.Name = "splitterGrids";

                DevExpress.XtraLayout.EmptySpaceItem _emptySpaceItemChart = new DevExpress.XtraLayout.EmptySpaceItem();
                _emptySpaceItemChart.Name = "emptySpaceItemChart";
                
                //Aggiungo al gruppo principale il gruppo Grids
                layoutControlGroupMain.AddItem(_emptySpaceItemChart, layoutControlChart, DevExpress.XtraLayout.Utils.InsertType.Right);
                // Order matters: the spacer goes right of the chart first, then the splitter is
                // placed left of the spacer, so it sits between chart and spacer.
                layoutControlGroupMain.AddItem(_splitterItem, _emptySpaceItemChart, DevExpress.XtraLayout.Utils.InsertType.Left);
                // The grids group, kept hidden in the designer's HiddenItems, is brought back
                // right of the splitter, so the splitter resizes chart against grids.
                this.layoutControlGroupGrids.RestoreFromCustomization(_splitterItem, DevExpress.XtraLayout.Utils.InsertType.Right);

                _emptySpaceItemChart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                // A spacer at most 1 pixel wide takes up almost no room while still anchoring the
                // splitter and grids.
                _emptySpaceItemChart.MaxSize = new System.Drawing.Size(1, 0);
            }
            else
            {
                ((DevExpress.XtraLayout.SplitterItem)layoutControl.Items.FindByName("splitterGrids")).HideToCustomization();
                ((DevExpress.XtraLayout.EmptySpaceItem)layoutControl.Items.FindByName("emptySpaceItemChart")).HideToCustomization();
                // Hides the splitter and spacer found by the names set above, then the grids
                // group, leaving the chart alone in the layout.
                this.layoutControlGroupGrids.HideToCustomization();
            }
            layoutControl.EndUpdate();
        }

        /// <summary>
        /// Runs on Load because it needs ParentForm, which the FormClosing subscription requires to
        /// be set by then.
        /// </summary>
        private void ThisFormLoad(object sender, EventArgs e)
        {
            //Aggiungi il listner che registra le impostazioni alla chiusura
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

            //Ottiene e setta lo stato delle griglie dagli user settings 

            // ---- Layout control
            ((DxLayoutControlSetting)ctx.GetObject<UserSettingsManager>("UserSettingsManager").GetSetting("DxLayoutControlAndamentoFatturato", typeof(DxLayoutControlSetting)))
                        .GetValue(this.layoutControl);
            // ---- Griglia1
            ((DxGridControlViewSetting)ctx.GetObject<UserSettingsManager>("UserSettingsManager").GetSetting("DxGridControlViewPeriodo1AndamentoFatturato", typeof(DxGridControlViewSetting)))
                     .GetValue(this.gridView1);
            // ---- Griglia2
            ((DxGridControlViewSetting)ctx.GetObject<UserSettingsManager>("UserSettingsManager").GetSetting("DxGridControlViewPeriodo2AndamentoFatturato", typeof(DxGridControlViewSetting)))
                     .GetValue(this.gridView2);

            // The button mirrors the restored layout, so grids saved as visible open with the
            // button down.
            this.barButtonShowGrid.Down = !this.layoutControlGroupGrids.IsHidden;

            //Aggiungi listner che mostra/nasconde le tabelle dei dati
            this.barButtonShowGrid.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(barButtonShowGrid_DownChanged);

            //Ottiene il valore dalle settings
            decimal val;
            ((DecimalSetting)ctx.GetObject<UserSettingsManager>("UserSettingsManager").GetSetting("TopNFatturato", typeof(DecimalSetting)))
                     .GetValue(out val);
            //Imposta il valore trovato
            this.barEditTopN.EditValue = val;

            //Imposta la stringa da visualizzare come intestazione delle tabelle
            this.layoutControlGrid1.Text = (this.barEditPeriodo.EditValue).ToString();
            // Captions are set again here because grid layout restored from settings may have
            // replaced the designer text.
            this.layoutControlGrid2.Text = (this.barEditPeriodo2.EditValue).ToString();
        }

        /// <summary>
        /// Writes the two grid views, the layout and Top N under the keys ThisFormLoad reads, then
        /// saves the application settings once at the end.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Salva stato griglie 
            //Periodo1
            ctx.GetObject<UserSettingsManager>("UserSettingsManager")
                .SetSetting("DxGridControlViewPeriodo1AndamentoFatturato", gridView1, typeof(DxGridControlViewSetting));

            //Periodo2
            ctx.GetObject<UserSettingsManager>("UserSettingsManager")
                .SetSetting("DxGridControlViewPeriodo2AndamentoFatturato", gridView2, typeof(DxGridControlViewSetting));

            //LayoutControl
            ctx.GetObject<UserSettingsManager>("UserSettingsManager")
                .SetSetting("DxLayoutControlAndamentoFatturato", layoutControl, typeof(DxLayoutControlSetting));

            //Salva i valori dei topN
            ctx.GetObject<UserSettingsManager>("UserSettingsManager")
                .SetSetting("TopNFatturato", this.barEditTopN.EditValue, typeof(DecimalSetting));

            //Salva le impostazioni
            ctx.GetObject<UserSettingsManager>("UserSettingsManager").ApplicationSettings.Save();

        }

        /// <summary>
        /// Maps the application's look-and-feel code to a chart appearance and palette; codes 1, 2,
        /// 3 and 12 all give Light with Black and White, and any code outside 1 to 13, for example
        /// 0, falls to Nature Colors.
        /// </summary>
        private void SetChartStyle(int FormLookAndFeel)
        {
            switch (FormLookAndFeel)
            {
                case 1://bianco
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case 2://celeste
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case 3://verde
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case 4://Spring
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Northern Lights";
                    break;
                case 5://Summer
                    this.chartControl.AppearanceName = "Pastel Kit";
                    this.chartControl.PaletteName = "Pastel Kit";
                    break;
                case 6://Autumn
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Paper";
                    break;
                case 7://Winter
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Pastel Kit";
                    break;
                case 8://Nulla
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Northern Lights";
                    break;
                case 9://Interstellar
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Chameleon";
                    break;
                case 10://Fluid
                    this.chartControl.AppearanceName = "Dark";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case 11://Cosmos
                    this.chartControl.AppearanceName = "Northern Lights";
                    this.chartControl.PaletteName = "Chameleon";
                    break;
                case 12://Light
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Black and White";
                    break;
                case 13://Carbon
                    this.chartControl.AppearanceName = "Light";
                    this.chartControl.PaletteName = "Grayscale";
                    break;
                // Also reached when the setting holds a value not listed above.
                default:
                    this.chartControl.AppearanceName = "Nature Colors";
                    this.chartControl.PaletteName = "Nature Colors";
                    break;

            }
        }

        /// <summary>
        /// Used both by external callers and by the "Rileggi dati" button; reloads data and
        /// reapplies the chart style from the current look-and-feel setting.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            // Starts the asynchronous count-down cycle; the style below is applied without waiting
            // for the statistics to finish.
            this.SafeBuildStatistic();

            int AppCurrentLookAndFeel;
            ((IntSetting)ctx.GetObject<UserSettingsManager>("UserSettingsManager").GetSetting("AppCurrentLookAndFeel", typeof(IntSetting))).GetValue(out AppCurrentLookAndFeel);
            // Reading the setting on each refresh lets a look-and-feel change made elsewhere reach
            // the chart on the next reload.
            this.SetChartStyle(AppCurrentLookAndFeel);
        }

        /// <summary>
        /// Rebuilding on close-up rather than on each check means several document kinds can be
        /// toggled for a single reload.
        /// </summary>
        private void repositoryDocumento_CloseUp(object sender, CloseUpEventArgs e)
        {
            this.SafeBuildStatistic();
        }

        /// <summary>
        /// Goes through the Refresh override, so a manual reload also reapplies the chart style.
        /// </summary>
        private void barButtonRileggiDati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
        }
    }
}
