/*
 * Sets up the zone-turnover statistic on a shared form. BuildResultsComboBox fills the result
 * picker with the net and gross VAT chart options. BuildStatistic disables the bar items and
 * builds grid columns for both sources. It then applies the checked document types, sets the
 * company and date ranges on both FatturatoPerZona sources, and starts their loads. Both sources
 * must be FatturatoPerZona and both period editors must hold IPeriodUIOption values, or the casts
 * throw.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace TalviTra.Charts
{
    class FatturatoPerZonaUIBuilder : IStatisticUIBuilder
    {
        private IFormObjects formObjects;

        public FatturatoPerZonaUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        private string fatturatoPerZonaLordoIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";
        private string fatturatoPerZonaNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public void BuildResultsComboBox()
        {
            RepositoryItemImageComboBox box = (RepositoryItemImageComboBox)formObjects.Result.Edit;

            box.BeginUpdate();
            // Clearing first makes repeated calls replace the two choices rather than add
            // duplicates. BeginUpdate and EndUpdate hold editor updates until both items are in.
            box.Items.Clear();
            box.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(new FatturatoPerZonaNettoIVA(formObjects, fatturatoPerZonaNettoIVAToolTipText)),
                new ImageComboBoxItem(new FatturatoPerZonaLordoIVA(formObjects, fatturatoPerZonaLordoIVAToolTipText)) });
            box.EndUpdate();

            // Selects the first item, the net-of-VAT option, as the default result.
            formObjects.Result.EditValue = box.Items[0].Value;
        }

        public int BuildStatistic()
        {
            foreach (BarItem item in formObjects.BarManager.Items)
            {
                // Every bar item is disabled before the asynchronous loads begin.
                item.Enabled = false;
            }

            GridUtility.CreateColumnsSalesOrders(
                formObjects.Grid1,
                formObjects.Source1,
                "Zona");

            GridUtility.CreateColumnsSalesOrders(
                formObjects.Grid2,
                formObjects.Source2,
                "Zona");

            RepositoryItemCheckedComboBoxEdit checkedComboBox = (RepositoryItemCheckedComboBoxEdit)formObjects.Documents.Edit;
            // Each checked option switches its flag on for its statistics, and each unchecked one
            // switches it off. This brings the flags in line with the current check states before
            // data is requested.
            foreach (CheckedListBoxItem chItem in checkedComboBox.Items)
            {
                ((IDocumentTypeUIOption)chItem.Value).Set(chItem.CheckState == CheckState.Checked);
            }

            // The same company id goes to both sources, so the two compared series differ only in
            // their date range.
            int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoPerZona)formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoPerZona)formObjects.Source1).DataDa = ((IPeriodUIOption)formObjects.Period1.EditValue).FromDate;
            ((FatturatoPerZona)formObjects.Source1).DataA = ((IPeriodUIOption)formObjects.Period1.EditValue).ToDate;
            
            ((FatturatoPerZona)formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoPerZona)formObjects.Source2).DataDa = ((IPeriodUIOption)formObjects.Period2.EditValue).FromDate;
            ((FatturatoPerZona)formObjects.Source2).DataA = ((IPeriodUIOption)formObjects.Period2.EditValue).ToDate;
            
            ((FatturatoPerZona)formObjects.Source1).RefreshDataAsync();
            ((FatturatoPerZona)formObjects.Source2).RefreshDataAsync();

            return 2;
        }
    }
}
