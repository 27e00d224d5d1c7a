/*
 * Collects the IDs of the registry entries linked to supplier type 3 for one company and passes
 * them to a synchronization job that works through the registry web service. ExecuteAsync awaits
 * the lazily resolved configuration and builds the web service from its AnagraficaServiceUri. It
 * wraps that service in a downloader, opens a DbContext through the service factory, and hands
 * both to the job factory. Activity history rows are written at the start, when no supplier is
 * found, and at the end, after which ExecuteCompleted is raised. The instance registers itself
 * with the event broker when built and unregisters only through Dispose().
 */
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Lorbemex.OBRAZO.ActivityHistory;

namespace DorriNexAnagrafiche.Service
{
    /// <summary>
    /// Sincronizza le anagrafiche di tipo fornitore verificandole presso il dorrinex.
    /// </summary>
    public class AssociaVerificaFornitoriAction : IActionService
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Awaited only when at least one supplier ID was found, so authentication is resolved only
        /// on the path that calls the job.
        /// </summary>
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        /// <summary>
        /// Value of AnagraficaPerTipo.IDTipoAnagrafica that LeggiIdFornitori keeps; links of any
        /// other type are ignored.
        /// </summary>
        private const int TipoAnagraficaFornitore = 3;
        /// <summary>
        /// The three factories form a chain: URI string to web service, web service to downloader,
        /// then downloader plus DbContext to job.
        /// </summary>
        private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;
        private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;
        private Func<string, IAziendaWebService> _aziendaWebServiceFactory;
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;
        /// <summary>
        /// Company filter applied to AnagraficaPerTipo.IDAzienda, so links of other companies never
        /// reach the job.
        /// </summary>
        private int _idAzienda;

        #region "Costructor & Distructor"

        /// <summary>
        /// Inizializza una nuova istanza.
        /// </summary>
        public AssociaVerificaFornitoriAction(
            ServiceFactory serviceFactory,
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

            // The only matching Unregister call is in Dispose(true), so the registration lasts
            // until Dispose() is called.
            _eventBroker.Register(this);

            _logger.Trace("Istanza creata.");
        }

        /// <summary>
        /// Finalizza questa istanza
        /// </summary>
        ~AssociaVerificaFornitoriAction()
        {
            // With disposing false the body of Dispose(bool) does nothing, so the finalizer leaves
            // the broker untouched.
            Dispose(false);
        }

        #endregion

        #region "Implementazione IService"

        /// <summary>
        /// Evento scatenato al completamento dell'esecuzione dell'azione.
        /// </summary>
        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        /// <summary>
        /// Rilascia le risorse utilizzate da questa istanza.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer would only repeat a no-op, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The synchronous entry point always throws, and callers must use ExecuteAsync.
        /// </summary>
        public void Execute()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Avvia il servizio asincronicamente.
        /// </summary>
        /// <returns>Task</returns>
        public async Task ExecuteAsync(CancellationToken token)
        {
            _logger.Trace("Inizio di {0}", "Execute");

            // One configuration object supplies both the history connection string and the web
            // service URI.
            var conf = await _configuration;
            // The start row is written before any web or database work, so it is recorded even if
            // later steps throw.
            await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione fornitori", "OPERAZIONE 1 - iniziata.", Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);
            IAziendaWebService aziendaWebService = _aziendaWebServiceFactory(conf.AnagraficaServiceUri);
            var aziendaDownloader = _aziendaDownloaderFactory(aziendaWebService);
            Int32 count = 0;

            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The DbContext is used only inside this block, and the job is awaited here, so its
            // work ends before the service created here is disposed.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var sincronizzaAziendaJob = _sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);
                // ToList runs the query at once, so the ID list is fixed before the job starts.
                IList<int> fornitoriIds = LeggiIdFornitori(dbContextFactory.DbContext);
                // The count is kept outside the block for the end message: 4 suppliers give
                // "Elaborati 4.", and none give "Elaborati 0." after the not-found row.
                count = fornitoriIds.Count;
                if (count > 0)
                {
                    // The token reaches only the job; the query and the history writes do not
                    // observe cancellation.
                    await sincronizzaAziendaJob.DoWorkAsync((await _authenticationInfo).Info, TipoSincronizzazione.Fornitori, fornitoriIds, token);
                }
                else
                {

                    conf = await _configuration;
                    await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione fornitori", "OPERAZIONE 1 - Non ho trovato fornitori.", Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);

                }

                
            }
            string endMessage = string.Format("OPERAZIONE 1 - conclusa. Elaborati {0}.", count);
            conf = await _configuration;
            await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione fornitori", endMessage, Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);
            // An exception from any earlier await skips this call, so handlers are notified only
            // when every step completed.
            OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AssociaVerificaFornitoriAction", null, false));

            _logger.Trace("Fine di {0}", "Execute");
        }

        #endregion

        #region "Metodi private di utilità generale"

        /// <summary>
        /// Restituisce l'elenco degli id delle anagrafiche di tipologia fornitore dell'azienda.
        /// </summary>
        private IList<Int32> LeggiIdFornitori(DorriNexDbContext dbContext)
        {
            var anagraficaSet = dbContext.Anagrafica;
            var anagraficaPerTiposet = dbContext.AnagraficaPerTipo;

            // The inner join yields one row per link, so an entry with several supplier links for
            // this company appears once per link.
            IList<Int32> fornitoriIds = anagraficaSet
                .Join(anagraficaPerTiposet, a => a.ID, at => at.IDAnagrafica, (a, at) => new { a, at })
                .Where(h => h.at.IDTipoAnagrafica == TipoAnagraficaFornitore && h.at.IDAzienda == _idAzienda)
                .Select(h => h.a.ID)
                .ToList();

            return fornitoriIds;
        }



        #endregion

        #region "Metodi virtual protected"

        /// <summary>
        /// Rilascia le risorse utilizzate da questa istanza.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only explicit disposal unregisters from the broker and logs.
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        /// <summary>
        /// Scatena l'evento
        /// </summary>
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local means a handler removed after the null check cannot
            // turn the call into a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }

        #endregion
    }
}
