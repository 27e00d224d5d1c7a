/*
 * Stands for the gross-of-VAT result of revenue by article classification and draws it on request.
 * It keeps the shared form objects, not their values, so ShowSeries uses the chart, periods, TopN
 * and sources as they are when it is called.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerClassificazioneLordoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerClassificazioneLordoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; the builder wraps the object in a combo item without a
        /// description, so this string is what tells it apart from the net option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        /// <summary>
        /// Forwards viewType unchanged, the live form state and five fixed labels for
        /// classification grouping and gross euro amounts to ChartUtility.CrateSeries.
        /// </summary>
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, this.formObjects.ChartControl,
                                               this.formObjects.Period1,
                                               this.formObjects.Period2,
                                               this.formObjects.TopN,
                                               this.formObjects.Source1,
                                               this.formObjects.Source2,
                                               "Classificazione",
                                               "Fatturato lordo IVA",
                                               "Andamento del fatturato",
                                               "Classificazione articolo",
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
