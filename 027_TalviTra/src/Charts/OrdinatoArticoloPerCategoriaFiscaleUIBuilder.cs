/*
 * Sets up the order statistic grouped by "Categoria fiscale" on a shared form.
 * BuildResultsComboBox fills the result selector with the DaEvadere and Evaso options, which both
 * hold the same form objects, and selects the first. BuildStatistic disables the bar items and
 * lays out both grids. It then copies the company and each period's date range into the matching
 * source and starts both refreshes. Source1 pairs with Grid1 and Period1, and Source2 with Grid2
 * and Period2.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace TalviTra.Charts {

    class OrdinatoArticoloPerCategoriaFiscaleUIBuilder : IStatisticUIBuilder {

        private string ordinatoArticoloPerCategoriaFiscaleEvasoToolTipText = "Ordinato già evaso al netto di iva e al netto di sconti";
        private string ordinatoArticoloPerCategoriaFiscaleDaEvadereToolTipText = "Ordinato da evadere al netto di iva e al netto di sconti";
        IFormObjects formObjects = null;
        public OrdinatoArticoloPerCategoriaFiscaleUIBuilder(IFormObjects formObjects) {
            this.formObjects = formObjects;
        }
        #region IStatisticUIBuilder Members

        public void BuildResultsComboBox() {
            // Edit must be a RepositoryItemImageComboBox. With the as cast, any other editor type
            // yields null and the next call throws.
            RepositoryItemImageComboBox resultEditor = formObjects.Result.Edit as RepositoryItemImageComboBox;
            resultEditor.BeginUpdate();
            resultEditor.Items.Clear();

            resultEditor.Items.AddRange(new ImageComboBoxItem[]{
                                                    new ImageComboBoxItem(new OrdinatoArticoloPerCategoriaFiscaleDaEvadere(this.formObjects,ordinatoArticoloPerCategoriaFiscaleDaEvadereToolTipText)),
                                                    new ImageComboBoxItem(new OrdinatoArticoloPerCategoriaFiscaleEvaso(this.formObjects,ordinatoArticoloPerCategoriaFiscaleEvasoToolTipText))
                                                   }
                                        );
            resultEditor.EndUpdate();
            // Items[0] is the DaEvadere option, so it becomes the default selection after every
            // rebuild.
            formObjects.Result.EditValue = resultEditor.Items[0].Value;
        }

        public int BuildStatistic() {
            int idAzienda;
            // Every bar item is disabled here, and nothing in this method enables them again.
            foreach (BarItem item in this.formObjects.BarManager.Items) {
                item.Enabled = false;
            }


            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;
            // Both grids get the same columns, with "Categoria fiscale" as field and caption.
            // Below, both sources must be OrdinatoArticoloPerCategoriaFiscale and each period
            // EditValue an IPeriodUIOption, or the casts throw. All six filter values are set
            // before either RefreshDataAsync starts.
            GridUtility.CreateColumnsOrdersByArticle(this.formObjects.Grid1, this.formObjects.Source1, "Categoria fiscale");
            GridUtility.CreateColumnsOrdersByArticle(this.formObjects.Grid2, this.formObjects.Source2, "Categoria fiscale");
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source1).IdAzienda = idAzienda;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source1).DataDa = ((IPeriodUIOption)this.formObjects.Period1.EditValue).FromDate;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source1).DataA = ((IPeriodUIOption)this.formObjects.Period1.EditValue).ToDate;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source2).IdAzienda = idAzienda;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source2).DataDa = ((IPeriodUIOption)this.formObjects.Period2.EditValue).FromDate;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source2).DataA = ((IPeriodUIOption)this.formObjects.Period2.EditValue).ToDate;
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source1).RefreshDataAsync();
            ((OrdinatoArticoloPerCategoriaFiscale)this.formObjects.Source2).RefreshDataAsync();
            // Always returns 2.
            return 2;
        }
        #endregion
    }
}
