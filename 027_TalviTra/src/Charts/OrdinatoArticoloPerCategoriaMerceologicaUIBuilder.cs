/*
 * Sets up the order statistic grouped by "Categoria merceologica" on a shared form.
 * BuildResultsComboBox replaces the result selector's items with the DaEvadere and Evaso options,
 * which share one form-objects instance, and selects the first. BuildStatistic disables the bar
 * items and builds columns on both grids. It then copies the company OID and each period's dates
 * into the matching source and starts both refreshes. Source1 goes with Grid1 and Period1, and
 * Source2 with Grid2 and Period2.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace TalviTra.Charts {

    class OrdinatoArticoloPerCategoriaMerceologicaUIBuilder : IStatisticUIBuilder {

        private string ordinatoArticoloPerCategoriaMerceologicaEvasoToolTipText = "Ordinato già evaso al netto di iva e al netto di sconti";
        private string ordinatoArticoloPerCategoriaMerceologicaDaEvadereToolTipText = "Ordinato da evadere al netto di iva e al netto di sconti";
        IFormObjects formObjects = null;
        public OrdinatoArticoloPerCategoriaMerceologicaUIBuilder(IFormObjects formObjects) {
            this.formObjects = formObjects;
        }
        #region IStatisticUIBuilder Members

        public void BuildResultsComboBox() {
            // Edit has to be a RepositoryItemImageComboBox; any other editor makes the as cast
            // yield null, so BeginUpdate then throws.
            RepositoryItemImageComboBox resultEditor = formObjects.Result.Edit as RepositoryItemImageComboBox;
            resultEditor.BeginUpdate();
            resultEditor.Items.Clear();

            resultEditor.Items.AddRange(new ImageComboBoxItem[]{
                                                    new ImageComboBoxItem(new OrdinatoArticoloPerCategoriaMerceologicaDaEvadere(this.formObjects,ordinatoArticoloPerCategoriaMerceologicaDaEvadereToolTipText)),
                                                    new ImageComboBoxItem(new OrdinatoArticoloPerCategoriaMerceologicaEvaso(this.formObjects,ordinatoArticoloPerCategoriaMerceologicaEvasoToolTipText))
                                                   }
                                        );
            resultEditor.EndUpdate();
            // Items[0] is the DaEvadere option, which therefore becomes the default selection each
            // time the list is rebuilt.
            formObjects.Result.EditValue = resultEditor.Items[0].Value;
        }

        public int BuildStatistic() {
            int idAzienda;
            // Every bar item is disabled, and this method never re-enables them.
            foreach (BarItem item in this.formObjects.BarManager.Items) {
                item.Enabled = false;
            }


            idAzienda = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;
            // Both grids get "Categoria merceologica" as field and caption. In the lines below,
            // both sources must be OrdinatoArticoloPerCategoriaMerceologica and each period
            // EditValue an IPeriodUIOption, or the casts throw. All six filters are assigned
            // before either RefreshDataAsync call.
            GridUtility.CreateColumnsOrdersByArticle(this.formObjects.Grid1, this.formObjects.Source1, "Categoria merceologica");
            GridUtility.CreateColumnsOrdersByArticle(this.formObjects.Grid2, this.formObjects.Source2, "Categoria merceologica");
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source1).IdAzienda = idAzienda;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source1).DataDa = ((IPeriodUIOption)this.formObjects.Period1.EditValue).FromDate;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source1).DataA = ((IPeriodUIOption)this.formObjects.Period1.EditValue).ToDate;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source2).IdAzienda = idAzienda;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source2).DataDa = ((IPeriodUIOption)this.formObjects.Period2.EditValue).FromDate;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source2).DataA = ((IPeriodUIOption)this.formObjects.Period2.EditValue).ToDate;
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source1).RefreshDataAsync();
            ((OrdinatoArticoloPerCategoriaMerceologica)this.formObjects.Source2).RefreshDataAsync();
            // Always returns 2.
            return 2;
        }
        #endregion
    }
}
