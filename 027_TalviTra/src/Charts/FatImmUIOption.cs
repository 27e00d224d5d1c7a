/*
 * Holds one document-type choice over a fixed list of statistics. Set applies the same selected
 * value to the FattureImmediate flag on every statistic in that list, and ToString gives the
 * caption.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace TalviTra.Charts
{
    class FatImmUIOption : IDocumentTypeUIOption
    {
        private List<IStatistic> statistics;
        
        public FatImmUIOption(IStatistic[] statistics)
        {
            this.statistics = new List<IStatistic>(statistics);
        }

        public List<IStatistic> Statistics
        {
            get { return statistics; }
        }

        public override string ToString()
        {
            return "Fattura immediata";
        }

        public void Set(bool selected)
        {
            // Each statistic receives the same value, so a single choice can't leave the
            // statistics in the group out of step with one another.
            foreach (IStatistic s in statistics)
            {
                s.FattureImmediate = selected;
            }
        }
    }
}
