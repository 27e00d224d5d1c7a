/*
 * Downloads messages for many document ids under a cancellation token; DownloadAsync returns a
 * bare Task, so DownloadMessagesCompleted is the interface's only route for results.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.Model;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public interface IHubMessagesDownloader
    {
        event EventHandlerAsync<DownloadMessagesCompletedEventArgs > DownloadMessagesCompleted;

        Task DownloadAsync(SvcIdentità identity, IEnumerable<Guid> documentsIds, CancellationToken token); 
    }
}
