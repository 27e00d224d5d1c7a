/*
 * Document type codes for COM clients, each valued at its suffix.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [GuidAttribute("1BCD8676-33E2-4B9B-8A47-B1F269703707")]
    [ComVisible(true)]
    public enum TipoDocumentoType
    {
        Undefined = 0,

        TD01 = 1,

        TD02 = 2,

        TD03 = 3,

        TD04 = 4,

        TD05 = 5,

        TD06 = 6,

        /// <summary>
        /// Values jump from 6 to 16 to follow the suffixes, so TD16 is 16 and the values 7 through
        /// 15 name no member.
        /// </summary>
        TD16 = 16,

        TD17 = 17,

        TD18 = 18,

        TD19 = 19,

        TD20 = 20,

        TD21 = 21,

        TD22 = 22,

        TD23 = 23,

        TD24 = 24,

        TD25 = 25,

        TD26 = 26,

        TD27 = 27
    }
}
