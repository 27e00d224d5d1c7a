/*
 * Plain mutable data holders that implement the service model interfaces and are filled by the
 * SOAP wrapper from a downloaded dialect. They hold no logic, and their lists stay null until
 * assigned.
 */
using System.Collections.Generic;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura
{
    /// <summary>
    /// A generic code and description pair, reused for every simple code table from incoterms to
    /// document types.
    /// </summary>
    public class Codifica : ICodifica
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
    }

    public class Dialect : IDialect
    {
        public List<ICodiceIva> CodiciIVA { get; set; }
        public List<ICodifica> Incoterms { get; set; }
        public List<ICodifica> ScontiMaggiorazioni { get; set; }
        public List<ICodifica> SpeseAccessorie { get; set; }
        public List<ITipoPagamento> TipiPagamento { get; set; }
        public ITipologiaDiVendita TipologiaDiVendita { get; set; }
        public string Versione { get; set; }
    }

    public class DownloadDialectItem : IDownloadDialectItem
    {
        public IDialect Dialetto { get; set; }
        public IVersion Versione { get; set; }
    }

    /// <summary>
    /// Groups the three sale-type tables nested under the dialect.
    /// </summary>
    public class TipologiaDiVendita : ITipologiaDiVendita
    {
        public List<ICodifica> Caratteristiche { get; set; }
        public List<ICodifica> TipiDocumento { get; set; }
        public List<ICodifica> TrattamentiFiscali { get; set; }
    }
}
