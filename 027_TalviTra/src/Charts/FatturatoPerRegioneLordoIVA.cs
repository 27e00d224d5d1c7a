/*
 * Represents the gross-of-VAT entry of a results combo box for revenue by region. It holds the
 * form's shared controls and a tooltip. ShowSeries passes both periods, both sources and TopN to
 * ChartUtility.CrateSeries with the "Regione" column and gross captions, so the chart compares the
 * two periods per region.
 */
namespace TalviTra.Charts
{
    class FatturatoPerRegioneLordoIVA: IResultUIOption
    {
        IFormObjects formObjects;
        private string toolTipText;


        public FatturatoPerRegioneLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            // The same label is returned by the gross options for provinces and revenue groupings;
            // only this class picks the "Regione" column.
            return "Fatturato lordo IVA";
        }

        public void ShowSeries(DevExpress.XtraCharts.ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN, formObjects.Source1, formObjects.Source2, "Regione", "Fatturato lordo IVA", "Andamento del fatturato", "Regione cliente", "Fatturato lordo IVA (EURO)");
        }
        public string ToolTipText
        {
            get
            {
                return toolTipText;
            }
            set
            {
                toolTipText = value;
            }
        }
    }
}
