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
    /// Job that rejects one received document on the hub with the reason given by the user, and
    /// sets the matching local document of the company to "RIFIUTATO", keeping the reason. A
    /// failure is logged as a warning.
    /// </summary>
    public class RifiutaDocumentoJob : IRifiutaDocumentoJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        private const int TipoTrasferimento_Ricezione = 2;
        // ID dello stato documento "RIFIUTATO"
        private const int StatoDocumento_Rifiutato = 13;

        public RifiutaDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, Guid hubId, string motivazioneRifiuto, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            Guid idDoc = default(Guid);
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.RIFIUTO_AVVIO);
            try
            {
                SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };
                await _Hub.RejectFilesAsync(identity, hubId.ToString(), motivazioneRifiuto);

                HUB_Documento localHubDocumento = await _dbContext.HUB_Documento
                    .Where(hd => hd.HubID == hubId && hd.IDAzienda == firmId && hd.IDTipoTrasferimento == TipoTrasferimento_Ricezione)
                    .SingleOrDefaultAsync();
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    localHubDocumento.IDStatoDocumento = StatoDocumento_Rifiutato;
                    localHubDocumento.HubStato = "RIFIUTATO";
                    localHubDocumento.HubStatoFinale = true;
                    localHubDocumento.TimestampHubStato = DateTime.Now;
                    localHubDocumento.MotivazioneRifiuto = motivazioneRifiuto;
                    await _dbContext.SaveChangesAsync();
                }
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.DOCUMENTO_RIFIUTATO, idDoc);
                _Logger.Info("Il documento con Hub ID {0} è stato rifiutato.", hubId);
            }
            catch (Exception ex)
            {
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.RIFIUTO_ERRORE, idDoc);
                _Logger.Warn(ex, string.Format("Errore durante il rifiuto del documento con Hub ID {0}.", hubId));
            }
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.RIFIUTO_FINE);
        }
    }
}
