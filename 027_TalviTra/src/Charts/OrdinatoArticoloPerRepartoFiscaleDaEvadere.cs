/*
 * Result option for the "Reparto fiscale" grouping: ShowSeries passes the shared form's chart
 * control, both periods, TopN and both sources to ChartUtility.CrateSeries with "Totale da
 * evadere" as the second string, and ToString labels it "Ordinato da evadere".
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class OrdinatoArticoloPerRepartoFiscaleDaEvadere : IResultUIOption
	{
		private IFormObjects formObjects;
		private string toolTipText;

		public OrdinatoArticoloPerRepartoFiscaleDaEvadere(IFormObjects formObjects, string tooltipText)
		{
			this.formObjects = formObjects;
			ToolTipText = tooltipText;
		}

		public override string ToString()
		{
			return "Ordinato da evadere";
		}

		public void ShowSeries(ViewType viewType)
		{
            // The first string is "Reparto fiscale" but the fourth is "Reparto fiscale articolo",
            // so the two are not the same text.
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN, 
				formObjects.Source1, formObjects.Source2, 
                "Reparto fiscale", 
				"Totale da evadere", 
                "Andamento dell'ordinato", 
				"Reparto fiscale articolo", "Ordinato da evadere (EURO)");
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
