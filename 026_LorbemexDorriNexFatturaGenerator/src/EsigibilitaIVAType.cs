using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// The explicit values start at 1, so the unset value 0 is Null, which omits the element.
    /// </summary>
    [GuidAttribute("3975117A-2818-4301-AF89-AB8C8BF283AD")]
    [ComVisible(true)]
    public enum EsigibilitaIVAType
    {
        Null = 0,

        D = 1,

        I = 2,

        S = 3
    }
}
