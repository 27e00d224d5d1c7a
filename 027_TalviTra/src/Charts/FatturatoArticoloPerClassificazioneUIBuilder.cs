/*
 * Fills the results combo box with the net and gross options for revenue by article
 * classification, and starts loading the data for both periods being compared. Both methods share
 * one form-objects reference with the options they create. BuildStatistic needs Source1 and
 * Source2 to be FatturatoArticoloPerClassificazione instances and both period editors to hold
 * IPeriodUIOption values; otherwise a cast fails or a null access throws.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using  DevExpress.XtraGrid.Columns;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerClassificazioneUIBuilder : IStatisticUIBuilder
    {

        private IFormObjects formObjects;

        /// <summary>
        /// These tooltip texts are handed to the two options, and both state that discounts are
        /// already taken off.
        /// </summary>
        private String fatturatoArticoloPerClassificazioneLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";

        private String fatturatoArticoloPerClassificazioneNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public FatturatoArticoloPerClassificazioneUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        public void BuildResultsComboBox()
        {
            // The cast throws InvalidCastException if the Result editor is not an image combo box.
            // BeginUpdate and EndUpdate group the clear and the add together.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox item = (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)formObjects.Result.Edit;
            item.BeginUpdate();

            // Clearing drops options left by an earlier statistic. Net comes first, so it becomes
            // the default selected below.
            item.Items.Clear();
            item.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(new FatturatoArticoloPerClassificazioneNettoIVA(formObjects, fatturatoArticoloPerClassificazioneNettoIVAToolTipText)),
                new ImageComboBoxItem(new FatturatoArticoloPerClassificazioneLordoIVA(formObjects, fatturatoArticoloPerClassificazioneLordoIVAToolTipText))
            });

            item.EndUpdate();

            formObjects.Result.EditValue = item.Items[0].Value;
        }

        public int BuildStatistic()
        {
            int idAzienda;

            // Every bar item is disabled, and nothing in this method enables them again.
            foreach (DevExpress.XtraBars.BarItem barItem in formObjects.BarManager.Items)
            {
                barItem.Enabled = false;
            }

            // The same company id goes to both sources. Source1 then takes Period1's from/to dates
            // and Source2 takes Period2's, and both refreshes start only after all of these fields
            // are set.
            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            // Each grid gets columns for its own source, with the Classificazione label: Grid1 for
            // period 1, Grid2 for period 2.
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Classificazione");
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Classificazione");

            // Pushes each document type's checked state into its option before the refresh. For
            // example, three types with only the first checked give Set(true), Set(false),
            // Set(false).
            foreach (CheckedListBoxItem item in ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == System.Windows.Forms.CheckState.Checked);
            }

            ((FatturatoArticoloPerClassificazione)formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoArticoloPerClassificazione)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticoloPerClassificazione)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticoloPerClassificazione)formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoArticoloPerClassificazione)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticoloPerClassificazione)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoArticoloPerClassificazione)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticoloPerClassificazione)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2 on every call.
            return 2;
        }
    }
}
