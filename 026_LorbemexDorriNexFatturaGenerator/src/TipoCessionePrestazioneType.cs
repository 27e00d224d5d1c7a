/*
 * Codes SC, PR, AB and AC with values 1 to 4, and Null as the 0 default.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("EE7C86F3-6FF4-43BE-BA85-8B77BF0BF36D")]
    [ComVisible(true)]
    public enum TipoCessionePrestazioneType
    {
        Null = 0,

        SC = 1,

        PR = 2,

        AB = 3,

        AC = 4,
    }
}
