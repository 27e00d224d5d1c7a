/*
 * Represents one chart choice in the results combo box: net-of-VAT turnover grouped by "Categoria
 * anagrafica". It stores the form objects and a tooltip. When ShowSeries is called, it passes the
 * chart control, both periods, TopN and both sources to ChartUtility.CrateSeries, with "Categoria
 * cliente" as the category caption.
 */
using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    class FatturatoPerCategoriaNettoIVA: IResultUIOption
    {
        #region FIELDS
        private IFormObjects formObjects;
        private string toolTipText;
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoPerCategoriaNettoIVA(IFormObjects formObjects, string tooltipText)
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
            return "Fatturato netto IVA";
        }
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, 
				                     formObjects.TopN, formObjects.Source1, formObjects.Source2, "Categoria anagrafica", "Fatturato netto IVA", "Andamento del fatturato", 
				                     "Categoria cliente", "Fatturato netto IVA (EURO)");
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
