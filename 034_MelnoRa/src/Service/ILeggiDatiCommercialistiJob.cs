using Lorbemex.OBRAZO.DorriNex.Jobs;
using MelnoRa.Event;

namespace MelnoRa.Service
{
    /// <summary>
    /// Contratto per il job di recupero dei dati aziendali da Hub
    /// </summary>
    public interface ILeggiDatiCommercialistiJob : IJob<IAuthenticationInfo, string>
    {
        /// <summary>
        /// Evento per la lettura dei dati aziendali completata
        /// </summary>
        event System.EventHandler<LetturaCommercialistiCompletedEventArgs> LetturaCompleted;
    }
}
