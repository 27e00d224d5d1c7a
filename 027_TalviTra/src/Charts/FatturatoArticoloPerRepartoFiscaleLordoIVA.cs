/*
 * Stands for the gross-of-VAT result of revenue by fiscal department ("Reparto fiscale") and draws
 * it on request. It holds the shared form objects, not copies, so ShowSeries sees the chart,
 * periods, TopN and sources as they are at call time.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerRepartoFiscaleLordoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerRepartoFiscaleLordoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; its combo item carries no description, so this string is what
        /// separates it from the net option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        /// <summary>
        /// Hands viewType, the live form state and five fixed labels for department grouping and
        /// gross euro amounts to ChartUtility.CrateSeries.
        /// </summary>
        public void ShowSeries(ViewType viewType)
        {
            ChartUtility.CrateSeries(viewType, this.formObjects.ChartControl,
                                               this.formObjects.Period1,
                                               this.formObjects.Period2,
                                               this.formObjects.TopN,
                                               this.formObjects.Source1,
                                               this.formObjects.Source2,
                                               "Reparto fiscale",
                                               "Fatturato lordo IVA",
                                               "Andamento del fatturato",
                                               "Reparto fiscale articolo",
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
