/*
 * Rounds a DateTime down to a whole multiple of a TimeSpan counted from DateTime.MinValue; for
 * example, 10:37:45 with 15 minutes gives 10:30:00.
 */
using System;
using System.Data.SqlTypes;

namespace System
{
    public static class DateTimeExtensions
    {
        public static DateTime Truncate(this DateTime dateTime, TimeSpan timeSpan)
        {
            // A zero span would make the modulo below divide by zero.
            if (timeSpan == TimeSpan.Zero)
            {
                throw new InvalidOperationException();
            }
            return dateTime.AddTicks(-(dateTime.Ticks % timeSpan.Ticks));
        }
    }
}
