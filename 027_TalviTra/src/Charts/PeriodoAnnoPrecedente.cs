/*
 * Supplies the previous-calendar-year period option. Both bounds are recomputed from today's date
 * on every read; for a year Y, they are 1 January and 31 December of Y-1.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoAnnoPrecedente : IPeriodUIOption
    {
        public override string ToString()
        {
            return "Anno precedente";
        }

        public DateTime? FromDate
        {
            get { return new DateTime(DateTime.Today.Year - 1, 1, 1); }
        }

        public DateTime? ToDate
        {
            get { return new DateTime(DateTime.Today.Year - 1, 12, 31); }
        }
    }
}
