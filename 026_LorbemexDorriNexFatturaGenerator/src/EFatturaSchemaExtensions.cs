/*
 * Converts between the .NET values held by the invoice types and the strings written into their
 * XML elements. All number formatters use invariant-culture formatting, so the decimal mark is
 * always a dot. The plain variants return null for zero or for the default date, so the serializer
 * leaves the element out. The NotNullIfZero variants and ToDataFatturaType always return text.
 */
using System;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	public static class EFatturaSchemaExtensions
	{
		/// <summary>
		/// Textual shapes per numeric type. For example, amounts allow an optional minus, 1 to 11
		/// integer digits, a dot and 2 to 8 decimals.
		/// </summary>
		private const string REGEX_AMOUNT8DECIMALTYPE = "[\\-]?[0-9]{1,11}\\.[0-9]{2,8}";
		private const string REGEX_AMOUNT2DECIMALTYPE = "[\\-]?[0-9]{1,11}\\.[0-9]{2}";
		private const string REGEX_PESO = "[0-9]{1,4}\\.[0-9]{1,2}";
		private const string REGEX_RATE = "[0-9]{1,3}\\.[0-9]{2}";
		private const string REGEX_QUANTITA = "[0-9]{1,12}\\.[0-9]{2,8}";

		public static string ToAmount8DecimalType(this double value)
		{
			// Keeps at least 2 and at most 8 decimals, rounding beyond that: 1234.5 gives
			// "1234.50" and 0.123456789 gives "0.12345679".
			return (value == 0) ? null : value.ToString("##########0.00######", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToAmount8DecimalTypeNotNullIfZero(this double value)
		{
			return value.ToString("##########0.00######", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToAmount2DecimalType(this double value)
		{
			return (value == 0) ? null : value.ToString("##########0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToAmount2DecimalTypeNotNullIfZero(this double value)
		{
			return value.ToString("##########0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToPesoType(this double value)
		{
			// Keeps 1 or 2 decimals: 12 gives "12.0" and 12.5 gives "12.5".
			return (value == 0) ? null : value.ToString("###0.0#", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToRateType(this double value)
		{
			return (value == 0) ? null : value.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToRateTypeNotNullIfZero(this double value)
		{
			return value.ToString("##0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToQuantitaType(this double value)
		{
			return (value == 0) ? null : value.ToString("###########0.00######", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string ToData(this DateTime value)
		{
			return (value == new DateTime(1, 1, 1)) ? null : value.ToString("yyyy-MM-dd");
		}

		public static string ToDataFatturaType(this DateTime value)
		{
			return value.ToString("yyyy-MM-dd");
		}

		public static string ToDateTime(this DateTime value)
		{
			return (value == new DateTime(1, 1, 1)) ? null : value.ToString("yyyy-MM-ddTHH:mm:ss");
		}

		public static double FromAmountDecimalType(this string value)
		{
			double result = 0;
			// Only a leading sign and a decimal point are accepted. So "1,000.00", " 5.00" and
			// null all fail and yield 0, the same as a real zero.
			Double.TryParse(value, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out result);
			return result;
		}

		public static DateTime FromData(this string value)
		{
			// Parses with the invariant date format. A null string gives DateTime.MinValue;
			// unparsable text throws FormatException.
			return Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat);
		}
	}
}
