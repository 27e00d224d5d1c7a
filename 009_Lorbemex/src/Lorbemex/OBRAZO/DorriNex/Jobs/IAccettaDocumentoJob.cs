/*
 * Five-argument job callable both asynchronously through IJob and synchronously through DoWork,
 * with identical arguments.
 */
using System;
using System.Security.Principal;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IAccettaDocumentoJob : IJob<IAuthenticationInfo, Guid, string, int, CancellationToken>
    {
        void DoWork(IAuthenticationInfo p1, Guid p2, string p3, int p4, CancellationToken p5);
    }
}
