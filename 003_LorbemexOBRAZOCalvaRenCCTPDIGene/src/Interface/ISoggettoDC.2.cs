/*
 * Declares a COM-visible party record whose six members, CodiceFiscale, Cognome, Nome,
 * Denominazione, IdPaese and PartitaIVA, are all independent string properties.
 */
namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [global::System.Runtime.InteropServices.GuidAttribute("11D3A2ED-90CF-4DF1-BDEC-4F65FDE7962F")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public interface ISoggettoDC
    {

        string CodiceFiscale { get; set; }

        string Cognome { get; set; }

        string Denominazione { get; set; }

        string IdPaese { get; set; }

        string Nome { get; set; }

        string PartitaIVA { get; set; }
    }
}
