using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Job that confirms to the hub, one at a time, the download of the given received documents
    /// and sets each matching local document of the company to "RICEVUTO", as the automatic
    /// confirmation of DownloadJob does. A failure is logged as a warning and the loop goes on.
    /// </summary>
    public class ConfermaDocumentoJob : IConfermaDocumentoJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        private const int TipoTrasferimento_Ricezione = 2;
        // ID dello stato documento "RICEVUTO"
        private const int StatoDocumento_Ricevuto = 10;

        public ConfermaDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, IList<Guid> hubIds, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CONFERMA_AVVIO);

            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            foreach (Guid hubId in hubIds)
            {
                Guid idDoc = default(Guid);
                try
                {
                    await _Hub.ConfirmDocumentsDownloadedAsync(identity, new List<Guid> { hubId });
                    HUB_Documento localHubDocumento = await DocumentoRicevuto(hubId, firmId).SingleOrDefaultAsync();
                    if (localHubDocumento != null)
                    {
                        idDoc = localHubDocumento.ID;
                        ImpostaRicevuto(localHubDocumento);
                        await _dbContext.SaveChangesAsync();
                    }
                    await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.DOCUMENTO_CONFERMATO, idDoc);
                    _Logger.Info("Il documento con Hub ID {0} è stato confermato correttamente.", hubId);
                }
                catch (Exception ex)
                {
                    await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.CONFERMA_ERRORE, idDoc);
                    _Logger.Warn(ex, $"Errore durante la conferma del documento con Hub ID {hubId}.");
                }
            }

            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CONFERMA_FINE);
        }

        /// <summary>
        /// Synchronous version; a service error is logged per document and the history writes are
        /// started without being awaited.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, IList<Guid> hubIds, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CONFERMA_AVVIO);

            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            foreach (Guid hubId in hubIds)
            {
                Guid idDoc = default(Guid);
                try
                {
                    _Hub.ConfirmDocumentsDownloaded(identity, new List<Guid> { hubId });
                    HUB_Documento localHubDocumento = DocumentoRicevuto(hubId, firmId).SingleOrDefault();
                    if (localHubDocumento != null)
                    {
                        idDoc = localHubDocumento.ID;
                        ImpostaRicevuto(localHubDocumento);
                        _dbContext.SaveChanges();
                    }
                    _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.DOCUMENTO_CONFERMATO, idDoc);
                }
                catch (Exception ex)
                {
                    _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.CONFERMA_ERRORE, idDoc);
                    _Logger.Warn(ex, $"Errore durante la conferma del documento con Hub ID {hubId}.");
                }
            }

            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CONFERMA_FINE);
        }

        /// <summary>
        /// Il documento ricevuto dell'azienda con quell'ID hub, se non è già stato importato (15).
        /// </summary>
        private IQueryable<HUB_Documento> DocumentoRicevuto(Guid hubId, int firmId)
        {
            return _dbContext.HUB_Documento.Where(hd => hd.HubID == hubId && hd.IDAzienda == firmId &&
                                                        hd.IDTipoTrasferimento == TipoTrasferimento_Ricezione && hd.IDStatoDocumento != 15);
        }

        private static void ImpostaRicevuto(HUB_Documento documento)
        {
            documento.IDStatoDocumento = StatoDocumento_Ricevuto;
            documento.HubStato = "RICEVUTO";
            documento.TimestampHubStato = DateTime.Now;
        }
    }
}
