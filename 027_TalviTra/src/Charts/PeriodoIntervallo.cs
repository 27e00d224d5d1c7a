/*
 * Holds a caller-chosen date range as a period option. Either bound may be null, and the setters
 * let the range change after construction.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoIntervallo : IPeriodUIOption
    {
        DateTime? fromDate;
        DateTime? toDate;

        public PeriodoIntervallo(DateTime? fromDate, DateTime? toDate)
        {
            this.fromDate = fromDate;
            this.toDate = toDate;
        }

        public override string ToString()
        {
            // Both bounds use the current culture's short date format. A null bound formats as
            // empty text, so only the separator remains on that side.
            return string.Format(@"{0:d} > {1:d}", fromDate, toDate);
        }

        #region IPeriodUIOption Members

        public DateTime? FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        public DateTime? ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }

        #endregion
    }
}
