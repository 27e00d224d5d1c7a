/*
 * Chart result choice for zone turnover including VAT. It keeps the form's shared objects, and
 * ShowSeries passes the form's chart control, both periods, the top-N setting and both data
 * sources to ChartUtility.CrateSeries. Fixed text is passed along with them: the argument field,
 * series name, chart title and axis titles.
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
    class FatturatoPerZonaLordoIVA : IResultUIOption
    {
        private IFormObjects formObjects;

        private string toolTipText;

        public FatturatoPerZonaLordoIVA(IFormObjects formObjects, string tooltipText)
        {
            this.formObjects = formObjects;
            // Goes through the property setter, which is only a plain store, so the tooltip can
            // also be replaced after construction.
            ToolTipText = tooltipText;
        }

        public override string ToString()
        {
            return "Fatturato lordo IVA";
        }

        public void ShowSeries(ViewType viewType)
        {
            // The form values are read each time this is called, not stored at construction. The
            // chart therefore follows the periods and top-N selected at the moment it is drawn.
            ChartUtility.CrateSeries(viewType,
                formObjects.ChartControl,
                formObjects.Period1,
                formObjects.Period2,
                formObjects.TopN,
                formObjects.Source1,
                formObjects.Source2,
                "Zona",
                "Fatturato lordo IVA",
                "Andamento del fatturato",
                "Zona cliente",
                "Fatturato lordo IVA (EURO)");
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
