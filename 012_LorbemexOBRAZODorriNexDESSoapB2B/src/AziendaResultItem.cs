/*
 * Holds one company record mapped from the B2B registry service, with its legal seat and office
 * tree; Uffici is null when the company has no offices.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    public class AziendaResultItem : IAziendeResultItem
    {
        public string CodiceFiscale { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public string PartitaIva { get; set; }
        public string RagioneSociale { get; set; }
        public ISede SedeLegale { get; set; }
        public string Tipologia { get; set; }
        public List<IUfficio> Uffici { get; set; }
    }
}
