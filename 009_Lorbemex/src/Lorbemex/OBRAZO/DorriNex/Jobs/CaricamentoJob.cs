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
    /// Job that uploads to the hub the given documents that extraction left in state 3 and, when
    /// idFileCSV is greater than zero, the CSV file (ImportFileCSV) with that ID. Each uploaded
    /// document takes the hub ID and the hub status (CARICATO gives state 4, which the status job
    /// then follows); a document whose upload fails goes to state 16 and is extracted again by the
    /// next run. Results arrive through the hub's completion events, which are subscribed once per
    /// instance.
    /// </summary>
    public class CaricamentoJob : ICaricamentoJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;
        // Vero durante il caricamento del file CSV, i cui errori arrivano senza documento.
        private bool _caricamentoCSV;

        // ID dello stato documento estratto, pronto per l'invio
        private const int StatoDocumento_Estratto = 3;
        // ID dello stato documento "ERRORE"
        private const int StatoDocumento_Errore = 16;

        public CaricamentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
            _Hub.UploadDocumentCompleted += Hub_UploadDocumentCompleted;
            _Hub.UploadCSVCompleted += Hub_UploadCSVCompleted;
        }

        public event EventHandler CaricamentoCompleted;
        public event EventHandler CaricamentoCSVCompleted;
        public event EventHandler<CaricamentoDocumentoArgs> CaricamentoDocumentoCompleted;

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, IEnumerable<Guid> ids, int idFileCSV, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CARICAMENTO_AVVIO);

            // L'identità porta anche le opzioni di invio.
            SvcIdentità identity = new SvcIdentità
            {
                appName = authInfo.AppName,
                Id = authInfo.Id,
                SecurityToken = authInfo.SecurityToken,
                cctAutoUpload = authInfo.cctAutoUpload,
                FirmType = authInfo.FirmType,
                EmailBody = authInfo.EmailBody,
                ConfermaAutomatica = authInfo.ConfermaAutomatica,
                AttivaDebug = authInfo.AttivaDebug,
                FlussoStore = authInfo.FlussoStore,
                DocsXFiliale = authInfo.DocsXFiliale,
                AllegaPDF = authInfo.AllegaPDF
            };

            List<Guid> idList = ids.ToList();
            List<Guid> daInviare = await _dbContext.HUB_Documento
                .Where(x => idList.Contains(x.ID) && x.IDStatoDocumento == StatoDocumento_Estratto)
                .Select(x => x.ID)
                .ToListAsync(token);
            if (daInviare.Count > 0)
                await _Hub.UploadDocumentsAsync(identity, daInviare, token);

            if (idFileCSV > 0 && !token.IsCancellationRequested)
            {
                _caricamentoCSV = true;
                try
                {
                    await _Hub.UploadFileCSV(identity, idFileCSV, token);
                }
                finally
                {
                    _caricamentoCSV = false;
                }
            }

            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CARICAMENTO_FINE);
            CaricamentoCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called for each document, sent or failed; a failure carries no hub document.
        /// </summary>
        private async Task Hub_UploadDocumentCompleted(object sender, UploadDocumentCompletedEventArgs e)
        {
            _Logger.Trace("Hub_UploadDocumentCompleted");
            HUB_Documento documento = e.Document;
            if (documento == null)
            {
                _Logger.Warn(e.Error, "Errore durante l'invio.");
                await _activityHistoryWriter.WriteErrorAsync(ActivityHistoryWriter.CARICAMENTO_MESSAGGIO, e.Error?.Message);
                if (_caricamentoCSV)
                    CaricamentoCSVCompleted?.Invoke(this, new CaricamentoCSVArgs(null, e.Error));
                return;
            }

            if (e.Error == null)
            {
                string stato = e.HubDocument.HubStatus?.Name ?? "CARICATO";
                documento.HubID = e.HubDocument.Id;
                documento.HubStato = stato;
                documento.IDStatoDocumento = HubStatusHelper.FromHubStatusToStatoDocumento(stato);
                documento.HubStatoFinale = HubStatusHelper.IsHubStatusFinal(stato);
                documento.TimestampHubStato = e.HubDocument.HubStatus?.Timestamp.ToLocalTime() ?? DateTime.Now;
                documento.TimestampStato = DateTime.Now;
                await _dbContext.SaveChangesAsync();

                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CARICAMENTO_DOC_INVIATO, documento.ID, documento.HubID);
                _Logger.Info("Il documento {0} è stato inviato. Hub ID {1}.", documento.ID, documento.HubID);
                CaricamentoDocumentoCompleted?.Invoke(this, new CaricamentoDocumentoArgs(documento));
            }
            else
            {
                documento.IDStatoDocumento = StatoDocumento_Errore;
                documento.TimestampStato = DateTime.Now;
                await _dbContext.SaveChangesAsync();

                await _activityHistoryWriter.WriteErrorAsync(ActivityHistoryWriter.CARICAMENTO_ERRORE, documento.ID);
                await _activityHistoryWriter.WriteErrorAsync(ActivityHistoryWriter.CARICAMENTO_MESSAGGIO, documento.ID, e.Error.Message);
                _Logger.Warn(e.Error, "Errore durante l'invio del documento {0}.", documento.ID);
                CaricamentoDocumentoCompleted?.Invoke(this, new CaricamentoDocumentoArgs(documento, e.Error));
            }
        }

        private async Task Hub_UploadCSVCompleted(object sender, UploadCSVCompletedEventArgs e)
        {
            _Logger.Trace("Hub_UploadCSVCompleted");
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.CARICAMENTO_DOC_INVIATO, e.HubDocument.HubId);
            CaricamentoCSVCompleted?.Invoke(this, new CaricamentoCSVArgs(e.CSV));
        }
    }
}
