/*
 * Stands for the gross-of-VAT result of revenue by product type and draws it on request. It stores
 * the shared form objects rather than their values, so ShowSeries uses the chart, periods, TopN
 * and sources current at call time.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerTipoProdottoLordoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerTipoProdottoLordoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; because the combo item holding it has no description, this
        /// string distinguishes it from the net option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        /// <summary>
        /// Gives ChartUtility.CrateSeries the unchanged viewType, the live form state and five
        /// fixed labels; "Tipo prodotto" is passed twice, as grouping and as a title.
        /// </summary>
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, this.formObjects.ChartControl,
                                               this.formObjects.Period1,
                                               this.formObjects.Period2,
                                               this.formObjects.TopN,
                                               this.formObjects.Source1,
                                               this.formObjects.Source2,
                                               "Tipo prodotto",
                                               "Fatturato lordo IVA",
                                               "Andamento del fatturato",
                                               "Tipo prodotto",
                                               "Fatturato lordo IVA (EURO)");
        }


        #region IResultUIOption Members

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

        #endregion 
    }
}
