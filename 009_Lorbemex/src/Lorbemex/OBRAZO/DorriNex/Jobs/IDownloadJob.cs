/*
 * Async job over a list of Guids that raises DownloadDocumentoCompleted, carrying
 * DownloadDocumentoArgs, to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using Lorbemex.OBRAZO.DorriNex.DES;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IDownloadJob : IJob<IAuthenticationInfo, IList<Guid>, int, CancellationToken>
    {
        event EventHandler<DownloadDocumentoArgs> DownloadDocumentoCompleted;
    }
}
