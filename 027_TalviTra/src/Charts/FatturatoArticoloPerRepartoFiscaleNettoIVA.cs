/*
 * Stands for the net-of-VAT result of revenue by fiscal department and draws it on request.
 * Because only the form-objects reference is kept, ShowSeries uses whatever chart, periods, TopN
 * and sources the form holds when it is called.
 */
using DevExpress.XtraCharts;
using System;


namespace TalviTra.Charts
{
    class FatturatoArticoloPerRepartoFiscaleNettoIVA : IResultUIOption
    {

        private IFormObjects formObjects;
        private String toolTipText;

        public FatturatoArticoloPerRepartoFiscaleNettoIVA(IFormObjects formObjects, String tooltipText)
        {
            this.formObjects = formObjects;
            this.ToolTipText = tooltipText;
        }

        /// <summary>
        /// This is the option's text; the combo item built from this object has no description, so
        /// this label tells it apart from the gross option.
        /// </summary>
        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        /// <summary>
        /// Passes viewType unchanged, the current form state and five fixed labels for department
        /// grouping and net euro amounts to ChartUtility.CrateSeries.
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
                                               "Fatturato netto IVA",
                                               "Andamento del fatturato",
                                               "Reparto fiscale articolo",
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
