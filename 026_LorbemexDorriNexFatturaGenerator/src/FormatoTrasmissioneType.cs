/*
 * Transmission format codes for COM clients; Null is 0, so a field that is never assigned reads
 * Null.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("7E5BE4B6-07D3-4659-8807-AD1F2550F304")]
    [ComVisible(true)]
    public enum FormatoTrasmissioneType
    {
        Null = 0,

        SDI11 = 1,

        FPR12 = 2,

        FPA12 = 3
    }
}
