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
    /// <summary>
    /// Prepara le opzioni del fatturato totale per cliente. Offre il risultato lordo IVA e carica i due
    /// periodi da confrontare.
    /// </summary>
    class FatturatoUIBuilder: IStatisticUIBuilder
    {
        #region FIELDS
        private IFormObjects formObjects;

        string lordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }
        #endregion


        #region METHODS
        public void BuildResultsComboBox()
        {
            // The cast throws InvalidCastException if the Result editor is not an image combo box.
            RepositoryItemImageComboBox resultsComboBox = (RepositoryItemImageComboBox)formObjects.Result.Edit;

            resultsComboBox.BeginUpdate();
            resultsComboBox.Items.Clear();
            resultsComboBox.Items.AddRange(new ImageComboBoxItem[] 
				{
                    new ImageComboBoxItem(new FatturatoLordoIVA(formObjects, this.lordoIVAToolTipText))
                });

            resultsComboBox.EndUpdate();
            formObjects.Result.EditValue = resultsComboBox.Items[0].Value;
        }
        public int BuildStatistic()
        {
            int azienda;

            // Disables every bar item before the load starts.
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                item.Enabled = false;
            }

			GridUtility.CreateColumnsSalesOrders(formObjects.Grid1, formObjects.Source1, "TotaleFatturato", "Totale fatturato cliente");
			GridUtility.CreateColumnsSalesOrders(formObjects.Grid2, formObjects.Source2, "TotaleFatturato", "Totale fatturato cliente");

            // Writes every document type's checked state, including false, into its option before
            // loading.
            foreach (CheckedListBoxItem item in ((RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == CheckState.Checked);
            }

            azienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((Fatturato)formObjects.Source1).IdAzienda = azienda;
            ((Fatturato)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((Fatturato)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((Fatturato)formObjects.Source2).IdAzienda = azienda;
            ((Fatturato)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((Fatturato)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((Fatturato)formObjects.Source1).RefreshDataAsync();
            ((Fatturato)formObjects.Source2).RefreshDataAsync();

            // Returns the number of data sources, one per compared period.
            return 2;
        }
        #endregion
    }
}
