/*
 * Represents one chart choice in the results combo box: gross-of-VAT turnover grouped by
 * "Nazione". It stores the form objects and a tooltip. When ShowSeries is called, it passes the
 * chart control, both periods, TopN and both sources to ChartUtility.CrateSeries, with "Nazione
 * cliente" as the category caption.
 */
using DevExpress.XtraCharts;


namespace TalviTra.Charts
{
    class FatturatoPerNazioneLordoIVA: IResultUIOption
    {
        #region FIELDS
        private IFormObjects formObjects;
        private string toolTipText;
        #endregion


        #region PROPERTIES
        #endregion


        #region CONSTRUCTORS
        public FatturatoPerNazioneLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }
        #endregion


        #region METHODS
        /// <summary>
        /// Label for this choice; FatturatoPerNazioneUIBuilder adds this object to the combo box
        /// without a separate description.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, formObjects.ChartControl, formObjects.Period1, formObjects.Period2, 
				                     formObjects.TopN, formObjects.Source1, formObjects.Source2, "Nazione", "Fatturato lordo IVA", "Andamento del fatturato", 
				                     "Nazione cliente", "Fatturato lordo IVA (EURO)");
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
