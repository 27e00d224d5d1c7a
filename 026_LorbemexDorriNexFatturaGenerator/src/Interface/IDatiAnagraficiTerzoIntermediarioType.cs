/*
 * Carries the same three identification properties again. Only the interface ID set by its Guid
 * attribute tells it apart from its siblings for COM clients.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("CC5F6C6F-B46F-4B7E-B917-9A3831D42A16")]
    public interface IDatiAnagraficiTerzoIntermediarioType
    {
        IdFiscaleType IdFiscaleIVA { get; set; }

        string CodiceFiscale { get; set; }

        AnagraficaType Anagrafica { get; set; }
    }
}
