/*
 * Declares a job typed over IAuthenticationInfo and a nullable DateTime. When it finishes, it
 * reports through DownloadDialectCompleted.
 */
using System;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using SeltaRen.Event;

namespace SeltaRen.Service
{
    public interface IDownloadDialectJob
        : IJob<IAuthenticationInfo, DateTime?>
    {
        event EventHandler<DialectDownloadedEventArgs> DownloadDialectCompleted;
    }
}
