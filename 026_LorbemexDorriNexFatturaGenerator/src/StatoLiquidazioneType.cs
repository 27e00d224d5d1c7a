/*
 * Codes LS and LN as 1 and 2, with Default 0; SocioUnicoType gives the same names the values 3 and
 * 4, so numeric casts between the two enums mismatch.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("A3B2ED42-FBC4-4F0A-9102-D175C385B647")]
    [ComVisible(true)]
    public enum StatoLiquidazioneType
    {
        Default = 0,

        LS = 1,

        LN = 2
    }
}
