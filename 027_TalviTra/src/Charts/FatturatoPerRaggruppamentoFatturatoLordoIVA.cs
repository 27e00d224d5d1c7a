/*
 * Represents the gross-of-VAT entry of the results combo box for the revenue-grouping statistic.
 * It stores the form's shared controls and a tooltip. ShowSeries calls ChartUtility.CrateSeries
 * with both periods, both sources and TopN, using the "Raggruppamento Fatturato" column and gross
 * captions, so the chart plots each grouping's gross revenue for the two periods.
 */
namespace TalviTra.Charts
{
    class FatturatoPerRaggruppamentoFatturatoLordoIVA: IResultUIOption
    {
        IFormObjects formObjects;
        private string toolTipText;


        public FatturatoPerRaggruppamentoFatturatoLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            // This label is identical to the province gross option's label; the chosen class, not
            // the text, selects the column and captions.
            return "Fatturato lordo IVA";
        }

        public void ShowSeries(DevExpress.XtraCharts.ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, formObjects.TopN, formObjects.Source1, formObjects.Source2, "Raggruppamento Fatturato", "Fatturato lordo IVA", "Andamento del fatturato", "Raggruppamento fatturato cliente", "Fatturato lordo IVA (EURO)");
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
