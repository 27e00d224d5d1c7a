/*
 * Represents the net-of-VAT entry of the province results combo box. It holds the form's shared
 * controls and a tooltip. ShowSeries hands both periods, both sources and TopN to
 * ChartUtility.CrateSeries with the "Provincia" column and net captions, so the chart draws the
 * two periods' figures side by side.
 */
namespace TalviTra.Charts
{
    class FatturatoPerProvinciaNettoIVA: IResultUIOption
    {
        IFormObjects formObjects;
        private string toolTipText;


        public FatturatoPerProvinciaNettoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            // The text is the same as the net option of other groupings; only the object's class
            // decides which series gets drawn.
            return "Fatturato netto IVA";
        }

        public void ShowSeries(DevExpress.XtraCharts.ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN, formObjects.Source1, formObjects.Source2, "Provincia", "Fatturato netto IVA", "Andamento del fatturato", "Provincia cliente", "Fatturato netto IVA (EURO)");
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
