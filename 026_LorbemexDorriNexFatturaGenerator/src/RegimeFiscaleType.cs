/*
 * Codes RF01 to RF19, each valued at its suffix, so RF07 is 7.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("B313D630-AFF5-4B15-903F-F826714F7844")]
    [ComVisible(true)]
    public enum RegimeFiscaleType
    {
        /// <summary>
        /// There is no member for 0, so a field left at its default holds a value that names no
        /// code.
        /// </summary>
        RF01 = 1,

        RF02 = 2,

        RF03 = 3,

        RF04 = 4,

        RF05 = 5,

        RF06 = 6,

        RF07 = 7,

        RF08 = 8,

        RF09 = 9,

        RF10 = 10,

        RF11 = 11,

        RF12 = 12,

        RF13 = 13,

        RF14 = 14,

        RF15 = 15,

        RF16 = 16,

        RF17 = 17,

        RF18 = 18,

        RF19 = 19
    }
}
