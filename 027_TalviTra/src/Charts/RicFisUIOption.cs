/*
 * Acts as a document-type choice that owns a list of statistics. Set writes one flag value,
 * RicevuteFiscali, to every statistic in that list.
 */
using System.Collections.Generic;

namespace TalviTra.Charts
{
    class RicFisUIOption : IDocumentTypeUIOption
    {
        List<IStatistic> statistics;

        public RicFisUIOption(IStatistic[] statistics)
        {
            // The array is copied into a new list, so later changes to the caller's array leave
            // this set unchanged. A null array throws here.
            this.statistics = new List<IStatistic>(statistics);
        }

        #region IDocumentTypeUIOption Members

        public List<IStatistic> Statistics
        {
            get { return statistics;}
        }

        public override string ToString()
        {
            return "Ricevuta fiscale";
        }

        #endregion

        #region IDocumentTypeUIOption Members


        public void Set(bool selected)
        {
            // Every held statistic gets the same value. With an empty list, nothing is changed.
            foreach (IStatistic stat in this.statistics)
            {
                stat.RicevuteFiscali = selected;
            }
        }

        #endregion
    }
}
