using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Interfaccia del oggetto che permette il download dei dati dell'anagrafica aziende della piattaforma DorriNex.
    /// </summary>
    public interface IAziendaDownloader
    {
        #region EventiPubblici

        /// <summary>
        /// Occorre quando viene terminato il download dei dati relativi a un'azienda.
        /// </summary>
        event EventHandlerAsync<DownloadAziendaCompletedEventArgs> DownloadAziendaCompleted;

        /// <summary>
        /// Occorre quando vengono terminati i download di tutte azienda specificata.
        /// </summary>
        event EventHandlerAsync<DownloadCompletedEventArgs> DownloadCompleted;

        /// <summary>
        /// Occorre quando viene terminato il download dei dati relativi a un insieme di destinazioni.
        /// </summary>
        event EventHandlerAsync<DownloadDestinazioniCompletedEventArgs> DownloadDestinazioniCompleted;

        #endregion EventiPubblici

        #region Metodi

        /// <summary>
        /// Effettua il download dei dati relativi a un'azienda.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="identificativoAzienda">Identificativo dell'azienda per la quale ricevere tutti i dati contenuti nel server.</param>
        /// <param name="dataUltimaModifica">La data dell'ultima modifica. Se impostato, il download avrà luogo solo se sono presenti
        /// dati per l'azienda specificata modificati dopo tale data.</param>
        System.Threading.Tasks.Task DownloadAziendaAsync(SvcIdentità identity, string identificativoAzienda, DateTime? dataUltimaModifica = null);

        /// <summary>
        /// Effettua il download dei dati relativi a azienda specificata.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="datiAziende">Filtri da applicare per il download.
        /// Se il parametro DataUltimaModifica viene impostato, il download avrà luogo solo se sono stati <b>aggiunti</b> o <b>modificati</b>
        /// dati relativi ai filtri impostati.</param>
        System.Threading.Tasks.Task<IAziendeResult> DownLoadAziendeAsync(SvcIdentità identity, IEnumerable<IFiltroAzienda> datiAziende);

        /// <summary>
        /// Richiede i dati dei commercialisti associati a un'azienda.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="identificativoAzienda">Identificativo dell'azienda per la quale ricevere la lista delle commercialisti.</param>
        System.Threading.Tasks.Task<IAziendeResult> DownLoadCommercialistiAsync(SvcIdentità identity, string identificativoAzienda);

        #endregion Metodi
    }
}
