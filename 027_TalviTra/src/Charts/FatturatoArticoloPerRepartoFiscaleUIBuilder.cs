/*
 * Puts the net and gross VAT options for revenue by fiscal department into the results combo box,
 * and starts loading both comparison periods. The options created here share this builder's
 * form-objects reference. BuildStatistic requires both sources to be
 * FatturatoArticoloPerRepartoFiscale instances and both period editors to hold IPeriodUIOption
 * values; otherwise a cast or null access throws.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using  DevExpress.XtraGrid.Columns;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerRepartoFiscaleUIBuilder : IStatisticUIBuilder
    {

        private IFormObjects formObjects;

        /// <summary>
        /// These tooltip texts are given to the two options, and both state that discounts are
        /// already subtracted.
        /// </summary>
        private String fatturatoArticoloPerRepartoFiscaleLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";

        private String fatturatoArticoloPerRepartoFiscaleNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public FatturatoArticoloPerRepartoFiscaleUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        public void BuildResultsComboBox()
        {
            // This cast throws InvalidCastException unless the Result editor is an image combo
            // box.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox item = (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)formObjects.Result.Edit;
            
            // Wrapping the clear and the add in BeginUpdate/EndUpdate applies them as one change.
            item.BeginUpdate();

            // Clearing removes any options from a previous statistic. Net is added first, so it
            // becomes the default selection.
            item.Items.Clear();
            item.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(new FatturatoArticoloPerRepartoFiscaleNettoIVA(formObjects, fatturatoArticoloPerRepartoFiscaleNettoIVAToolTipText)),
                new ImageComboBoxItem(new FatturatoArticoloPerRepartoFiscaleLordoIVA(formObjects, fatturatoArticoloPerRepartoFiscaleLordoIVAToolTipText))
            });

            item.EndUpdate();

            // Items[0] always exists here because two items were just added.
            formObjects.Result.EditValue = item.Items[0].Value;
        }

        public int BuildStatistic()
        {

            int idAzienda;

            // All bar items are switched off, and this method never enables them again.
            foreach (DevExpress.XtraBars.BarItem barItem in formObjects.BarManager.Items)
            {
                barItem.Enabled = false;
            }

            // Each grid gets columns for its own source, with the Reparto fiscale label.
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid1, formObjects.Source1, "Reparto fiscale");
            GridUtility.CreateColumnsSalesOrdersByArticle(formObjects.Grid2, formObjects.Source2, "Reparto fiscale");

            // Copies every document type's checked state into its option before loading. For
            // example, two types with only the second checked give Set(false), then Set(true).
            foreach (CheckedListBoxItem item in ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == System.Windows.Forms.CheckState.Checked);
            }

            // The company id is shared by both sources. Source1 then gets Period1's from/to dates
            // and Source2 gets Period2's, and both refreshes are started only after every field is
            // set.
            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;

            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;

            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source1).RefreshDataAsync();
            ((FatturatoArticoloPerRepartoFiscale)formObjects.Source2).RefreshDataAsync();

            // Returns the constant 2 on every call.
            return 2;
        }
    }
}
