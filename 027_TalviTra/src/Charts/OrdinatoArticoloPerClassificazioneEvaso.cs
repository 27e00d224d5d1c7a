/*
 * Result option for the evaso figure grouped by "Classificazione articolo": ShowSeries passes the
 * shared form's chart control, both period editors, TopN and both sources to
 * ChartUtility.CrateSeries, with "Totale evaso" as the second string and "Ordine evaso (EURO)" as
 * the last.
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
    class OrdinatoArticoloPerClassificazioneEvaso : IResultUIOption
	{
        private IFormObjects formObjects;
        private string toolTipText;

        public OrdinatoArticoloPerClassificazioneEvaso(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            ToolTipText = tooltipText;
        }

		/// <summary>
		/// The label reads "Ordine" rather than "Ordinato"; it uses the same wording as the final
		/// caption passed in ShowSeries.
		/// </summary>
		public override string ToString()
		{
            return "Ordine evaso";
		}

		public void ShowSeries(ViewType viewType)
		{
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN,
				formObjects.Source1, formObjects.Source2, 
                "Classificazione articolo", 
                "Totale evaso", 
                "Andamento dell'ordinato", 
                "Classificazione articolo", "Ordine evaso (EURO)");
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
