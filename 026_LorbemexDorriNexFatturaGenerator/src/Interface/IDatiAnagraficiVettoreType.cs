/*
 * Extends the common three identification properties with one more string, NumeroLicenzaGuida, and
 * exposes them to COM under its own interface ID.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("55A0F119-3086-4A4F-BDD9-1FE92F857D0B")]
    public interface IDatiAnagraficiVettoreType
    {
        IdFiscaleType IdFiscaleIVA { get; set; }

        string CodiceFiscale { get; set; }

        AnagraficaType Anagrafica { get; set; }

        string NumeroLicenzaGuida { get; set; }
    }
}
