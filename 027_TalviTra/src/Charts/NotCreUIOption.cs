/*
 * Document-type option labelled "Nota di credito". The constructor copies the given statistics
 * into a private list, and Set writes the selected flag into NoteDiCredito on each of them, so one
 * toggle switches that flag for all.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts;

namespace TalviTra.Charts {
    class NotCreUIOption : IDocumentTypeUIOption {
        private List<IStatistic> statistics;

        public NotCreUIOption(IStatistic[] statistics) {
            this.statistics = new List<IStatistic>(statistics);
        }

        public List<IStatistic> Statistics {
            get { return this.statistics; }
        }

        public override string ToString() {
            return "Nota di credito";
        }

        #region IDocumentTypeUIOption Members

        public void Set(bool selected) {
            foreach (IStatistic stat in this.statistics) stat.NoteDiCredito = selected;
        }
        #endregion
    }
}
