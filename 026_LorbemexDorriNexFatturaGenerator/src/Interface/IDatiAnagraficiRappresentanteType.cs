/*
 * Declares the same three identification properties as the other DatiAnagrafici interfaces, under
 * its own Guid, so COM sees it as a distinct interface.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("ABEA76F2-0E56-494B-8B18-92FAC958713A")]
    public interface IDatiAnagraficiRappresentanteType
    {
        IdFiscaleType IdFiscaleIVA { get; set; }

        string CodiceFiscale { get; set; }

        AnagraficaType Anagrafica { get; set; }
    }
}
