/*
 * Plain address record for a legal seat or an office; the fields are strings taken from the
 * service and may be null.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    public class Sede : ISede
    {
        public string Cap { get; set; }
        public string Citta { get; set; }
        public string Indirizzo { get; set; }
        public string Nazione { get; set; }
        public string Provincia { get; set; }
    }
}
