/*
 * Result option for the evaso figure grouped by "Tipo prodotto": ShowSeries forwards the shared
 * form's chart control, both period editors, TopN and both sources to ChartUtility.CrateSeries
 * with "Totale evaso" as the second string, and ToString labels it "Ordinato evaso".
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
    class OrdinatoArticoloPerTipoProdottoEvaso : IResultUIOption
	{
        private IFormObjects formObjects;
        private string toolTipText;

        public OrdinatoArticoloPerTipoProdottoEvaso(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            ToolTipText = tooltipText;
        }
		
		public override string ToString()
		{
            return "Ordinato evaso";
		}

		public void ShowSeries(ViewType viewType)
		{
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN,
				formObjects.Source1, formObjects.Source2, 
                "Tipo prodotto", "Totale evaso",
                "Andamento dell'ordinato", 
				"Tipo prodotto", "Ordinato evaso (EURO)");
		}

        /// <summary>
        /// Settable after construction; the builder passes the text in through the constructor.
        /// </summary>
        public string ToolTipText
        {
            get
            {
                return this.toolTipText;
            }
            set
            {
                this.toolTipText = value;
            }
        }
	}
}
