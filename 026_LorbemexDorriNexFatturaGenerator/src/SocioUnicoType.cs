/*
 * Codes SU, SM, LS and LN with values 1 to 4, and Default as 0.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("2F6D1B63-6E46-45C1-902B-6699E8837CE4")]
    [ComVisible(true)]
    public enum SocioUnicoType
    {
        Default = 0,

        SU = 1,

        SM = 2,

        LS = 3,

        LN = 4,
    }
}
