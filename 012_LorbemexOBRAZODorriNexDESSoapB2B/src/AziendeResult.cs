/*
 * Holds a read-only list of mapped companies and a total count that can exceed the list's length.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using System.Collections.ObjectModel;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    public class AziendeResult : IAziendeResult
    {
        public ReadOnlyCollection<IAziendeResultItem> Aziende { get; set; }
        public long NumeroTotaleAziende { get; set; }
    }
}
