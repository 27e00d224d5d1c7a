/*
 * Sets up the article turnover statistic on a form shared through IFormObjects.
 * BuildResultsComboBox fills the result picker with a net and a gross option. BuildStatistic
 * disables the toolbar items, builds columns on both grids and copies the document-type selections
 * into their options. It then gives both FatturatoArticolo sources the company and their own
 * period's dates, and starts both refreshes asynchronously.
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
    class FatturatoArticoloUIBuilder: IStatisticUIBuilder
    {
        #region FIELDS
        private IFormObjects formObjects;

		/// <summary>
		/// Tooltip texts, each handed to the option with the matching name; both say the amounts
		/// are net of discounts.
		/// </summary>
		string fatturatoArticoloLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti",
        fatturatoArticoloNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";
        #endregion
        

        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoArticoloUIBuilder(IFormObjects formObjects)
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
            // Clearing first keeps repeated calls from piling up duplicate options.
            resultsComboBox.Items.Clear();
            resultsComboBox.Items.AddRange(new ImageComboBoxItem[] 
				{
                    new ImageComboBoxItem(new FatturatoArticoloNettoIVA(formObjects, this.fatturatoArticoloNettoIVAToolTipText)),
                    new ImageComboBoxItem(new FatturatoArticoloLordoIVA(formObjects, this.fatturatoArticoloLordoIVAToolTipText))
                });

            resultsComboBox.EndUpdate();
            // Items[0] is the net option, so it becomes the default selection each time the list
            // is rebuilt.
            formObjects.Result.EditValue = resultsComboBox.Items[0].Value;
        }
        public int BuildStatistic()
        {
            int azienda;

            // Turns off every bar item; this method does not enable any of them again.
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                item.Enabled = false;
            }

			// Both grids get a "TotaleFatturatoArticolo" column captioned "Totale fatturato
			// articolo", each bound to its own source.
			GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "TotaleFatturatoArticolo", "Totale fatturato articolo");
			GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "TotaleFatturatoArticolo", "Totale fatturato articolo");

            // Document-type options are updated from their check states before any data is
            // requested.
            foreach (CheckedListBoxItem item in ((RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == CheckState.Checked);
            }

            // Both sources share this company OID, while Source1 uses Period1's dates and Source2
            // uses Period2's. The casts throw if a source is not a FatturatoArticolo or if a
            // period's EditValue is not an IPeriodUIOption.
            azienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoArticolo)formObjects.Source1).IdAzienda = azienda;
            ((FatturatoArticolo)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticolo)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticolo)formObjects.Source2).IdAzienda = azienda;
            ((FatturatoArticolo)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticolo)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoArticolo)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticolo)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2 whatever the data. Both refreshes are only started and are
            // not awaited.
            return 2;
        }
        #endregion
    }
}
