using System;

namespace Lorbemex.OBRAZO.DorriNex.DES
{
	/// <summary>
	/// Epoch <-> DateTime conversions
	/// </summary>
	public static class EpochDateTimeExtensions
	{
		/// <summary>
		/// Unix epoch start date
		/// </summary>
		public static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Converts an epoch to a DateTime
        /// </summary>
        /// <param name="epoch">The epoch.</param>
        public static DateTime ToEpochDateTime(this long epoch)
		{
			// The epoch is read as milliseconds since 1970-01-01 UTC, so 86400000 gives 1970-01-02
			// 00:00 UTC.
			return UNIX_EPOCH.AddMilliseconds(epoch);
		}

		/// <summary>
		/// Converts DateTime to Unix Time  http://stackoverflow.com/questions/9954552/how-can-i-convert-datetime-to-epoch
		/// </summary>
		/// <exception cref="System.InvalidOperationException">DateTime object has kind Local</exception>
		public static long ToEpochMilliseconds(this DateTime epoch)
		{
			// Local times are refused rather than converted; Utc and Unspecified values are both
			// taken as UTC.
			if (epoch.Kind == DateTimeKind.Local)
			{
                throw new InvalidOperationException();
            }
            // One millisecond is 10000 ticks, so 1970-01-01 00:00:01 UTC gives 1000. Integer
            // division truncates toward zero, which also applies to dates before 1970.
            return ((epoch).Ticks - UNIX_EPOCH.Ticks) / 10000;
        }

        /// <summary>
        /// Converts the specified epoch.
        /// </summary>
        /// <param name="epoch">The epoch.</param>
        /// <exception cref="System.InvalidOperationException">DateTime object has kind Local</exception>
        public static long ToEpochMilliseconds(this DateTime? epoch)
        {
            // A missing date maps to 0, which is the same value the epoch itself produces.
            if (!epoch.HasValue)
            {
                return 0;
            }

            if (epoch.Value.Kind == DateTimeKind.Local)
            {
                throw new InvalidOperationException();
            }
            return ((epoch.Value).Ticks - UNIX_EPOCH.Ticks) / 10000;
        }

    }
}
