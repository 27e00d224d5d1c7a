/*
 * Job over a list of Guids, callable asynchronously via IJob or synchronously through DoWork with
 * the same arguments.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IConfermaDocumentoJob : IJob<IAuthenticationInfo, IList<Guid>, int, CancellationToken>
    {
        void DoWork(IAuthenticationInfo p1, IList<Guid> p2, int p4, CancellationToken p5);
    }
}
