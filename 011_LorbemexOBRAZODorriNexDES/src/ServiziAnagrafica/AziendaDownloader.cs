using Lorbemex.OBRAZO.DorriNex.DES.Model;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Permette il download dei dati dell'anagrafica aziende della piattaforma DorriNex.
    /// </summary>
    public class AziendaDownloader : IAziendaDownloader
    {
        #region CampiPrivati

        private IAziendaWebService _aziendaService;

        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        #endregion CampiPrivati

        #region Costruttori

        public AziendaDownloader(IAziendaWebService aziendaService)
        {
            _aziendaService = aziendaService;
        }

        #endregion Costruttori

        #region EventiPubblici

        /// <summary>
        /// Occorre quando viene terminato il download dei dati relativi a un'azienda.
        /// </summary>
        public event EventHandlerAsync<DownloadAziendaCompletedEventArgs> DownloadAziendaCompleted;

        /// <summary>
        /// Occorre quando vengono terminati i download di tutte azienda specificata.
        /// </summary>
        public event EventHandlerAsync<DownloadCompletedEventArgs> DownloadCompleted;

        /// <summary>
        /// Occorre quando viene terminato il download dei dati relativi a un insieme di destinazioni.
        /// </summary>
        public event EventHandlerAsync<DownloadDestinazioniCompletedEventArgs> DownloadDestinazioniCompleted;

        #endregion EventiPubblici

        #region Metodi

        /// <summary>
        /// Effettua il download dei dati relativi a un'azienda.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="identificativoAzienda">Identificativo dell'azienda per la quale ricevere tutti i dati contenuti nel server.</param>
        /// <param name="dataUltimaModifica">La data dell'ultima modifica. Se impostato, il download avrà luogo solo se sono presenti
        /// dati per l'azienda specificata modificati dopo tale data.</param>
        public async Task DownloadAziendaAsync(SvcIdentità identity, string identificativoAzienda, DateTime? dataUltimaModifica = null)
        {
            // Failures are reported through DownloadAziendaCompleted rather than thrown, so
            // callers must subscribe to see the outcome.
            LOGGER.Trace($"Inizio del metodo {nameof(DownloadAziendaAsync)}");
            try
            {
                AziendaFilter filter = new AziendaFilter()
                {
                    IdentificativiAziende = new List<string> { identificativoAzienda },
                    DataUltimaModifica = dataUltimaModifica
                };

                LOGGER.Debug("Richiesta di download dei dati dell'azienda '{0}' in corso...", identificativoAzienda);

                IAziendeResult result = await _aziendaService.ReadAziendeAsync(identity, filter);
                if (result != null)
                {
                    // Only the first result is taken, since the filter asks for a single company;
                    // an empty list throws here and is reported as an error event.
                    IAziendeResultItem azienda = result.Aziende[0];

                    LOGGER.Debug("I dati dell'azienda '{0}' sono stati ricevuti correttamente.", identificativoAzienda);

                    await OnDownloadAziendaCompleted(new DownloadAziendaCompletedEventArgs(identity, azienda));
                }
                else
                {
                    // A null result is reported as a success with a null Azienda and a null Error,
                    // so handlers cannot tell it from a normal outcome by Error alone.
                    await OnDownloadAziendaCompleted(new DownloadAziendaCompletedEventArgs(identity, null));
                }
            }
            catch (Exception ex)
            {
                // The error variant carries the requested id, since no company data exists to
                // identify it.
                await OnDownloadAziendaCompleted(new DownloadAziendaCompletedEventArgs(identity, identificativoAzienda, ex));

                LOGGER.Warn(ex, "Si è verificato un errore.");
            }
            LOGGER.Trace($"Fine del metodo {nameof(DownloadAziendaAsync)}");
        }

        /// <summary>
        /// Effettua il download dei dati relativi a azienda specificata.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="datiAziende">Filtri da applicare per il download.
        /// Se il parametro DataUltimaModifica viene impostato, il download avrà luogo solo se sono stati <b>aggiunti</b> o <b>modificati</b>
        /// dati relativi ai filtri impostati.</param>
        public async Task<IAziendeResult> DownLoadAziendeAsync(SvcIdentità identity, IEnumerable<IFiltroAzienda> datiAziende)
        {
            LOGGER.Trace($"Inizio del metodo {nameof(DownLoadAziendeAsync)}");

            //Se vengono richieste più aziende, viene presa come valida la data di ultima modifica dell'azienda con la data
            //di ultima modifica più recente.
            LOGGER.Debug("Inizio del ciclo sulla lista delle aziende da scaricare.");

            // Picks the filter with the latest date so a single date covers every company; e.g.
            // dates 1 March and 5 March give 5 March. Nulls sort last in descending order, and an
            // empty input gives null.
            IFiltroAzienda topFiltro = datiAziende.OrderByDescending(f => f.DataUltimaModifica).FirstOrDefault();

            AziendaFilter filter = new AziendaFilter
            {
                IdentificativiAziende = datiAziende.Select(f => f.IdentificativoAzienda).ToList(),
                DataUltimaModifica = topFiltro?.DataUltimaModifica
            };

            LOGGER.Debug("Richiesta di download delle aziende specificate in corso...");

            // Exceptions propagate to the caller; no event is raised by this method.
            return await _aziendaService.ReadAziendeAsync(identity, filter);
        }

        /// <summary>
        /// Richiede i dati dei commercialisti associati a un'azienda.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="identificativoAzienda">Identificativo dell'azienda per la quale ricevere la lista delle commercialisti.</param>
        public async Task<IAziendeResult> DownLoadCommercialistiAsync(SvcIdentità identity, string identificativoAzienda)
        {
            LOGGER.Trace($"Inizio del metodo {nameof(DownLoadCommercialistiAsync)}");

            LOGGER.Debug("Richiesta di download della lista dei commercialisti in corso...");
            // Exceptions propagate to the caller; no event is raised.
            return await _aziendaService.ReadCommercialistiAsync(identity, identificativoAzienda);
        }

        /// <summary>
        /// Scatena l'evento DownloadAziendaCompleted per comunicare ad eventuali ascoltatori la ricezione dei risultati dell'azienda richiesta.
        /// </summary>
        /// <param name="args">Dati dell'azienda ricevuti dal server.</param>
        protected virtual Task OnDownloadAziendaCompleted(DownloadAziendaCompletedEventArgs args)
        {
            // Local copy guards against a concurrent unsubscribe between the null check and the
            // call.
            EventHandlerAsync<DownloadAziendaCompletedEventArgs> handler = DownloadAziendaCompleted;
            if (handler != null)
            {
                return handler(this, args);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// Scatena l'evento DownloadCompleted per comunicare ad eventuali ascoltatori un'avvenuto successo nel download dei dati.
        /// </summary>
        /// <param name="args">Dati dell'azienda ricevuti dal server.</param>
        protected virtual Task OnDownloadCompleted(DownloadCompletedEventArgs args)
        {
            // Local copy guards against a concurrent unsubscribe between the null check and the
            // call.
            EventHandlerAsync<DownloadCompletedEventArgs> handler = DownloadCompleted;
            if (handler != null)
            {
                return handler(this, args);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// Scatena l'evento DownloadDestinazioniCompleted per comunicare ad eventuali ascoltatori la ricezione dei risultati delle destinazioni richieste.
        /// </summary>
        /// <param name="args">Dati delle destinazioni ricevute dal server.</param>
        protected virtual Task OnDownloadDestinazioniCompleted(DownloadDestinazioniCompletedEventArgs args)
        {
            // Local copy guards against a concurrent unsubscribe between the null check and the
            // call.
            EventHandlerAsync<DownloadDestinazioniCompletedEventArgs> handler = DownloadDestinazioniCompleted;
            if (handler != null)
            {
                return handler(this, args);
            }
            return Task.FromResult(true);
        }

        #endregion Metodi
    }
}
