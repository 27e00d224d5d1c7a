/*
 * Result option for the "Classificazione articolo" grouping: ShowSeries sends the shared form's
 * chart control, both periods, TopN and both sources to ChartUtility.CrateSeries, with
 * "Classificazione articolo" as both the first and the fourth string and "Totale da evadere" as
 * the second.
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class OrdinatoArticoloPerClassificazioneDaEvadere : IResultUIOption
	{
		private IFormObjects formObjects;
		private string toolTipText;

		public OrdinatoArticoloPerClassificazioneDaEvadere(IFormObjects formObjects, string tooltipText)
		{
			this.formObjects = formObjects;
			ToolTipText = tooltipText;
		}

		/// <summary>
		/// Same label as the ungrouped da-evadere option, so the label alone does not tell the two
		/// apart.
		/// </summary>
		public override string ToString()
		{
			return "Ordinato da evadere";
		}

		public void ShowSeries(ViewType viewType)
		{
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN,
				formObjects.Source1, formObjects.Source2, 
                "Classificazione articolo", 
                "Totale da evadere", 
                "Andamento dell'ordinato", 
                "Classificazione articolo", "Ordinato da evadere (EURO)");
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
