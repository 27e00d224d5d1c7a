using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// The explicit values start at 1, so an unset value of 0 matches no member.
    /// </summary>
    [GuidAttribute("3975117A-2818-4301-AF89-AB8C8BF283AD")]
    [ComVisible(true)]
    public enum EsigibilitaIVAType
    {
        D = 1,

        I = 2,

        S = 3
    }
}
