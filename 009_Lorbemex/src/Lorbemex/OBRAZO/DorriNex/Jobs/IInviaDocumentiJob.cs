/*
 * Job over a list of strings, callable asynchronously via IJob or synchronously via DoWork.
 */
using System.Collections.Generic;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IInviaDocumentiJob : IJob<IAuthenticationInfo, IList<string>, int, CancellationToken>
    {
        void DoWork(IAuthenticationInfo p1, IList<string> p2, int p4, CancellationToken p5);
    }
}
