/*
 * Marks a single HUB_Documento row, chosen by hub id, firm and transfer type 2, with the state
 * held in StatoDocumento_ImportatoManualmente. The row must not be in the Errore state.
 * DoWorkAsync and DoWork take the same steps, one with async EF calls and the other with blocking
 * ones. Each writes a start entry, a success or warning entry and an end entry to the activity
 * history. Any exception in the lookup or save is caught and logged.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class ImportatoDocumentoJob : IImportatoDocumentoJob
    {

        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        // ID dello stato documento "IMPORTATO MANUALMENTE"
        private const int StatoDocumento_ImportatoManualmente = 25;
        // Id Azienda scelta nel form
        private int _firmId;

        public ImportatoDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        // Modifica esclusiva dell'id dello stato del documento con l'id dello stato "IMPORTATO MANUALMENTE"
        public async Task DoWorkAsync(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            // The query lambda reads the firm id from this field, so a second call on the same
            // instance replaces it.
            _firmId = firmId;
            // idDoc keeps its default value unless a row is found, and that value goes into the
            // success or warning entry.
            Guid idDoc = default(Guid);
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkImpostaStatoDoc_ImportatoManualmente, new object[] { });
            try
            {
                // Every state except Errore passes the filter, so a row that is already
                // ImportatoManualmente matches and gets the same value again. A row in Errore
                // never matches here. AzzeraStatoDocumentoJob moves Errore rows to Ricevuto, and
                // after that this job can match them. SingleOrDefaultAsync throws when more than
                // one row matches.
                HUB_Documento localHubDocumento = await _dbContext.HUB_Documento
                    .Where(hd => hd.HubID.Value == hubId && hd.IDAzienda == _firmId && hd.IDTipoTrasferimento == 2 &&
                                                            hd.IDStatoDocumento != (int)StatoDocumento.Errore)
                    .SingleOrDefaultAsync();
                // When no row matches, for example one in Errore, nothing is saved and the success
                // entry is still written.
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    localHubDocumento.IDStatoDocumento = StatoDocumento_ImportatoManualmente;
                    await _dbContext.SaveChangesAsync();
                }
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.ImportatoDocumentoCompletatoSuccesso, idDoc, new object[] { });
                _Logger.Info("Lo stato del documento con Agyo ID {0} è stato impostato ad 'Importato manualmente'.", hubId);
            }
            catch (Exception ex)
            {
                // The exception message is not passed to the activity entry. It appears only in
                // the NLog warning below.
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.ImportatoDocumentoCompletatoConErrore, idDoc, new object[] { });
                _Logger.Warn(ex, string.Format("Errore durante l'impostazione dello stato 'Importato manualmente' sul documento con Agyo ID {0}.", hubId));
            }
            // The end entry is written whether the try block succeeded or failed.
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkImpostaStatoDoc_ImportatoManualmente, new object[] { });
        }
        /// <summary>
        /// Same flow as DoWorkAsync, using SingleOrDefault and SaveChanges.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            _firmId = firmId;
            Guid idDoc = default(Guid);
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkImpostaStatoDoc_ImportatoManualmente, new object[] { });
            try
            {
                HUB_Documento localHubDocumento = _dbContext.HUB_Documento
                    .Where(hd => hd.HubID.Value == hubId && hd.IDAzienda == _firmId && hd.IDTipoTrasferimento == 2 &&
                                                            hd.IDStatoDocumento != (int)StatoDocumento.Errore)
                    .SingleOrDefault();
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    localHubDocumento.IDStatoDocumento = StatoDocumento_ImportatoManualmente;
                    _dbContext.SaveChanges();
                }
                _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.ImportatoDocumentoCompletatoSuccesso, idDoc, new object[] { });
                _Logger.Info("Lo stato del documento con Agyo ID {0} è stato impostato ad 'Importato manualmente'.", hubId);
            }
            catch (Exception ex)
            {
                _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.ImportatoDocumentoCompletatoConErrore, idDoc, new object[] { });
                _Logger.Warn(ex, string.Format("Errore durante l'impostazione dello stato 'Importato manualmente' sul documento con Agyo ID {0}.", hubId));
            }
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkImpostaStatoDoc_ImportatoManualmente, new object[] { });
        }
        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di IMPORTATO MANUALMENTE.");

                return true;
            }

            return false;
        }
    }
}
