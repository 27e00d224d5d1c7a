/*
 * Codes CC and TZ with values 1 and 2 for COM clients; Default 0 is what an unassigned field
 * holds.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("49FCF539-4FB6-4D2A-8F21-C95CCAE3F93C")]
    [ComVisible(true)]
    public enum SoggettoEmittenteType
    {
        Default = 0,

        CC = 1,

        TZ = 2
    }
}
