/*
 * Turns one document-type choice into a flag on a fixed set of statistics. When Set is called, it
 * assigns the on/off value to FattureAcconto on each statistic, and ToString provides the caption
 * shown for the choice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace TalviTra.Charts
{
    class FattAcUIOption : IDocumentTypeUIOption
    {
        private List<IStatistic> statistics;
        
        public FattAcUIOption(IStatistic[] statistics)
        {
            // A new list is made from the array, so Statistics returns a list this class owns. An
            // empty array yields an empty list, and Set then changes nothing.
            this.statistics = new List<IStatistic>(statistics);
        }

        public List<IStatistic> Statistics
        {
            get { return statistics; }
        }

        public override string ToString()
        {
            return "Fattura di acconto";
        }

        public void Set(bool selected)
        {
            foreach (IStatistic s in statistics)
            {
                s.FattureAcconto = selected;
            }
        }
    }
}
