/*
 * Describes a versioned set of coded lookup lists; every list entry is an ICodifica, with
 * ICodiceIva and ITipoPagamento adding extra fields, and ITipologiaDiVendita groups three further
 * ICodifica lists under IDialect.
 */
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public interface ICodifica
    {
        string Codice { get; set; }
        string Descrizione { get; set; }
    }

    public interface  ICodiceIva : ICodifica
    {
        string DescrizioneCompleta { get; set; }
        string Natura { get; set; }
    }

    public interface ITipoPagamento : ICodifica  
    {
        string Modalita { get; set; }
    }

    public interface IDialect 
    {
        string Versione { get; set; }
        ITipologiaDiVendita TipologiaDiVendita { get; set; }
        /// <summary>
        /// The lists are settable List instances, so an implementer may leave any of them null
        /// unless it initialises them.
        /// </summary>
        List<ICodiceIva > CodiciIVA { get; set; }
        List<ICodifica > SpeseAccessorie { get; set; }
        List<ICodifica > Incoterms { get; set; }
        List<ITipoPagamento > TipiPagamento { get; set; }
        List<ICodifica > ScontiMaggiorazioni { get; set; }
    }
    public interface ITipologiaDiVendita 
    {
        List<ICodifica> Caratteristiche { get; set; }
        List<ICodifica> TipiDocumento { get; set; }
        List<ICodifica > TrattamentiFiscali { get; set; }
    }
}
