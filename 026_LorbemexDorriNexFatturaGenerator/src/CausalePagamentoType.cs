using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    /// <summary>
    /// Payment reason of the withholding tax. Null is 0 and leaves the element out; the codes
    /// start at 1, and COM clients store these values.
    /// </summary>
    [GuidAttribute("378D6D5C-BF56-4CD2-9CA9-9AA7D3A01C64")]
    [ComVisible(true)]
    public enum CausalePagamentoType
    {
        Null = 0,

        A = 1, B, C, D, E, G, H, I, L, L1, M, M1, M2, N, O, O1, P, Q, R, S, T, U, V, V1, V2, W, X, Y, Z, ZO
    }
}
