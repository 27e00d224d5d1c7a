/*
 * Asks the hub to download every stored document whose channel type, status and unread-signed-file
 * flag match the query, sending the hub ids with credentials built from the authentication info.
 * The constructor subscribes a handler to the hub's completion event, so results arrive through
 * that handler rather than from DoWorkAsync. For each successful download, the handler stores the
 * bytes as the signed data and clears the flag, which keeps the document out of later queries.
 */
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Job that start to download all new signed file.
    /// </summary>
    public class DownloadFepaJob : IDownloadFepaJob
    {
        IActivityHistoryWriter _activityHistoryWriter;
        DorriNexDbContext _dbContext;
        IHub _hub;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DownloadFepaJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext) {
            _activityHistoryWriter = activityHistoryWriter;
            _hub = hub;
            _dbContext = dbContext;

            // Each constructed instance adds its own handler, and that handler shares this
            // instance's context.
            _hub.DownloadDocumentCompleted += DownloadDocumentCompleted;
        }

        /// <summary>
        /// Download Fepa Job
        /// </summary>
        /// <param name="auth">Istance of IAuthenticationInfo</param>
        /// <param name="token">Cancel asynchronous download</param>
        public async Task DoWorkAsync(IAuthenticationInfo auth, CancellationToken token) {
            // The id list is fully loaded before the hub call; each matching row must have a
            // HubID, or Value throws.
            await _hub.DownloadDocumentsAsync(
                new SvcIdentità { appName = auth.AppName, Id = auth.Id, SecurityToken = auth.SecurityToken },
                await _dbContext.HUB_Documento
                                .Where(x => x.IDTipoCanale == 1 &&
                                            (x.IDStatoDocumento == 9 ||
                                             x.IDStatoDocumento == 13) &&
                                            x.UnreadSignedFile)
                                .Select(x => x.HubID.Value)
                                .ToListAsync(),
                token);
        }

        /// <summary>
        /// Update file data after download has done.
        /// </summary>
        async Task DownloadDocumentCompleted(object sender, DownloadDocumentCompletedEventArgs e) {
            // A failed download leaves UnreadSignedFile set, so the document is queried again on a
            // later run.
            if (e.Error != null) return;
            // SingleOrDefaultAsync throws if two rows share the hub id; both Includes load the
            // binary data that is assigned below.
            var hubDoc = await _dbContext.HUB_Documento
                                         .Where(x => x.HubID.Value == e.Document.Id)
                                         .Include(x => x.DocExchange)
                                         .Include(x => x.DocExchange.BinaryData)
                                         .SingleOrDefaultAsync();

            // Unknown ids are skipped; one save commits the bytes and the cleared flag together.
            if (hubDoc != null) {
                hubDoc.DocExchange.BinaryData.DocSigned = e.Document.FileData;
                hubDoc.UnreadSignedFile = false;
                await _dbContext.SaveChangesAsync();
            }
        }
    }
}
