/*
 * One office in a tree. UfficiCollegati holds nested offices built recursively by the wrapper and
 * is null rather than empty when there are none.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    public class Ufficio : IUfficio
    {
        public DateTime DataUltimaModifica { get; set; }
        public string Descrizione { get; set; }
        public string Id { get; set; }
        public string IdAzienda { get; set; }
        public ISede Sede { get; set; }
        public IEnumerable<IUfficio> UfficiCollegati { get; set; }
    }
}
