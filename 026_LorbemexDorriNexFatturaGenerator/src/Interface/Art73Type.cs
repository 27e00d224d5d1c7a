using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    /// <summary>
    /// It has a single code, so the element is either present with SI or left out.
    /// </summary>
    [GuidAttribute("62E832F5-B430-4840-9AD7-F67796B9B294")]
    [ComVisible(true)]
    public enum Art73Type
    {
        Undefined = 0,

        SI = 1
    }
}
