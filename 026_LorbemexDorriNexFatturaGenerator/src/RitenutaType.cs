using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// It has a single code, so the element is either present with SI or left out.
    /// </summary>
    [GuidAttribute("621F3651-0A18-415A-BBC5-17A36F328090")]
    [ComVisible(true)]
    public enum RitenutaType
    {
        Undefined = 0,

        Null = 0,

        SI = 1
    }
}
