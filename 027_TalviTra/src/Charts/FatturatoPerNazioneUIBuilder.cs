/*
 * Sets up the turnover-by-country statistic on a form shared through IFormObjects.
 * BuildResultsComboBox offers a net and a gross option grouped by "Nazione". BuildStatistic
 * disables the toolbar items, builds sales-order columns on both grids and applies the
 * document-type choices. It then sets the company and per-period dates on both FatturatoPerNazione
 * sources and starts their asynchronous refresh.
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
    class FatturatoPerNazioneUIBuilder: IStatisticUIBuilder
    {
        #region FIELDS
        private IFormObjects formObjects;

        /// <summary>
        /// Tooltip texts, each passed to the option with the matching name; both say the amounts
        /// are net of discounts.
        /// </summary>
        string fatturatoPerNazioneLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti",
        fatturatoPerNazioneNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoPerNazioneUIBuilder(IFormObjects formObjects)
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
            // Clearing first keeps repeated calls from adding duplicate options.
            resultsComboBox.Items.Clear();
            resultsComboBox.Items.AddRange(new ImageComboBoxItem[] 
				{
                    new ImageComboBoxItem(new FatturatoPerNazioneNettoIVA(formObjects, this.fatturatoPerNazioneNettoIVAToolTipText)),
                    new ImageComboBoxItem(new FatturatoPerNazioneLordoIVA(formObjects, this.fatturatoPerNazioneLordoIVAToolTipText))
                });

            resultsComboBox.EndUpdate();
            // The net option is first, so it becomes the default selection on every rebuild.
            formObjects.Result.EditValue = resultsComboBox.Items[0].Value;
        }
        public int BuildStatistic()
        {
            int azienda;

            // Disables every bar item; this method never re-enables them.
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                item.Enabled = false;
            }

			// Both grids get sales-order columns keyed on "Nazione", each bound to its own source.
			GridUtility.CreateColumnsSalesOrders(formObjects.Grid1, formObjects.Source1, "Nazione");
			GridUtility.CreateColumnsSalesOrders(formObjects.Grid2, formObjects.Source2, "Nazione");

            // Document-type options take their check states before any data is requested.
            foreach (CheckedListBoxItem item in ((RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == CheckState.Checked);
            }

            // Both sources share this company OID, with Source1 using Period1's dates and Source2
            // using Period2's. The casts throw on a source of another type or on a period
            // EditValue that is not an IPeriodUIOption.
            azienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoPerNazione)formObjects.Source1).IdAzienda = azienda;
            ((FatturatoPerNazione)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoPerNazione)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoPerNazione)formObjects.Source2).IdAzienda = azienda;
            ((FatturatoPerNazione)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoPerNazione)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoPerNazione)formObjects.Source1).RefreshDataAsync();
            ((FatturatoPerNazione)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2. Both refreshes are only started here and are not awaited.
            return 2;
        }
        #endregion
    }
}
