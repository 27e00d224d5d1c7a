/*
 * Codes RT01 and RT02 with values 1 and 2; Null is the 0 default.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("702AADDE-B6B0-4227-AB11-7CE089ECE029")]
    [ComVisible(true)]
    public enum TipoRitenutaType
    {
        Null = 0,

        RT01 = 1,

        RT02 = 2
    }
}
