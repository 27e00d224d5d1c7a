/*
 * Chart result choice for zone turnover excluding VAT. When ShowSeries runs, it hands the form's
 * chart control, both periods, top-N and both data sources to ChartUtility.CrateSeries. It passes
 * its own series name and value-axis title along with the shared title and zone axis label.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace TalviTra.Charts
{
    class FatturatoPerZonaNettoIVA : IResultUIOption
    {
        private IFormObjects formObjects;

        private string toolTipText;

        public FatturatoPerZonaNettoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            // The tooltip is stored through the public property, so the builder's text can be
            // changed later without rebuilding the option.
            ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            return "Fatturato netto IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            // Form state is read fresh at each call. Picking another period or top-N value and
            // calling this again redraws with the new choices.
            ChartUtility.CrateSeries(viewType,
                formObjects.ChartControl,
                formObjects.Period1,
                formObjects.Period2,
                formObjects.TopN,
                formObjects.Source1,
                formObjects.Source2,
                "Zona",
                "Fatturato netto IVA",
                "Andamento del fatturato",
                "Zona cliente",
                "Fatturato netto IVA (EURO)");
        }

        #region IResultUIOption Membri di

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        #endregion
    }
}
