/*
 * Builds the tax-category revenue statistic on a shared chart form reached through IFormObjects.
 * BuildResultsComboBox fills the Result combo with two IResultUIOption objects and selects the
 * first one. BuildStatistic then disables the bar items, builds the grid columns, and applies the
 * checked document types. It also writes the company id and each period's dates into the two
 * FatturatoArticoloPerCategoriaFiscale sources and asks both sources to refresh. When an option is
 * shown, it passes those same sources, periods and TopN to ChartUtility.CrateSeries, so the two
 * options differ only in their labels.
 */
using DevExpress.XtraCharts;
using System.Collections.Generic;

namespace TalviTra.Charts
{
    #region lordoIVA
    /// <summary>
    /// This chart option keeps no data of its own. It reads the form's controls and sources each
    /// time ShowSeries runs, so current periods and TopN are used.
    /// </summary>
    class FatturatoArticoloPerCategoriaFiscaleLordoIVA : IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoArticoloPerCategoriaFiscaleLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// Supplies the text the Result combo displays, since the option object itself is the item
        /// value.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            // The trailing strings are this view's labels. The data come from the same Source1 and
            // Source2 that the netto option charts.
            ChartUtility.CrateSeries(viewType,
                     formObjects.ChartControl,
                     formObjects.Period1,
                     formObjects.Period2,
                     formObjects.TopN,
                     formObjects.Source1,
                     formObjects.Source2,
                     "Categoria fiscale",
                     "Fatturato lordo IVA",
                     "Andamento del fatturato",
                     "Categoria fiscale articolo",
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
    class FatturatoArticoloPerCategoriaFiscaleNettoIVA : IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoArticoloPerCategoriaFiscaleNettoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType,
                     formObjects.ChartControl,
                     formObjects.Period1,
                     formObjects.Period2,
                     formObjects.TopN,
                     formObjects.Source1,
                     formObjects.Source2,
                     "Categoria fiscale",
                     "Fatturato netto IVA",
                     "Andamento del fatturato",
                     "Categoria fiscale articolo",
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
    class FatturatoArticoloPerCategoriaFiscaleUIBuilder : IStatisticUIBuilder
    {
        private IFormObjects formObjects;
        /// <summary>
        /// These tooltip texts are handed to the options when the combo is built.
        /// </summary>
        private string fatturatoArticoloPerCategoriaFiscaleLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";
        private string fatturatoArticoloPerCategoriaFiscaleNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public FatturatoArticoloPerCategoriaFiscaleUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        public void BuildResultsComboBox()
        {
            // The Result editor must be an image combo, or this cast throws InvalidCastException.
            // BeginUpdate/EndUpdate batch the changes, and clearing first stops repeated calls
            // from duplicating options.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repository = (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)formObjects.Result.Edit;
            repository.BeginUpdate();
            repository.Items.Clear();

            repository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                 new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                     new FatturatoArticoloPerCategoriaFiscaleNettoIVA(this.formObjects,
                         this.fatturatoArticoloPerCategoriaFiscaleNettoIVAToolTipText)),
                 new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                     new FatturatoArticoloPerCategoriaFiscaleLordoIVA(this.formObjects,
                         this.fatturatoArticoloPerCategoriaFiscaleLordoIVAToolTipText))});

            repository.EndUpdate();

            // Items[0] is the netto option because it is added first, so reordering the array
            // changes the default selection.
            formObjects.Result.EditValue = repository.Items[0].Value;
        }

        public int BuildStatistic()
        {
            // Every bar item is disabled before loading. Nothing in this method enables them
            // again.
            foreach (DevExpress.XtraBars.BarItem item in this.formObjects.BarManager.Items)
                item.Enabled = false;

            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Categoria fiscale");
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Categoria fiscale");

            int idAzienda;
            // Each Documents entry must hold an IDocumentTypeUIOption. It is told its checked
            // state before the sources are refreshed.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == System.Windows.Forms.CheckState.Checked);
            }

            // Both sources share the current branch's company id. Each source must be a
            // FatturatoArticoloPerCategoriaFiscale and each period EditValue an IPeriodUIOption,
            // or the casts below throw. The id and dates are assigned before RefreshDataAsync so
            // that the refresh uses them.
            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticoloPerCategoriaFiscale)formObjects.Source2).RefreshDataAsync();

            // The constant 2 is returned on every call, whatever the refresh does.
            return 2;
        }
    }
    #endregion
}
