/*
 * Job contract over authentication info, a string and a nullable date, with a completion event
 * carrying a company item or an error.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using MelnoRa.Event;

namespace MelnoRa.Service
{
    public interface ILeggiDatiAziendaJob:IJob<IAuthenticationInfo, string, DateTime?>
    {
        event EventHandler<LetturaAziendaCompletedEventArgs> LetturaCompleted;
    }
}
