using System;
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
    /// Job that accepts one received document on the hub, with the given reason, and sets the
    /// matching local document of the company to "ACCETTATO". A failure is logged as a warning.
    /// </summary>
    public class AccettaDocumentoJob : IAccettaDocumentoJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        private const int TipoTrasferimento_Ricezione = 2;
        // ID dello stato documento "ACCETTATO"
        private const int StatoDocumento_Accettato = 18;

        public AccettaDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, Guid hubId, string motivazione, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            Guid idDoc = default(Guid);
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ACCETTAZIONE_AVVIO);
            try
            {
                SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
                await _Hub.AcceptFilesAsync(identity, hubId.ToString(), motivazione);

                HUB_Documento localHubDocumento = await DocumentoRicevuto(hubId, firmId).SingleOrDefaultAsync();
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    ImpostaAccettato(localHubDocumento);
                    await _dbContext.SaveChangesAsync();
                }
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.DOCUMENTO_ACCETTATO, idDoc);
                _Logger.Info("Il documento con Hub ID {0} è stato accettato.", hubId);
            }
            catch (Exception ex)
            {
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.ACCETTAZIONE_ERRORE, idDoc);
                _Logger.Warn(ex, string.Format("Errore durante l'accettazione del documento con Hub ID {0}.", hubId));
            }
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ACCETTAZIONE_FINE);
        }

        /// <summary>
        /// Synchronous version; the history writes are started without being awaited.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, Guid hubId, string motivazione, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            Guid idDoc = default(Guid);
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ACCETTAZIONE_AVVIO);
            try
            {
                SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
                _Hub.AcceptFiles(identity, hubId.ToString(), motivazione);

                HUB_Documento localHubDocumento = DocumentoRicevuto(hubId, firmId).SingleOrDefault();
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    ImpostaAccettato(localHubDocumento);
                    _dbContext.SaveChanges();
                }
                _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.DOCUMENTO_ACCETTATO, idDoc);
            }
            catch (Exception ex)
            {
                _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.ACCETTAZIONE_ERRORE, idDoc);
                _Logger.Warn(ex, string.Format("Errore durante l'accettazione del documento con Hub ID {0}.", hubId));
            }
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ACCETTAZIONE_FINE);
        }

        private IQueryable<HUB_Documento> DocumentoRicevuto(Guid hubId, int firmId)
        {
            return _dbContext.HUB_Documento.Where(hd => hd.HubID == hubId && hd.IDAzienda == firmId && hd.IDTipoTrasferimento == TipoTrasferimento_Ricezione);
        }

        private static void ImpostaAccettato(HUB_Documento documento)
        {
            documento.IDStatoDocumento = StatoDocumento_Accettato;
            documento.HubStato = "ACCETTATO";
            documento.HubStatoFinale = true;
            documento.TimestampHubStato = DateTime.Now;
        }
    }
}
