/*
 * Declares a job typed over IAuthenticationInfo and a string. It reports its result through
 * LetturaCompleted.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using SeltaRen.Event;

namespace SeltaRen.Service
{
    public interface ILeggiDatiCommercialistiJob
        : IJob<IAuthenticationInfo, string>
    {
        event EventHandler<LetturaCommercialistiCompletedEventArgs> LetturaCompleted;
    }
}
