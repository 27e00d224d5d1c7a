/*
 * Handles a document-deletion request by writing activity history entries. DoWorkAsync and DoWork
 * both store the firm id and then write a start entry followed by a deleted-successfully entry.
 * Neither method queries or changes the database or calls the hub, and nothing here can turn the
 * outcome into a warning.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class EliminaDocumentoJob : IEliminaDocumentoJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;
        private IHub _Hub;

        // Id Azienda scelta nel form
        private int _firmId;

        public EliminaDocumentoJob(IActivityHistoryWriter activityHistoryWriter, IHub hub, DorriNexDbContext dbContext)
        {
            _Hub = hub;
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }
        public async Task DoWorkAsync(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            _firmId = firmId;
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkDeleteDocument, new object[] { });
            // The success entry is written straight after the start entry. It carries no document
            // id and depends on no check.
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.DocumentoEliminatoSuccesso, new object[] { });
        }
        /// <summary>
        /// Writes the same two entries as DoWorkAsync, without awaiting them.
        /// </summary>
        public void DoWork(IAuthenticationInfo authInfo, Guid hubId, int firmId, CancellationToken token)
        {
            _Logger.Trace("DoWork");
            _firmId = firmId;
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.InizioMessaggioWorkDeleteDocument, new object[] { });
            _activityHistoryWriter.WriteInfoAsync(ActivityHistoryMessages.DocumentoEliminatoSuccesso, new object[] { });
        }
        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di ELIMINA.");

                return true;
            }

            return false;
        }
    }
}
