/*
 * Fetches hub messages for one Guid id, either all of them or, through the second overload,
 * starting from fromDate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.Model;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public interface IHubMessageWebService
    {
        Task<IEnumerable < SvcHubMessaggio >> DownloadMessages(SvcIdentità identity, Guid id);
        Task<IEnumerable<SvcHubMessaggio>> DownloadMessages(SvcIdentità identity, Guid id, DateTime fromDate);
    }
}
