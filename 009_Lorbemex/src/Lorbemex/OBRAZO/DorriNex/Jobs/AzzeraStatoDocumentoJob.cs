/*
 * Resets a single HUB_Documento row, chosen by hub id, firm and transfer type 2, to the state held
 * in StatoDocumento_Ricevuto. The reset applies only when the row is currently in the Errore or
 * ImportatoManualmente state. DoWorkAsync and DoWork take the same steps, one with async EF calls
 * and the other with blocking ones. Each writes a start entry, a success or warning entry and an
 * end entry to the activity history. Any exception in the lookup or save is caught and logged, so
 * it does not reach the caller.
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
    public class AzzeraStatoDocumentoJob : IAzzeraStatoDocumentoJob
    {

        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        // ID dello stato documento "RICEVUTO"
        private const int StatoDocumento_Ricevuto = 10;
        // Id Azienda scelta nel form
        private int _firmId;

        public AzzeraStatoDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        // Modifica esclusiva dell'id dello stato del documento con l'id dello stato "RICEVUTO"
        public async Task DoWorkAsync(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            // The query lambda reads the firm id from this field, so each call on a shared
            // instance overwrites the value used by the other call.
            _firmId = firmId;
            // idDoc keeps its default value unless a row is found, and that value is what the
            // success or warning entry carries.
            Guid idDoc = default(Guid);
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkAzzeraStatoDocumento, new object[] { });
            try
            {
                // Rows in any state other than Errore or ImportatoManualmente are not matched and
                // stay unchanged. ImportatoDocumentoJob sets the ImportatoManualmente state, and
                // this query can return such a row to Ricevuto. SingleOrDefaultAsync throws when
                // two rows match, and the catch turns that into a warning.
                HUB_Documento localHubDocumento = await _dbContext.HUB_Documento
                    .Where(hd => hd.HubID.Value == hubId && hd.IDAzienda == _firmId && hd.IDTipoTrasferimento == 2 &&
                                                            (hd.IDStatoDocumento == (int)StatoDocumento.Errore || hd.IDStatoDocumento == (int)StatoDocumento.ImportatoManualmente))
                    .SingleOrDefaultAsync();
                // When nothing matches, the method saves nothing and still writes the success
                // entry.
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    localHubDocumento.IDStatoDocumento = StatoDocumento_Ricevuto;
                    await _dbContext.SaveChangesAsync();
                }
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.AzzeraStatoDocumentoCompletatoSuccesso, idDoc, new object[] { });
                _Logger.Info("L'azzeramento dello stato del documento con Agyo ID {0} è stato completato.", hubId);
            }
            catch (Exception ex)
            {
                // Unlike the CCT archive job, this warning entry gets no arguments, so the
                // exception text reaches only the NLog warning.
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.AzzeraStatoDocumentoCompletatoConErrore, idDoc, new object[] { });
                _Logger.Warn(ex, string.Format("Errore durante l'azzeramento dello stato documento con Agyo ID {0}.", hubId));
            }
            // The end entry is written on both the success path and the failure path.
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkAzzeraStatoDocumento, new object[] { });
        }
        /// <summary>
        /// Same steps as DoWorkAsync, using SingleOrDefault and SaveChanges instead of their async
        /// forms.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            _firmId = firmId;
            Guid idDoc = default(Guid);
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkAzzeraStatoDocumento, new object[] { });
            try
            {
                HUB_Documento localHubDocumento = _dbContext.HUB_Documento
                    .Where(hd => hd.HubID.Value == hubId && hd.IDAzienda == _firmId && hd.IDTipoTrasferimento == 2 &&
                                                            (hd.IDStatoDocumento == (int)StatoDocumento.Errore || hd.IDStatoDocumento == (int)StatoDocumento.ImportatoManualmente))
                    .SingleOrDefault();
                if (localHubDocumento != null)
                {
                    idDoc = localHubDocumento.ID;
                    localHubDocumento.IDStatoDocumento = StatoDocumento_Ricevuto;
                    _dbContext.SaveChanges();
                }
                _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.AzzeraStatoDocumentoCompletatoSuccesso, idDoc, new object[] { });
                _Logger.Info("L'azzeramento dello stato del documento con Agyo ID {0} è stato completato.", hubId);
            }
            catch (Exception ex)
            {
                _activityHistoryWriter.WriteWarningAsync(ActivityHistoryMessages.AzzeraStatoDocumentoCompletatoConErrore, idDoc, new object[] { });
                _Logger.Warn(ex, string.Format("Errore durante l'azzeramento dello stato del documento con Agyo ID {0}.", hubId));
            }
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.FineMessaggioWorkAzzeraStatoDocumento, new object[] { });
        }
        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di AZZERA STATO.");

                return true;
            }

            return false;
        }
    }
}
