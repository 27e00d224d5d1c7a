/*
 * Fetches hub messages for stored documents, one document at a time, and passes each result to
 * DownloadMessagesCompleted subscribers. Ids are looked up through the database context. Only
 * documents that exist, have IDTipoCanale 1 and are flagged with unread messages are synchronized;
 * the rest are skipped without any event. Failures while fetching or handling become error events
 * instead of exceptions.
 */
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziHub
{
    [ExcludeFromCodeCoverage]
    public class HubMessagesDownloader : IHubMessagesDownloader
    {
        private static readonly NLog.ILogger LOGGER = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Used only to load documents by id; this class does not dispose it.
        /// </summary>
        private DorriNexDbContext _dbContext;
        private IHubMessageWebService _webService;

        /// <summary>
        /// Initializes a new instance of the <see cref="HubMessagesDownloader"/> class.
        /// </summary>
        /// <param name="webService">The web service.</param>
        public HubMessagesDownloader(IHubMessageWebService webService, DorriNexDbContext desDbContext)
        {
            _webService = webService;
            _dbContext = desDbContext;
        }

        /// <summary>
        /// Raised when the download messages operation is completed.
        /// </summary>
        public event EventHandlerAsync<DownloadMessagesCompletedEventArgs> DownloadMessagesCompleted;

        /// <summary>
        /// Downloads the messages of the given documents for the given identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="token">The token.</param>
        public async Task DownloadAsync(OBRAZO.DorriNex.DES.Model.SvcIdentità identity, IEnumerable<Guid> documentsIds, CancellationToken token)
        {
            LOGGER.Trace("DownloadAsync");
            foreach (Guid id in documentsIds)
            {
                // A failure in this lookup is not caught and ends the whole run.
                HUB_Documento document = await _dbContext.HUB_Documento.FindAsync(id);
                if ((document != null) && (document.IDTipoCanale == 1) && (document.UnreadMessages == true))
                {
                    await Synchronization(identity, document);
                }
            }
        }

        /// <summary>
        /// Called when the download messages is completed.
        /// </summary>
        protected virtual Task OnDownloadMessagesCompleted(DownloadMessagesCompletedEventArgs args)
        {
            LOGGER.Trace("OnDownloadMessagesCompleted");
            return DownloadMessagesCompleted?.Invoke(this, args) ?? Task.FromResult<bool>(true);
        }

        private async Task Synchronization(OBRAZO.DorriNex.DES.Model.SvcIdentità identity, HUB_Documento document)
        {
            try
            {
                // HubID.Value throws when HubID is null. That exception is reported through the
                // error event, like a service error.
                IEnumerable<Model.SvcHubMessaggio> messages = await _webService.DownloadMessages(identity, document.HubID.Value);
                // If a subscriber throws while handling this success event, the catch raises a
                // second, error event for the same document.
                await OnDownloadMessagesCompleted(new DownloadMessagesCompletedEventArgs(identity, document, messages, null));
            }
            catch (Exception ex)
            {
                // Exceptions thrown by handlers of this error event propagate out of
                // DownloadAsync.
                await OnDownloadMessagesCompleted(new DownloadMessagesCompletedEventArgs(identity, document, null, ex));
            }

        }

    }

}
