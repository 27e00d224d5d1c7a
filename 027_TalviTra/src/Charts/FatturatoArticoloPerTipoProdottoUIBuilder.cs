/*
 * Sets up the product-type turnover statistic on a form shared through IFormObjects.
 * BuildResultsComboBox fills the result picker with a net and a gross option, and both options
 * chart the same two sources. BuildStatistic disables the toolbar items, builds columns on both
 * grids and pushes the document-type choices into their options. It then sets the company and date
 * range on both FatturatoArticoloPerTipoProdotto sources and starts their asynchronous refresh.
 * Each source is given its own period.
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
    class FatturatoArticoloPerTipoProdottoUIBuilder: IStatisticUIBuilder
    {
        #region FIELDS
        private IFormObjects formObjects;

        /// <summary>
        /// Tooltip texts, each passed to the option with the matching name; both say the amounts
        /// are net of discounts.
        /// </summary>
        string fatturatoArticoloPerTipoProdottoLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti",
        fatturatoArticoloPerTipoProdottoNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoArticoloPerTipoProdottoUIBuilder(IFormObjects formObjects)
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
            // Clearing first means repeated calls replace the two options instead of adding more.
            resultsComboBox.Items.Clear();
            resultsComboBox.Items.AddRange(new ImageComboBoxItem[] 
				{
                    new ImageComboBoxItem(new FatturatoArticoloPerTipoProdottoNettoIVA(formObjects, this.fatturatoArticoloPerTipoProdottoNettoIVAToolTipText)),
                    new ImageComboBoxItem(new FatturatoArticoloPerTipoProdottoLordoIVA(formObjects, this.fatturatoArticoloPerTipoProdottoLordoIVAToolTipText))
                });

            resultsComboBox.EndUpdate();
            // The net option is added first, so Items[0] makes it the default selection after
            // every rebuild.
            formObjects.Result.EditValue = resultsComboBox.Items[0].Value;
        }
        public int BuildStatistic()
        {
            int azienda;

            // Disables every bar item; nothing in this method turns them back on.
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                item.Enabled = false;
            }

            // Both grids get columns keyed on "Tipo prodotto", each bound to its own source.
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Tipo prodotto");
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Tipo prodotto");

            // Each document type learns whether its entry is checked before the sources are
            // loaded.
            foreach (CheckedListBoxItem item in ((RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == CheckState.Checked);
            }

            // Both sources share this company OID, but Source1 takes Period1's dates and Source2
            // takes Period2's. The casts throw if a source is not a
            // FatturatoArticoloPerTipoProdotto or if a period's EditValue is not an
            // IPeriodUIOption.
            azienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoArticoloPerTipoProdotto)formObjects.Source1).IdAzienda = azienda;
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticoloPerTipoProdotto)formObjects.Source2).IdAzienda = azienda;
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;
            
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticoloPerTipoProdotto)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2. Both refreshes have only been started at this point and are
            // not awaited.
            return 2;
        }
        #endregion
    }
}
