using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    /// <summary>
    /// Result option for net VAT revenue that plots the TotaleFatturato field of both sources.
    /// </summary>
    class FatturatoNettoIVA: IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoNettoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, this.formObjects.ChartControl, this.formObjects.Period1, this.formObjects.Period2,
                                     this.formObjects.TopN, this.formObjects.Source1, this.formObjects.Source2, "TotaleFatturato", "Fatturato netto IVA", "Andamento del fatturato",
                                     "Totale fatturato cliente", "Fatturato netto IVA (EURO)");
        }

        public string ToolTipText
        {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
    }
}
