/*
 * Represents one chart choice in the results combo box: gross-of-VAT turnover grouped by
 * "Categoria anagrafica". It stores the form objects and a tooltip. When ShowSeries is called, it
 * passes the chart control, both periods, TopN and both sources to ChartUtility.CrateSeries, with
 * "Categoria cliente" as the category caption.
 */
using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    class FatturatoPerCategoriaLordoIVA: IResultUIOption
    {
        #region FIELDS
        private IFormObjects formObjects;
        private string toolTipText;
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoPerCategoriaLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }
        #endregion


        #region METHODS
        /// <summary>
        /// Label for this choice; FatturatoPerCategoriaUIBuilder adds this object to the combo box
        /// without a separate description.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, 
				                     formObjects.TopN, formObjects.Source1, formObjects.Source2, "Categoria anagrafica", "Fatturato lordo IVA", "Andamento del fatturato", 
				                     "Categoria cliente", "Fatturato lordo IVA (EURO)");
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
