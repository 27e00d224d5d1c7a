/*
 * Runs a one-off sync of the Anagrafica records that are registered as Fornitore (type 3) for one
 * company, in the same sequence as the Cliente action. ExecuteAsync logs a start row, builds a web
 * service client from the configured AnagraficaServiceUri and a downloader over it, and opens a
 * DbContext through the service factory. In that scope it reads the matching IDs and hands them to
 * the sync job with TipoSincronizzazione.Fornitore, or logs that none exist. It then logs the
 * count and raises ExecuteCompleted. The broker registration made in the constructor is removed
 * only by Dispose().
 */
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public class AssociaVerificaFornitoriAction : IActionService
    {
        #region Private Fields

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private AsyncLazy<ITSHubConfiguration> _configuration;

        /// <summary>
        /// The IDTipoAnagrafica value that LeggiIdFornitori filters on; the Cliente action uses 2
        /// in the same query.
        /// </summary>
        private const int TipoAnagraficaFornitore = 3;

        /// <summary>
        /// Receives the DbContext created inside ExecuteAsync's using block, so the job is valid
        /// only within that block.
        /// </summary>
        private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;
        private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;
        private Func<string, IAziendaWebService> _aziendaWebServiceFactory;
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;
        /// <summary>
        /// Company that the fornitori query is limited to; it is set once in the constructor.
        /// </summary>
        private int _idAzienda;

        #endregion Private Fields

        #region Public Constructors

        public AssociaVerificaFornitoriAction(ServiceFactory serviceFactory,
                                            AsyncLazy<ITSHubConfiguration> configuration,
                                            Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> sincronizzaJobFactory,
                                            Func<string, IAziendaWebService> aziendaWebServiceFactory,
                                            Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory,
                                            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
                                            IEventBroker eventBroker,
                                            int idAzienda)
        {
            _authenticationInfo = authenticationInfo;
            _aziendaDownloaderFactory = aziendaDownloaderFactory;
            _aziendaWebServiceFactory = aziendaWebServiceFactory;
            _configuration = configuration;
            _eventBroker = eventBroker;
            _serviceFactory = serviceFactory;
            _sincronizzaJobFactory = sincronizzaJobFactory;
            _idAzienda = idAzienda;

            // Undone only by Dispose(true); the finalizer passes false and leaves the registration
            // in place.
            _eventBroker.Register(this);

            _logger.Trace($"Istanza creata.");
        }

        /// <summary>
        /// Calls Dispose(false), which has no effect because its only work is under the disposing
        /// flag.
        /// </summary>
        ~AssociaVerificaFornitoriAction()
        {
            Dispose(false);
        }

        #endregion Public Constructors

        #region Public Events

        /// <summary>
        /// Fired once, after the final history row is written; an exception in any earlier await
        /// skips it.
        /// </summary>
        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        #endregion Public Events

        #region Public Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            // Synchronous execution is rejected; callers must use ExecuteAsync.
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(CancellationToken token)
        {
            _logger.Trace("Inizio di {0}", "Execute");

            #region Operazione 1

            // The connection string comes from awaiting the lazy configuration, which is repeated
            // for every history row.
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                               "Sincronizzazione fornitori",
                                                               $"OPERAZIONE 1 - iniziata.",
                                                               TipoHistory.Log,
                                                               TipoAttivitaPianificata.Altro);

            // The service client and downloader are built before the DbContext scope and are not
            // disposed here.
            var aziendaWebService = _aziendaWebServiceFactory((await _configuration.Value).AnagraficaServiceUri);
            var aziendaDownloader = _aziendaDownloaderFactory(aziendaWebService);

            var count = 0;

            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // One DbContext serves both the ID query and the job, and it ends with this block.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var sincronizzaAziendaJob = _sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);

                // Lettura tutti i fornitori da sincronizzare.
                var fornitoriIds = LeggiIdFornitori(dbContextFactory.DbContext);
                count = fornitoriIds.Count;

                // No IDs means the job is never called; a "Non ho trovato fornitori" row is
                // written, and the final row reports "Elaborati 0".
                if (count > 0)
                {
                    // The authentication info is needed only here. With, say, 5 IDs read, the end
                    // row says "Elaborati 5" whatever the job then processes.
                    await sincronizzaAziendaJob.DoWorkAsync((await _authenticationInfo.Value).Info,
                                               TipoSincronizzazione.Fornitore,
                                               fornitoriIds,
                                               token);
                }
                else
                {
                    await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                       "Sincronizzazione fornitori",
                                                                       $"OPERAZIONE 1 - Non ho trovato fornitori.",
                                                                       TipoHistory.Log,
                                                                       TipoAttivitaPianificata.Altro);
                }
            }

            // Built from count, which is fixed by the query result before the job runs.
            var endMessage =
                $"OPERAZIONE 1 - conclusa. Elaborati {count}.";

            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                               "Sincronizzazione fornitori",
                                                               endMessage,
                                                               TipoHistory.Log,
                                                               TipoAttivitaPianificata.Altro);

            #endregion Operazione 1,

            OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AssociaVerificaFornitoriAction)));

            _logger.Trace("Fine di {0}", "Execute");
        }

        // Lettura fornitori
        private IList<int> LeggiIdFornitori(DorriNexDbContext dbContext)
        {
            // A join on the type table: each matching AnagraficaPerTipo row (type 3, this company)
            // yields its Anagrafica ID, so the same ID can appear more than once.
            var queryIds =
              from a in dbContext.Anagrafica
              join at in dbContext.AnagraficaPerTipo on a.ID equals at.IDAnagrafica
              where at.IDTipoAnagrafica == TipoAnagraficaFornitore &&
              at.IDAzienda == _idAzienda
              select a.ID;

            // ToList materializes the IDs synchronously, so Count and DoWorkAsync both see the
            // same fixed list.
            var ids = queryIds.ToList();

            return ids;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Managed cleanup (broker unregister and trace) runs only when called from Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace($"disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // The local copy makes the null check and the invocation use the same delegate.
            var handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        #endregion Protected Methods

        #region Private Fields

        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        #endregion Private Fields
    }
}
