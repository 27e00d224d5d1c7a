using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// It has a single code, so the element is either present with SI or left out.
    /// </summary>
    [GuidAttribute("5D8ECCD0-2BCF-470E-AC25-05719B5542DD")]
    [ComVisible(true)]
    public enum BolloVirtualeType
    {
        Undefined = 0,

        SI = 1
    }
}
