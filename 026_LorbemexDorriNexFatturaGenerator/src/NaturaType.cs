/*
 * Codes N1 to N6 with values 1 to 6; Undefined is 0, the value an unassigned field holds.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("B86D621A-FA79-4CCE-BF92-FE27392F941F")]
    [ComVisible(true)]
    public enum NaturaType
    {
        Undefined = 0,

        N1 = 1,

        N2 = 2,

        N3 = 3,

        N4 = 4,

        N5 = 5,

        N6 = 6,
    }
}
