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
    /// Job that asks the hub, page by page, for the documents in status A_DISPOSIZIONE addressed to
    /// the company (the same query as the "documenti messi a disposizione" form) and records each
    /// one not yet known as a received document in state "A DISPOSIZIONE", without content. The
    /// download job then fills those records.
    /// </summary>
    public class DocumentiADisposizioneJob : IDocumentiADisposizioneJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        private const int TipoTrasferimento_Ricezione = 2;
        // ID dello stato documento "A DISPOSIZIONE"
        private const int StatoDocumento_ADisposizione = 9;

        public DocumentiADisposizioneJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.VERIFICA_DOWNLOAD_AVVIO);

            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            // Il destinatario è il codice fiscale dell'azienda con il suffisso "-ALL" (tutti gli uffici).
            Azienda azienda = await _dbContext.Azienda.Where(a => a.ID == firmId).SingleAsync();
            Anagrafica anagrafica = await _dbContext.Anagrafica.Where(a => a.ID == azienda.IDAnagrafica).SingleAsync();
            Filter filter = new Filter
            {
                StatusName = "A_DISPOSIZIONE",
                RecipientIds = new string[] { anagrafica.CodiceFiscale + "-ALL" }
            };

            int presenti = 0;
            int pagina = 0;
            IQueryResult result;
            do
            {
                try
                {
                    result = await _Hub.QueryAsync(identity, filter, pagina);
                }
                catch
                {
                    // Un errore dell'hub interrompe la verifica come un risultato nullo.
                    result = null;
                }
                if (result == null || IsCancellationRequested(token))
                {
                    await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.VERIFICA_DOWNLOAD_INTERROTTA);
                    return;
                }

                foreach (IQueryResultItem item in result.Documents)
                {
                    presenti++;
                    if (await _dbContext.HUB_Documento.AnyAsync(x => x.HubID == item.HubId && x.IDAzienda == firmId))
                        continue;

                    HUB_Documento documento = new HUB_Documento
                    {
                        ID = Guid.NewGuid(),
                        HubID = item.HubId,
                        IDAzienda = firmId,
                        IDTipoTrasferimento = TipoTrasferimento_Ricezione,
                        IDStatoDocumento = StatoDocumento_ADisposizione,
                        DataCreazione = DateTime.Now,
                        DataDocSuHUB = item.FileDate,
                        NumeroDocSuHUB = item.FileId,
                        Flusso = item.FlowType,
                        HubStato = item.HubStatus?.Name,
                        TimestampHubStato = item.HubStatus?.Timestamp.ToLocalTime(),
                        RecipientID = item.Recipient,
                        SenderID = item.Sender,
                        SenderName = item.SenderName,
                        TransmitterID = item.Transmitter
                    };
                    _dbContext.HUB_Documento.Add(documento);
                    await _dbContext.SaveChangesAsync();
                    await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.VERIFICA_DOWNLOAD_DOCUMENTO_A_DISPOSIZIONE, documento.ID);
                    _Logger.Info("Il documento con Hub ID {0} è a disposizione.", item.HubId);
                }
                pagina++;
            }
            while (pagina < result.TotalPages);

            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.VERIFICA_DOWNLOAD_FINE, presenti);
        }

        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di VERIFICA DOCUMENTI A DISPOSIZIONE.");

                return true;
            }

            return false;
        }
    }
}
