/*
 * Declares a party record with a fixed COM GUID, exposing tax codes, country and name fields as
 * read-write strings.
 */
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{   
    [GuidAttribute("EA1DA2A4-F13B-45C8-AA0E-94930E94C789")]
    public interface ISoggetto
    {
        string CodiceFiscale { get; set; }

        string Cognome { get; set; }

        string Denominazione { get; set; }

        string IdPaese { get; set; }

        string Nome { get; set; }

        string PartitaIVA { get; set; }
    }
}
