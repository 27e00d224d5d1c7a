/*
 * Result option labelled "Ordinato da evadere" for the statistic grouped by "Categoria
 * merceologica". ShowSeries passes the shared form's chart control, both periods, TopN and both
 * sources to ChartUtility.CrateSeries, with fixed texts. Its field names "Categoria merceologica"
 * and "Totale da evadere" are the ones the grids built by the matching UI builder bind to.
 */
using DevExpress.XtraCharts;

namespace TalviTra.Charts {
    class OrdinatoArticoloPerCategoriaMerceologicaDaEvadere : IResultUIOption {
        private IFormObjects formObjects;
        private string toolTipText;
        /// <summary>
        /// OrdinatoArticoloPerCategoriaMerceologicaUIBuilder creates instances with the tooltip
        /// text. Only the formObjects reference is stored, so ShowSeries reads the form's current
        /// periods and TopN when it runs.
        /// </summary>
        public OrdinatoArticoloPerCategoriaMerceologicaDaEvadere(IFormObjects formObjects,string tooltipText) {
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
                                    "Categoria merceologica",
                                    "Totale da evadere",
                                    "Andamento dell'ordinato",
                                    "Categoria merceologica articolo",
                                    "Ordinato da evadere (EURO)");
        }
        public string ToolTipText {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
        #endregion
    }
}
