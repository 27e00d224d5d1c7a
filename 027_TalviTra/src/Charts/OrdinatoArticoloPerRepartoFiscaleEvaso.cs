/*
 * Result option for the evaso figure grouped by "Reparto fiscale": ShowSeries hands the shared
 * form's chart control, both period editors, TopN and both sources to ChartUtility.CrateSeries
 * with "Totale evaso" as the second string and "Ordinato evaso (EURO)" as the last.
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
    class OrdinatoArticoloPerRepartoFiscaleEvaso : IResultUIOption
	{
        private IFormObjects formObjects;
		private string toolTipText;

        /// <summary>
        /// Keeps the form objects by reference and routes the tooltip through the ToolTipText
        /// setter.
        /// </summary>
        public OrdinatoArticoloPerRepartoFiscaleEvaso(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects=formObjects;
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
                "Reparto fiscale", "Totale evaso",
                "Andamento dell'ordinato", 
				"Reparto fiscale articolo", "Ordinato evaso (EURO)");
        }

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
