/*
 * Exposes to COM three identification properties: an IdFiscaleType, a string CodiceFiscale and an
 * AnagraficaType. The same three appear in every DatiAnagrafici interface in this document.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("03BD6CC9-72D7-4D66-BEC8-E8C41AAB175B")]
    public interface IDatiAnagraficiCessionarioType
    {
        IdFiscaleType IdFiscaleIVA { get; set; }

        string CodiceFiscale { get; set; }

        AnagraficaType Anagrafica { get; set; }
    }
}
