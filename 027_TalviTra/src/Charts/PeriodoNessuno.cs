/*
 * Represents the no-period choice. Both bounds return the same fixed midnight date in 1900 instead
 * of null.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoNessuno : IPeriodUIOption
    {
        public override string ToString()
        {
            return "Nessuno";
        }

        public DateTime? FromDate
        {
            get { return new DateTime(1900,1,1); }
        }

        public DateTime? ToDate
        {
            get { return new DateTime(1900,1,1); }
        }
    }
}
