/*
 * Result option for the "Tipo prodotto" grouping: ShowSeries passes the shared form's chart
 * control, both periods, TopN and both sources to ChartUtility.CrateSeries, with "Tipo prodotto"
 * as the first and fourth string and "Totale da evadere" as the second.
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class OrdinatoArticoloPerTipoProdottoDaEvadere : IResultUIOption
	{
		private IFormObjects formObjects;
		private string toolTipText;

		public OrdinatoArticoloPerTipoProdottoDaEvadere(IFormObjects formObjects, string tooltipText)
		{
			this.formObjects = formObjects;
			ToolTipText = tooltipText;
		}

		public override string ToString()
		{
			return "Ordinato da evadere";
		}

		/// <summary>
		/// Nothing is cached; each call reads the form's current controls and sources.
		/// </summary>
		public void ShowSeries(ViewType viewType)
		{
			ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN,
				formObjects.Source1, formObjects.Source2, 
                "Tipo prodotto", 
				"Totale da evadere", 
                "Andamento dell'ordinato", 
				"Tipo prodotto", "Ordinato da evadere (EURO)");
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
