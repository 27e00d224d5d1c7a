/*
 * Stands for the net-of-VAT result of revenue by article classification and draws it on request.
 * Only the shared form-objects reference is stored, so ShowSeries reads the chart, both periods,
 * TopN and both sources at the moment it runs.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerClassificazioneNettoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerClassificazioneNettoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; it is built into a combo item with no description, so this is
        /// the label that separates it from the gross option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        /// <summary>
        /// Sends viewType, the current form state and five fixed labels for classification grouping
        /// and net euro amounts to ChartUtility.CrateSeries.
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
                                               "Fatturato netto IVA",
                                               "Andamento del fatturato",
                                               "Classificazione articolo",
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
