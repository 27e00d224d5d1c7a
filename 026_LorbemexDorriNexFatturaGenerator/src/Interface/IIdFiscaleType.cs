/*
 * Declares a COM contract of two read-write strings, IdPaese and IdCodice. The interface enforces
 * no format on either one.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("26A60C89-C8BB-4FB3-90F8-45C137F290AB")]
    public interface IIdFiscaleType
    {    
        string IdPaese { get; set; }

        string IdCodice { get; set; }
    }
}
