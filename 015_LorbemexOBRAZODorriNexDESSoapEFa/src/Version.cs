using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura
{
    /// <summary>
    /// Intestazione della versione delle tabelle attiva sul servizio.
    /// </summary>
    public class Version : IVersion
    {
        public string Versione { get; set; }
        public string Stato { get; set; }
        public string Descrizione { get; set; }
        public DateTime ValidoDa { get; set; }
        public DateTime ValidoA { get; set; }
    }
}
