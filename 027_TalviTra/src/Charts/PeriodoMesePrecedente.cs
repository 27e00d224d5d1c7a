/*
 * Supplies the previous-calendar-month period option, derived from today's date each time a bound
 * is read.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoMesePrecedente : IPeriodUIOption
    {
        public override string ToString()
        {
            return "Mese precedente";
        }

        public DateTime? FromDate
        {
            get
            {
                DateTime d;
                // Subtracting today's day number always lands on the previous month's last day. In
                // January this moves into December of the prior year.
                d = DateTime.Today.Subtract(
                    new TimeSpan(DateTime.Today.Day, 0, 0, 0));
                return new DateTime(d.Year, d.Month, 1);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                DateTime d;
                d = DateTime.Today.Subtract(
                    new TimeSpan(DateTime.Today.Day, 0, 0, 0));
                // The day count comes from that previous month's own year and month, so February
                // gives 28 or 29 as its year requires.
                return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
            }
        }
    }
}
