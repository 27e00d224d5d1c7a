/*
 * Moves every HUB_Documento in status 10, the code HubStatusHelper gives for RICEVUTO, to status
 * 15, which that map never produces, in one batch regardless of channel or company.
 */
namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ActivityHistory;
    using Data;
    using NLog;

    public class ImportazioneJob : IImportazioneJob
    {
        #region Static Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Fields

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;

        #endregion

        #region Constructors and Destructors

        public ImportazioneJob(
            IActivityHistoryWriter activityHistoryWriter,
            DorriNexDbContext dbContext)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        #endregion

        #region Interface Implementations

        public async Task DoWorkAsync(CancellationToken token)
        {
            // Matching documents are loaded as tracked entities, so one SaveChangesAsync below
            // writes every change; when none match, the save has nothing to write.
            var docs = await _dbContext.HUB_Documento.Where(x => x.IDStatoDocumento == 10).ToListAsync();
            foreach (var doc in docs)
            {
                doc.IDStatoDocumento = 15;
            }

            await _dbContext.SaveChangesAsync();
        }

        #endregion
    }
}
