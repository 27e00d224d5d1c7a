/*
 * Payment condition codes for COM clients; Undefined is 0, the value any unassigned field holds.
 */
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [GuidAttribute("FE2BB59C-2BFD-4AA7-98D9-418004710E0D")]
    [ComVisible(true)]
    public enum CondizioniPagamentoType
    {
        Undefined = 0,

        TP01 = 1,

        TP02 = 2,

        TP03 = 3,
    }
}
