/*
 * Result option that draws one chart from the shared form: ShowSeries passes the form's chart
 * control, both period editors, TopN and both sources to ChartUtility.CrateSeries along with fixed
 * strings, and ToString gives the label "Ordinato da evadere".
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class OrdinatoArticoloDaEvadere : IResultUIOption
	{
		private IFormObjects formObjects;
		private string toolTipText;

		public OrdinatoArticoloDaEvadere(IFormObjects formObjects, string tooltipText)
		{
			this.formObjects = formObjects;
			ToolTipText = tooltipText;
		}

		public override string ToString()
		{
			return "Ordinato da evadere";
		}

		/// <summary>
		/// Nothing is cached here; each call reads formObjects at that moment, so it charts
		/// whatever controls and sources the form holds then.
		/// </summary>
		public void ShowSeries(ViewType viewType)
		{
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN,
				formObjects.Source1, formObjects.Source2, "TotaleOrdinatoArticolo", "Totale da evadere", "Andamento dell'ordinato", "Totale ordinato articolo", "Ordinato da evadere (EURO)");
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
