using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    /// <summary>
    /// Result option for net VAT revenue that grouped by customer region.
    /// </summary>
    class FatturatoPerRegioneNettoIVA: IResultUIOption
    {
        private IFormObjects formObjects;
        private string toolTipText;

        public FatturatoPerRegioneNettoIVA(IFormObjects formObjects, string tooltipText)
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
                                     this.formObjects.TopN, this.formObjects.Source1, this.formObjects.Source2, "Regione", "Fatturato netto IVA", "Andamento del fatturato",
                                     "Regione cliente", "Fatturato netto IVA (EURO)");
        }

        public string ToolTipText
        {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
    }
}
