using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// All overloads take identity and token. They differ only in how the scope is chosen: a full
    /// or partial sync, one document, or one company branch.
    /// </summary>
    public interface ICambioStatoJob : IJob<IAuthenticationInfo, CancellationToken>
    { 
        //metodi per comparabilità con strategy - tutti con firma uguale a parte il parametro id
        Task DoWorkAsync(IAuthenticationInfo identità, bool fullSynchronization, CancellationToken token);
        Task DoWorkAsync(IAuthenticationInfo identità, Guid id, CancellationToken token);
        Task DoWorkAsync(IAuthenticationInfo identità, int idAzienda, int idFiliale, CancellationToken token);
    }
}
