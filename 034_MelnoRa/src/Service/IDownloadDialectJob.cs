/*
 * Job contract over authentication info and a nullable date, with a completion event carrying an
 * item or an error.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using MelnoRa.Event;

namespace MelnoRa.Service
{
    public interface IDownloadDialectJob : IJob<IAuthenticationInfo, DateTime?>
    {
        event EventHandler<DialectDownloadedEventArgs> DownloadDialectCompleted;
    }
}
