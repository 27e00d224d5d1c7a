/*
 * Result option labelled "Ordinato da evadere" for the statistic grouped by "Categoria fiscale".
 * ShowSeries hands the form's chart control, both periods, TopN and both sources to
 * ChartUtility.CrateSeries, along with fixed texts. The field names it passes, "Categoria fiscale"
 * and "Totale da evadere", are the ones the grids bind to.
 */
using DevExpress.XtraCharts;
namespace TalviTra.Charts {
    class OrdinatoArticoloPerCategoriaFiscaleDaEvadere : IResultUIOption {
        private IFormObjects formObjects;
        private string toolTipText;
        /// <summary>
        /// OrdinatoArticoloPerCategoriaFiscaleUIBuilder creates instances and supplies the tooltip
        /// text. Only the formObjects reference is kept, so ShowSeries reads the periods and TopN
        /// current at call time.
        /// </summary>
        public OrdinatoArticoloPerCategoriaFiscaleDaEvadere(IFormObjects formObjects,string tooltipText) {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }
        public override string ToString() {
            return "Ordinato da evadere";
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
                                    "Totale da evadere",
                                    "Andamento dell'ordinato",
                                    "Categoria fiscale articolo",
                                    "Ordinato da evadere (EURO)");
        }
        public string ToolTipText {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
        #endregion
    }
}
