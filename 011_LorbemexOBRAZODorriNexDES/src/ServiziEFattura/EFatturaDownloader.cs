using Lorbemex.OBRAZO.DorriNex.DES.Model;
using NLog;
using System;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    /// <summary>
    /// Permette il download dei dati di fatturazione elettronica della piattaforma DorriNex.
    /// </summary>
    public class EFatturaDownloader : IEFatturaDownloader
    {
        #region EventiPubblici

        /// <summary>
        /// Occorre quando viene terminato il download del dialetto.
        /// </summary>
        public event EventHandlerAsync<DownloadDialectCompletedEventArgs> DownloadDialectCompleted;

        #endregion EventiPubblici

        #region Metodi

        /// <summary>
        /// Never throws on service failure: the error is delivered through DownloadDialectCompleted
        /// instead, so callers must subscribe to learn the outcome.
        /// </summary>
        public async Task DownloadDialectAsync(SvcIdentità identity, DateTime? dataRiferimento)
        {
            LOGGER.Trace($"Inizio del metodo {nameof(DownloadDialectAsync)}");
            try
            {
                // Reads identity.Id before the call, so a null identity throws here and is
                // reported through the event as an error.
                LOGGER.Debug("Richiesta di download del dialetto richiesta dall'id '{0}' in corso...", identity.Id);

                IDownloadDialectItem result = await _efatturaService.DownloadDialectAsync(identity, dataRiferimento);

                LOGGER.Debug("Il dialetto richiesto dall'id utente '{0}' è stato ricevuto correttamente.", identity.Id);

                await OnDownloadDialectCompleted(new DownloadDialectCompletedEventArgs(identity, result));
            }
            catch (Exception ex)
            {
                // The event is raised before the warning is logged; if a handler throws here, the
                // exception escapes and the warning is not written.
                await OnDownloadDialectCompleted(new DownloadDialectCompletedEventArgs(identity, ex));

                LOGGER.Warn(ex, "Si è verificato un errore.");
            }
            LOGGER.Trace($"Fine del metodo {nameof(DownloadDialectAsync)}");
        }

        /// <summary>
        /// Legge dalla piattaforma DorriNex la versione di fatturaPA attiva.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <returns>La versione attiva.</returns>
        public async Task<IVersion> ReadActualVersionAsync(SvcIdentità identity)
        {
            LOGGER.Trace($"Inizio del metodo {nameof(ReadActualVersionAsync)}");
            // Unlike DownloadDialectAsync, failures here propagate to the caller and no event is
            // raised.
            return await _efatturaService.ReadActualVersionAsync(identity);
        }

        /// <summary>
        /// Scatena l'evento DownloadDialectCompleted per comunicare ad eventuali ascoltatori il completamento del download del dialetto.
        /// </summary>
        /// <param name="args">Dati del download del dialetto utilizzato.</param>
        protected virtual Task OnDownloadDialectCompleted(DownloadDialectCompletedEventArgs args)
        {
            // Copies the delegate to a local so a concurrent unsubscribe cannot null it between
            // the check and the call.
            EventHandlerAsync<DownloadDialectCompletedEventArgs> handler = DownloadDialectCompleted;
            if (handler != null)
            {
                return handler(this, args);
            }
            // With no subscribers an already completed task is returned, so awaiting it never
            // blocks.
            return Task.FromResult(true);
        }

        #endregion Metodi

        #region CampiPrivati

        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        private IEFatturaWebService _efatturaService;

        #endregion CampiPrivati

        #region Costruttori

        public EFatturaDownloader(IEFatturaWebService eFatturaService)
        {
            _efatturaService = eFatturaService;
        }

        #endregion Costruttori
    }
}
