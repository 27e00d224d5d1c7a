/*
 * Fetches hub messages for local documents still flagged with UnreadMessages and stores them as
 * DocExchangeResult rows. Each DoWorkAsync overload builds the same SvcIdentità from the caller's
 * auth, selects matching HUB_Documento IDs with a narrower or wider filter, and hands that ID list
 * to the injected downloader. Results come back through the downloader's DownloadMessagesCompleted
 * event, which the constructor subscribes to, so storing happens in the handler and not in
 * DoWorkAsync. Clearing UnreadMessages in that handler is what keeps a document out of later runs.
 */
namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using DES;
    using DES.Model;
    using DES.ServiziHub;
    using ActivityHistory;
    using Data;
    using NLog;

    public class DownloadMessagesJob : IDownloadMessagesJob
    {
        #region Static Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Fields

        private IActivityHistoryWriter _activityHistoryWriter;
        /// <summary>
        /// Used both to select documents in DoWorkAsync and, in the completion handler, to insert
        /// or update messages and clear the unread flag.
        /// </summary>
        private DorriNexDbContext _dbContext;
        private IHubMessagesDownloader _hubMessagesDownloader;

        #endregion

        #region Constructors and Destructors

        public DownloadMessagesJob(
            IActivityHistoryWriter activityHistoryWriter,
            IHubMessagesDownloader hubMessagesDownloader,
            DorriNexDbContext dbContext)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _hubMessagesDownloader = hubMessagesDownloader;
            _dbContext = dbContext;

            // Without this subscription downloaded messages would never be stored; the handler
            // runs each time the downloader raises the event, and the subscription keeps this job
            // reachable from the downloader.
            _hubMessagesDownloader.DownloadMessagesCompleted += DownloadMessagesCompleted;
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Download messages for documents with <code>IDTipoCanale = HUB</code> and <code>IDStatoDocumento in (9, 13, 18, 19, 20, 21, 22)</code>
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="token">The cancellation token associated with the asynchronous operation</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous download Job</returns>
        public async Task DoWorkAsync(IAuthenticationInfo auth, CancellationToken token)
        {
            // Every overload uses the same mapping, assigning the auth values to the service
            // identity sent with the download request.
            var identity = new SvcIdentità
                               {
                                   appName = auth.AppName,
                                   Id = auth.Id,
                                   SecurityToken = auth.SecurityToken
                               };
            // Only documents whose UnreadMessages flag is still set are picked, and only their IDs
            // are loaded; the status codes are matched by plain equality, so adding a status means
            // adding a comparison here and in the two filtered overloads below.
            var documents = await _dbContext.HUB_Documento.Where(x => x.IDTipoCanale == 1 && (x.IDStatoDocumento == 9 || x.IDStatoDocumento == 13 || x.IDStatoDocumento == 18 || x.IDStatoDocumento == 19 || x.IDStatoDocumento == 20 || x.IDStatoDocumento == 21 || x.IDStatoDocumento == 22) && x.UnreadMessages).Select(x => x.ID).ToListAsync();

            // An empty ID list is still passed on when nothing matches.
            await _hubMessagesDownloader.DownloadAsync(identity, documents, token);
        }

        /// <summary>
        /// Download messages for documents with <code>IDTipoCanale = HUB</code>, <code>IDAzienda = idAzienda</code> and <code>IDStatoDocumento in (9, 13, 18, 19, 20, 21, 22)</code>
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="idAzienda"></param>
        /// <param name="token">The cancellation token associated with the asynchronous operation</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous download Job</returns>
        public async Task DoWorkAsync(IAuthenticationInfo auth, int idAzienda, CancellationToken token)
        {
            var identity = new SvcIdentità
                               {
                                   appName = auth.AppName,
                                   Id = auth.Id,
                                   SecurityToken = auth.SecurityToken
                               };
            // Same filter as the parameterless overload, plus the match on IDAzienda.
            var documents = await _dbContext.HUB_Documento.Where(x => x.IDTipoCanale == 1 && x.IDAzienda == idAzienda && (x.IDStatoDocumento == 9 || x.IDStatoDocumento == 13 || x.IDStatoDocumento == 18 || x.IDStatoDocumento == 19 || x.IDStatoDocumento == 20 || x.IDStatoDocumento == 21 || x.IDStatoDocumento == 22) && x.UnreadMessages).Select(x => x.ID).ToListAsync();

            await _hubMessagesDownloader.DownloadAsync(identity, documents, token);
        }

        /// <summary>
        /// Download messages for documents with <code>IDTipoCanale = HUB</code>, <code>IDAzienda = idAzienda</code>, <code>IDFiliale = idFiliale</code> and <code>IDStatoDocumento in (9, 13, 18, 19, 20, 21, 22)</code>
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="idAzienda"></param>
        /// <param name="idFiliale"></param>
        /// <param name="token">The cancellation token associated with the asynchronous operation</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous download Job</returns>
        public async Task DoWorkAsync(IAuthenticationInfo auth, int idAzienda, int idFiliale, CancellationToken token)
        {
            var identity = new SvcIdentità
                               {
                                   appName = auth.AppName,
                                   Id = auth.Id,
                                   SecurityToken = auth.SecurityToken
                               };
            // idFiliale 0 means every branch, as in CambioStatoJob. Filtering by branch goes
            // through the document's Oggetto.Sezionale, so a document without them does not match.
            var documents = await _dbContext.HUB_Documento.Where(x => x.IDTipoCanale == 1 && x.IDAzienda == idAzienda && (idFiliale == 0 || x.Oggetto.Sezionale.IDFiliale == idFiliale) && (x.IDStatoDocumento == 9 || x.IDStatoDocumento == 13 || x.IDStatoDocumento == 18 || x.IDStatoDocumento == 19 || x.IDStatoDocumento == 20 || x.IDStatoDocumento == 21 || x.IDStatoDocumento == 22) && x.UnreadMessages).Select(x => x.ID).ToListAsync();

            await _hubMessagesDownloader.DownloadAsync(identity, documents, token);
        }

        /// <summary>
        /// Download messages for the document with <code>IDTipoCanale = HUB</code> and <code>ID = id</code>
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="token">The cancellation token associated with the asynchronous operation</param>
        /// <returns>A <see cref="Task"/> that represents the asynchronous download Job</returns>
        public async Task DoWorkAsync(IAuthenticationInfo auth, Guid id, CancellationToken token)
        {
            var identity = new SvcIdentità
                               {
                                   appName = auth.AppName,
                                   Id = auth.Id,
                                   SecurityToken = auth.SecurityToken
                               };
            // Unlike the other overloads this one ignores IDStatoDocumento, so a document in any
            // status is downloaded as long as it is on channel 1 and its UnreadMessages flag is
            // set; the list is empty once that flag has been cleared.
            var documents = await _dbContext.HUB_Documento.Where(x => x.IDTipoCanale == 1 && x.ID == id && x.UnreadMessages).Select(x => x.ID).ToListAsync();

            await _hubMessagesDownloader.DownloadAsync(identity, documents, token);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores the messages of one finished download for e.Document: each message is matched to
        /// an existing row by exchange ID, content name and SDI type, then inserted or overwritten,
        /// and finally the document's unread flag is cleared. Either early return below leaves
        /// UnreadMessages set, so the document is selected again on the next run.
        /// </summary>
        private async Task DownloadMessagesCompleted(object sender, DownloadMessagesCompletedEventArgs e)
        {
            // IDExchange is what the stored rows point to, so without it nothing can be attached;
            // this check comes first, so such a document is skipped even when the download also
            // failed.
            if (e.Document.IDExchange == null)
            {
                Logger.Debug("{0}|Document IDExchange is null.", "DownloadMessagesCompleted");
                return;
            }

            if (e.Error != null)
            {
                // Only logged, and nothing is saved for this event.
                Logger.Error(e.Error, "DownloadMessagesCompleted");
                return;
            }

            //  salva 
            foreach (SvcHubMessaggio message in e.Messages)
            {
                // SingleOrDefaultAsync throws when two stored rows share the same exchange, name
                // and SDI type, so that triple has to stay unique for the update path to work.
                var localMessage = await _dbContext.DocExchangeResult.Where(x => x.IDDocExchange == (int)e.Document.IDExchange && x.ContentName == message.Name && x.SdiType == message.SdiType).SingleOrDefaultAsync();

                if (localMessage == null)
                {
                    // IDs are assigned by hand as the current maximum plus one; the cast to int?
                    // makes an empty table yield null instead of throwing, e.g. max 41 gives 42,
                    // while an empty table gives 1 through the ?? below, and Content reuses the
                    // same ID.
                    int? maxId = await _dbContext.DocExchangeResult.MaxAsync(x => (int?)x.ID);
                    int? id = maxId == null ? (int?)null : maxId.Value + 1;

                    _dbContext.DocExchangeResult.Add(new DocExchangeResult()
                    {
                        ID = id ?? 1,
                        IDDocExchange = (int)e.Document.IDExchange,
                        Content = new DocExchangeResultContent()
                        {
                            ID = id ?? 1,
                            Data = message.Content
                        },

                        ContentFileTypeID = 10,

                        ContentName = message.Name,
                        ContentSize = (int)message.Size,
                        CreationDateTime = DateTime.Now,

                        Description = message.Description,

                        SdiID = message.SdiId,
                        SdiType = message.SdiType,

                        SourceID = message.Id,
                        SourceTimestamp = message.Timestamp,
                        SourceType = message.Type
                    });
                }
                else
                {
                    // An update keeps the row's ID and IDDocExchange and overwrites every value
                    // taken from the hub; CreationDateTime is reset to now, so it reflects the
                    // latest download and not the first.
                    localMessage.Content.Data = message.Content;

                    localMessage.ContentName = message.Name;
                    localMessage.ContentSize = (int)message.Size;
                    localMessage.CreationDateTime = DateTime.Now;

                    localMessage.Description = message.Description;

                    localMessage.SdiID = message.SdiId;
                    localMessage.SdiType = message.SdiType;

                    localMessage.SourceID = message.Id;
                    localMessage.SourceTimestamp = message.Timestamp;
                    localMessage.SourceType = message.Type;
                }

                // Saved per message, not once after the loop, because the next iteration's
                // MaxAsync reads the database: without this save, two new messages in one download
                // would get the same ID.
                await _dbContext.SaveChangesAsync();

                // One activity entry per message, written after its row is saved, whether the row
                // was inserted or updated.
                await _activityHistoryWriter.WriteInfoAsync(25, e.Document.ID, message.Id);
            }

            // Also reached when e.Messages is empty, so a download that returned no messages still
            // clears the flag.
            e.Document.UnreadMessages = false;
            await _dbContext.SaveChangesAsync();
        }

        #endregion
    }
}
