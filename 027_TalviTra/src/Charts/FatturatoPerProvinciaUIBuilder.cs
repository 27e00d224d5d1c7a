/*
 * Prepares the province revenue statistic on the shared form. BuildResultsComboBox refills the
 * result editor with a net and a gross option and selects the net one. BuildStatistic disables the
 * bar items and builds both grids' columns. It then pushes the checked document types into their
 * options, sets company and date range on both FatturatoPerProvincia sources, and starts their
 * refresh. Source1 and Period1 feed the first grid, and Source2 and Period2 feed the second.
 */
using System.Collections.Generic;

namespace TalviTra.Charts
{
    class FatturatoPerProvinciaUIBuilder: IStatisticUIBuilder
    {
        private IFormObjects formObjects;
        private string fatturatoPerProvinciaLordoIVAIVAToolTipText = "Fatturato al lordo di iva e al netto di sconti";
        private string fatturatoPerProvinciaNettoIVAToolTipText = "Fatturato al netto di iva e al netto di sconti";

        public FatturatoPerProvinciaUIBuilder(IFormObjects formObjects)
        {
            this.formObjects = formObjects;
        }

        public void BuildResultsComboBox()
        {
            // The cast throws InvalidCastException unless the Result editor's repository item is
            // an image combo box.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox results = (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.formObjects.Result.Edit;
            // BeginUpdate and EndUpdate bracket the clear and refill, so the editor handles the
            // whole change as one batch.
            results.BeginUpdate();
            results.Items.Clear();
            results.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new FatturatoPerProvinciaNettoIVA(this.formObjects, fatturatoPerProvinciaNettoIVAToolTipText)),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(new FatturatoPerProvinciaLordoIVA(this.formObjects, fatturatoPerProvinciaLordoIVAIVAToolTipText))}
            );
            results.EndUpdate();

            // The net option is first in the array, so index 0 makes net of VAT the default
            // selection.
            this.formObjects.Result.EditValue = results.Items[0].Value;
        }

        public int BuildStatistic()
        {
            // Every bar item is switched off before the reload; nothing in this class turns them
            // back on.
            foreach (DevExpress.XtraBars.BarItem item in this.formObjects.BarManager.Items) item.Enabled = false;

            GridUtility.CreateColumnsSalesOrders(this.formObjects.Grid1, this.formObjects.Source1, "Provincia");
            GridUtility.CreateColumnsSalesOrders(this.formObjects.Grid2, this.formObjects.Source2, "Provincia");

            // Checked items set their option to true and unchecked ones to false, so an option the
            // user cleared is reset rather than kept from an earlier run.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)this.formObjects.Documents.Edit).Items)
            {
                ((IDocumentTypeUIOption)item.Value).Set(item.CheckState == System.Windows.Forms.CheckState.Checked);
            }

            // One company id is read once and given to both sources, so the two grids differ only
            // by period.
            int idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;

            ((FatturatoPerProvincia)this.formObjects.Source1).IdAzienda = idAzienda;
            ((FatturatoPerProvincia)this.formObjects.Source1).DataDa = ((IPeriodUIOption)this.formObjects.Period1.EditValue).FromDate;
            ((FatturatoPerProvincia)this.formObjects.Source1).DataA = ((IPeriodUIOption)this.formObjects.Period1.EditValue).ToDate;

            ((FatturatoPerProvincia)this.formObjects.Source2).IdAzienda = idAzienda;
            ((FatturatoPerProvincia)this.formObjects.Source2).DataDa = ((IPeriodUIOption)this.formObjects.Period2.EditValue).FromDate;
            ((FatturatoPerProvincia)this.formObjects.Source2).DataA = ((IPeriodUIOption)this.formObjects.Period2.EditValue).ToDate;

            ((FatturatoPerProvincia)this.formObjects.Source1).RefreshDataAsync();
            ((FatturatoPerProvincia)this.formObjects.Source2).RefreshDataAsync();

            // The value 2 matches the two sources refreshed above; those refresh calls are not
            // awaited here.
            return 2;
        }
    }
}
