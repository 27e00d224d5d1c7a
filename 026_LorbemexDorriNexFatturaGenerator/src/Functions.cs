/*
 * Provides TrimNonAscii, the filter the string setters in these types use before storing a value.
 */
using System;
using System.Text.RegularExpressions;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    static class Functions
    {
        internal static string TrimNonAscii(this string value)
        {
            // Null and empty are returned unchanged, so setters can store null without a check.
            if (value == null || value.Length == 0)
                return value;
            // [^ -~]+ matches runs of characters outside space (0x20) through tilde (0x7E), so
            // "Forlì\t" becomes "Forl".
            Regex rgx = new Regex(@"[^ -~]+");
            return rgx.Replace(value, "");
        }
    }
}
