/*
 * Sets up the turnover-by-category statistic on a form shared through IFormObjects.
 * BuildResultsComboBox offers a net and a gross option grouped by "Categoria anagrafica".
 * BuildStatistic disables the toolbar items, builds sales-order columns on both grids and copies
 * the document-type choices into their options. It then sets the company and per-period dates on
 * both FatturatoPerCategoria sources and starts their asynchronous refresh.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TalviTra.Charts
{
    class FatturatoPerCategoriaUIBuilder: IStatisticUIBuilder
    {
        #region FIELDS
        private IFormObjects formObjects;

        /// <summary>
        /// Tooltip texts, each passed to the option with the matching name; both say the amounts
        /// are net of discounts.
        /// </summary>
        string fatturatoPerCategoriaLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti",
        fatturatoPerCategoriaNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoPerCategoriaUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }
        #endregion
        

        #region METHODS
        public void BuildResultsComboBox()
        {
            // The cast throws if the Result editor is not an image combo box repository item.
            RepositoryItemImageComboBox resultsComboBox = (RepositoryItemImageComboBox)formObjects.Result.Edit;

            resultsComboBox.BeginUpdate();
            // Clearing first means repeated calls replace the options instead of adding
            // duplicates.
            resultsComboBox.Items.Clear();
            resultsComboBox.Items.AddRange(new ImageComboBoxItem[] 
				{
                    new ImageComboBoxItem(new FatturatoPerCategoriaNettoIVA(formObjects, this.fatturatoPerCategoriaNettoIVAToolTipText)),
                    new ImageComboBoxItem(new FatturatoPerCategoriaLordoIVA(formObjects, this.fatturatoPerCategoriaLordoIVAToolTipText))
                });

            resultsComboBox.EndUpdate();
            // The net option sits at Items[0], so it is selected by default after each rebuild.
            formObjects.Result.EditValue = resultsComboBox.Items[0].Value;
        }
        public int BuildStatistic()
        {
            int azienda;

            // Disables every bar item; nothing here enables them again.
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                item.Enabled = false;
            }

			// Both grids get sales-order columns keyed on "Categoria anagrafica", each bound to
			// its own source.
			GridUtility.CreateColumnsSalesOrders(formObjects.Grid1, formObjects.Source1, "Categoria anagrafica");
			GridUtility.CreateColumnsSalesOrders(formObjects.Grid2, formObjects.Source2, "Categoria anagrafica");

            // Each document-type option is set from its check state before the sources load.
            foreach (CheckedListBoxItem item in ((RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == CheckState.Checked);
            }

            // Both sources share this company OID, but each takes the dates of its own period. The
            // casts throw if a source is not a FatturatoPerCategoria or if a period's EditValue is
            // not an IPeriodUIOption.
            azienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoPerCategoria)formObjects.Source1).IdAzienda = azienda;
            ((FatturatoPerCategoria)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoPerCategoria)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoPerCategoria)formObjects.Source2).IdAzienda = azienda;
            ((FatturatoPerCategoria)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoPerCategoria)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoPerCategoria)formObjects.Source1).RefreshDataAsync();
            ((FatturatoPerCategoria)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2. The two refreshes have only been started and are not
            // awaited.
            return 2;
        }
        #endregion
    }
}
