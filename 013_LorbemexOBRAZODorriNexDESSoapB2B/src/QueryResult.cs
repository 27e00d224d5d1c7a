using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using System.Collections.ObjectModel;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub
{
    /// <summary>
    /// One page of a hub query, with the totals over all pages.
    /// </summary>
    public class QueryResult : IQueryResult
    {
        public ReadOnlyCollection<IQueryResultItem> Documents { get; set; }
        public int TotalPages { get; set; }
        public long TotalElements { get; set; }
    }
}
