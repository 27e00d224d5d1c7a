/*
 * Represents the all-periods choice by leaving both bounds null, unlike the fixed 1900 date of the
 * no-period option.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoTutti : IPeriodUIOption
    {
        public override string ToString()
        {
            return "Tutti";
        }

        public DateTime? FromDate
        {
            get { return null; }
        }

        public DateTime? ToDate
        {
            get { return null; }
        }
    }
}
