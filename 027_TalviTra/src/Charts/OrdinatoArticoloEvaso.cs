/*
 * Result option that charts the shared form's data: ShowSeries forwards the form's chart control,
 * both period editors, TopN and both sources to ChartUtility.CrateSeries, with
 * "TotaleOrdinatoArticolo" and "Totale evaso" among its fixed strings and "Ordinato evaso (EURO)"
 * as the last one.
 */
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class OrdinatoArticoloEvaso : IResultUIOption
	{
        private IFormObjects formObjects;
		private string toolTipText;

        public OrdinatoArticoloEvaso(IFormObjects formObjects, string tooltipText)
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
				formObjects.Source1, formObjects.Source2, "TotaleOrdinatoArticolo", "Totale evaso", "Andamento dell'ordinato", "Totale ordinato articolo", "Ordinato evaso (EURO)");
		}

		/// <summary>
		/// Plain backing-field property; the constructor fills it through this setter, and it can
		/// be changed later.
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
