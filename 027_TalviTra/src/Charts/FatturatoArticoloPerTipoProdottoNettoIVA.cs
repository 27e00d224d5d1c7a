/*
 * Stands for the net-of-VAT result of revenue by product type and draws it on request. Only the
 * form-objects reference is kept, so ShowSeries reads the chart, both periods, TopN and both
 * sources as they are when it runs.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerTipoProdottoNettoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerTipoProdottoNettoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; the combo item built from this object lacks a description, so
        /// this label separates it from the gross option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        /// <summary>
        /// Sends viewType, the current form state and five fixed labels to
        /// ChartUtility.CrateSeries; "Tipo prodotto" appears twice, as grouping and as a title.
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
                                               "Fatturato netto IVA",
                                               "Andamento del fatturato",
                                               "Tipo prodotto",
                                               "Fatturato netto IVA (EURO)");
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
