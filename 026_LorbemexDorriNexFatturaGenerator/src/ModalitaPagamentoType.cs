/*
 * Payment method codes for COM clients; each value equals its suffix, so MP01 is 1 and MP22 is 22.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("22F68825-ABC9-4E18-A6FC-D1F21E4F40BF")]
    [ComVisible(true)]
    public enum ModalitaPagamentoType
    {
        /// <summary>
        /// Default is 0, so an unassigned field reads Default rather than any MP code.
        /// </summary>
        Default = 0,

        MP01 = 1,

        MP02 = 2,

        MP03 = 3,

        MP04 = 4,

        MP05 = 5,

        MP06 = 6,

        MP07 = 7,

        MP08 = 8,

        MP09 = 9,

        MP10 = 10,

        MP11 = 11,

        MP12 = 12,

        MP13 = 13,

        MP14 = 14,

        MP15 = 15,

        MP16 = 16,

        MP17 = 17,

        MP18 = 18,

        MP19 = 19,

        MP20 = 20,

        MP21 = 21,

        MP22 = 22,
    }
}
