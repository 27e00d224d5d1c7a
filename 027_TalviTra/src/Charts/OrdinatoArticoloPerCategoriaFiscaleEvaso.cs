/*
 * Result option labelled "Ordinato evaso" for the statistic grouped by "Categoria fiscale".
 * ShowSeries forwards the form's chart control, two periods, TopN and two sources to
 * ChartUtility.CrateSeries, with "Totale evaso" as the value field name. That matches the grid
 * column built by GridUtility.CreateColumnsOrdersByArticle.
 */
using DevExpress.XtraCharts;
namespace TalviTra.Charts {
    class OrdinatoArticoloPerCategoriaFiscaleEvaso : IResultUIOption {
        private IFormObjects formObjects;
        private string toolTipText;
        /// <summary>
        /// The builder passes the tooltip text. The stored formObjects reference means each
        /// ShowSeries call reads whichever periods, TopN and sources the form holds at that moment.
        /// </summary>
        public OrdinatoArticoloPerCategoriaFiscaleEvaso(IFormObjects formObjects,string tooltipText) {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;

        }
        public override string ToString() {
            return "Ordinato evaso";
        }
        #region IResultUIOption Members

        public void ShowSeries(ViewType viewType) {

            ChartUtility.CrateSeries(viewType,
                                    this.formObjects.ChartControl,
                                    this.formObjects.Period1,
                                    this.formObjects.Period2,
                                    this.formObjects.TopN,
                                    this.formObjects.Source1,
                                    this.formObjects.Source2,
                                    "Categoria fiscale",
                                    "Totale evaso",
                                    "Andamento dell'ordinato",
                                    "Categoria fiscale articolo",
                                    "Ordinato evaso (EURO)");
        }
        public string ToolTipText {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
        #endregion
    }
}
