/*
 * Declares six read-write strings over COM. Even CAP and NumeroCivico are strings, so a value such
 * as 00100 keeps its leading zeros.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("C179AD5B-9A90-44BE-9B72-2CFCA20C15B7")]
    public interface IIndirizzoType
    {    
        string Indirizzo { get; set; }

        string NumeroCivico { get; set; }

        string CAP { get; set; }

        string Comune { get; set; }

        string Provincia { get; set; }

        string Nazione { get; set; }
    }
}
