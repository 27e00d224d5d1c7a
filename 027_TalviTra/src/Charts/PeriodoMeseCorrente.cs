/*
 * Supplies the current-calendar-month period option. Both bounds are recomputed from today's date
 * on each read, so the values follow the clock.
 */
using System;

namespace TalviTra.Charts
{
    class PeriodoMeseCorrente : IPeriodUIOption
    {
        public override string ToString()
        {
            return "Mese corrente";
        }

        public DateTime? FromDate
        {
            get
            {
                DateTime d;
                // Stepping back by today's day number reaches the last day of the previous month;
                // on the 15th, going back 15 days and then forward 1 gives the 1st.
                d = DateTime.Today.Subtract(
                    new TimeSpan(DateTime.Today.Day, 0, 0, 0));
                
                return d.AddDays(1);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                DateTime d;
                d = DateTime.Today.Subtract(
                    new TimeSpan(DateTime.Today.Day, 0, 0, 0));
                
                // Adding this month's length to the previous month's last day gives this month's
                // last day, for example plus 31 for a 31-day month.
                return d.AddDays(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            }
        }
    }

}
