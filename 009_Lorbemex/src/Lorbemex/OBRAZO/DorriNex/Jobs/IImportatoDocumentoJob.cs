/*
 * Job taking authentication, a Guid, an int and a token, callable asynchronously or synchronously.
 */
using System;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IImportatoDocumentoJob : IJob<IAuthenticationInfo, Guid, int, CancellationToken>
    {
        void DoWork(IAuthenticationInfo p1, Guid p2, int p3, CancellationToken p4);
    }
}
