/*
 * Represents one chart choice in the results combo box: gross-of-VAT turnover. It stores the form
 * objects and a tooltip. When ShowSeries is called, it passes the chart control, both periods,
 * TopN and both sources to ChartUtility.CrateSeries with the "TotaleFatturato" column. The
 * category caption is "Totale fatturato cliente".
 */
using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    class FatturatoLordoIVA: IResultUIOption
    {
        #region FIELDS
        private IFormObjects formObjects;
        private string toolTipText;
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }
        #endregion


        #region METHODS
        /// <summary>
        /// Label for this choice; the combo box item is built from this object alone, without a
        /// separate description.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, this.formObjects.ChartControl, this.formObjects.Period1, this.formObjects.Period2,
				                     this.formObjects.TopN, this.formObjects.Source1, this.formObjects.Source2, "TotaleFatturato", "Fatturato lordo IVA", "Andamento del fatturato", 
				                     "Totale fatturato cliente", "Fatturato lordo IVA (EURO)");
        }
        #endregion


        #region IResultUIOption
        public string ToolTipText
        {
            get { return this.toolTipText; }
            set { this.toolTipText = value; }
        }
        #endregion
    }
}
