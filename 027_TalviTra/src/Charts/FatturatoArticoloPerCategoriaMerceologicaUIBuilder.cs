/*
 * Builds the product-category revenue statistic for the shared chart form exposed by IFormObjects.
 * The builder puts a VAT-exclusive and a VAT-inclusive IResultUIOption into the Result combo and
 * preselects the exclusive one. BuildStatistic prepares both grids and records which document
 * types are checked. It then fills the two FatturatoArticoloPerCategoriaMerceologica sources with
 * the company id and the dates of Period1 and Period2, and starts their refresh. Each option later
 * charts both sources through ChartUtility.CrateSeries. The sources are shared by the two options,
 * which differ only in the caption and axis text they pass.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts;

namespace TalviTra.Charts
{
    #region lordoIVA
    /// <summary>
    /// This option holds only the form reference and its tooltip. It looks up controls and sources
    /// on the form each time it draws, rather than caching them.
    /// </summary>
    class FatturatoArticoloPerCategoriaMerceologicaLordoIVA : IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoArticoloPerCategoriaMerceologicaLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// The image combo shows this string as the option's text, because the option object is
        /// stored as the item value.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            // Period1/Source1 and Period2/Source2 are passed as pairs, so the chart compares the
            // two periods set in BuildStatistic.
            ChartUtility.CrateSeries(viewType,
                             formObjects.ChartControl,
                             formObjects.Period1,
                             formObjects.Period2,
                             formObjects.TopN,
                             formObjects.Source1,
                             formObjects.Source2,
                             "Categoria merceologica",
                             "Fatturato lordo IVA",
                             "Andamento del fatturato",
                             "Categoria merceologica articolo",
                             "Fatturato lordo IVA (EURO)");
        }

        public string ToolTipText
        {
            get
            {
                return toolTipText;
            }
            set
            {
                toolTipText = value;
            }
        }
    }
    #endregion
    #region nettoIVA
    /// <summary>
    /// This option matches the lordo option apart from its display text and the labels it gives
    /// CrateSeries.
    /// </summary>
    class FatturatoArticoloPerCategoriaMerceologicaNettoIVA : IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoArticoloPerCategoriaMerceologicaNettoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        /// <summary>
        /// It charts the same data as the lordo option; only the series name and value-axis text
        /// change.
        /// </summary>
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType,
                             formObjects.ChartControl,
                             formObjects.Period1,
                             formObjects.Period2,
                             formObjects.TopN,
                             formObjects.Source1,
                             formObjects.Source2,
                             "Categoria merceologica",
                             "Fatturato netto IVA",
                             "Andamento del fatturato",
                             "Categoria merceologica articolo",
                             "Fatturato netto IVA (EURO)");
        }

        public string ToolTipText
        {
            get
            {
                return toolTipText;
            }
            set
            {
                toolTipText = value;
            }
        }
    }
    #endregion
    #region UI
    class FatturatoArticoloPerCategoriaMerceologicaUIBuilder : IStatisticUIBuilder
    {
        private IFormObjects formObjects;
        /// <summary>
        /// These texts become the options' tooltips and differ only in how VAT is treated.
        /// </summary>
        private string fatturatoArticoloPerCategoriaMerceologicaLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";
        private string fatturatoArticoloPerCategoriaMerceologicaNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public FatturatoArticoloPerCategoriaMerceologicaUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        public void BuildResultsComboBox()
        {
            // A cast failure throws if Result does not use a RepositoryItemImageComboBox. The
            // clear runs inside BeginUpdate/EndUpdate, so the editor is not refreshed for each
            // single change.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repository = (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)formObjects.Result.Edit;
            repository.BeginUpdate();
            repository.Items.Clear();

            repository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                 new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                     new FatturatoArticoloPerCategoriaMerceologicaNettoIVA(this.formObjects,
                         this.fatturatoArticoloPerCategoriaMerceologicaNettoIVAToolTipText)),
                 new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                     new FatturatoArticoloPerCategoriaMerceologicaLordoIVA(this.formObjects,
                         this.fatturatoArticoloPerCategoriaMerceologicaLordoIVAToolTipText))});

            repository.EndUpdate();

            // The netto option is added first, so it becomes the default result. Moving it in the
            // array changes that default.
            formObjects.Result.EditValue = repository.Items[0].Value;
        }

        public int BuildStatistic()
        {
            // All bar items are disabled at the start of each build, and this method leaves them
            // disabled.
            foreach (DevExpress.XtraBars.BarItem item in this.formObjects.BarManager.Items)
                item.Enabled = false;

            // The columns for both grids are built from their own source, with the category
            // captioned as product category.
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Categoria merceologica");
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Categoria merceologica");

            int idAzienda;
            // The company id is read from the global current branch before the document loop and
            // used for both sources.
            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            // Every checked-combo item's Value is cast to IDocumentTypeUIOption and set to its
            // checked state. This must happen before the refresh calls below.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == System.Windows.Forms.CheckState.Checked);
            }

            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticoloPerCategoriaMerceologica)formObjects.Source2).RefreshDataAsync();

            // The method returns 2 on every call, whether or not the refreshes succeed. Any cast
            // failure above throws before it gets here.
            return 2;
        }
    }
    #endregion
}
