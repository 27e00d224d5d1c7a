/*
 * Declares a job typed over IAuthenticationInfo, a string and a nullable DateTime. It reports
 * through LetturaCompleted.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using SeltaRen.Event;

namespace SeltaRen.Service
{
    public interface ILeggiDatiAziendaJob
        : IJob<IAuthenticationInfo, string, DateTime?>
    {
        event EventHandler<LetturaAziendaCompletedEventArgs> LetturaCompleted;
    }
}
