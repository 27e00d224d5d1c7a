/*
 * Exposes one event, DocumentStatusChanged, and five cancellable runs that differ by scope: a
 * general run, a full sync, a partial sync from a given time, a single sync by Guid, and a full
 * sync limited to one branch id.
 */
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    public interface IHubNotifier
    {

        event EventHandlerAsync <DocumentStatusChangedArgs > DocumentStatusChanged;

        Task RunAsync(SvcIdentità identity, CancellationToken token); 
        Task RunFullSynchronizationAsync(SvcIdentità identity, CancellationToken token);
        Task RunPartialSynchronizationAsync(SvcIdentità identity, DateTime fromDateTime, CancellationToken token);
        Task RunSingleSynchronizationAsync(SvcIdentità identity, Guid id, CancellationToken token);
        Task RunFullSynchronizationByBranchAsync(SvcIdentità identity, int idFiliale, CancellationToken token);
    }
}
