/*
 * Codes TC01 to TC22 for COM clients, each valued at its suffix, so TC05 is 5.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("E0C43A01-735B-4048-A110-D096D7CBB014")]
    [ComVisible(true)]
    public enum TipoCassaType
    {
        /// <summary>
        /// Undefined is 0, so a field that is never assigned reads Undefined rather than TC01.
        /// </summary>
        Undefined = 0,

        TC01 = 1,

        TC02 = 2,

        TC03 = 3,

        TC04 = 4,

        TC05 = 5,

        TC06 = 6,

        TC07 = 7,

        TC08 = 8,

        TC09 = 9,

        TC10 = 10,

        TC11 = 11,

        TC12 = 12,

        TC13 = 13,

        TC14 = 14,

        TC15 = 15,

        TC16 = 16,

        TC17 = 17,

        TC18 = 18,

        TC19 = 19,

        TC20 = 20,

        TC21 = 21,

        TC22 = 22
    }
}
