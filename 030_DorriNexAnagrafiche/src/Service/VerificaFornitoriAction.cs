/*
 * Selects the supplier-type registry entries of one company that already carry a HubID and sends
 * their IDs to the synchronization job. The job is built from a downloader around a web service at
 * the configured AnagraficaServiceUri and from a DbContext obtained through the service factory.
 * History rows mark the start, an empty result and the end with the processed count.
 * ExecuteCompleted is raised last. The broker registration made in the constructor is released
 * only by Dispose().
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
    /// Sincronizza le anagrafiche di tipo fornitore.
    /// </summary>
    public class VerificaFornitoriAction : IActionService
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Resolved only when there are IDs to synchronize, inside the call to the job.
        /// </summary>
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        /// <summary>
        /// Supplier code compared with AnagraficaPerTipo.IDTipoAnagrafica in the query below.
        /// </summary>
        private const int TipoAnagraficaFornitore = 3;
        /// <summary>
        /// Chained factories: the URI gives the web service, which gives the downloader, which
        /// together with the DbContext gives the job.
        /// </summary>
        private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;
        private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;
        private Func<string, IAziendaWebService> _aziendaWebServiceFactory;
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;
        /// <summary>
        /// Restricts the selected links to this company through AnagraficaPerTipo.IDAzienda.
        /// </summary>
        private int _idAzienda;
        #region "Costructor & Distructor"

        /// <summary>
        /// Inizializza una nuova istanza.
        /// </summary>
        public VerificaFornitoriAction(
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

            // Registration here is matched only by Unregister in Dispose(true).
            _eventBroker.Register(this);

            _logger.Trace("Istanza creata.");
        }

        /// <summary>
        /// Finalizza questa istanza
        /// </summary>
        ~VerificaFornitoriAction()
        {
            // Passes false, which skips the unregistration, so this finalizer has no effect.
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
            // Dispose(false) does nothing, so once disposed there is no reason to run the
            // finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Not supported; ExecuteAsync is the only working entry point.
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
            var conf = await _configuration;
            
            // Written before the web service is created, so a start record exists even if setup
            // fails.
            await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione fornitori", "OPERAZIONE 3 - iniziata", Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);
            IAziendaWebService aziendaWebService = _aziendaWebServiceFactory(conf.AnagraficaServiceUri);
            var aziendaDownloader = _aziendaDownloaderFactory(aziendaWebService);
            Int32 count = 0;

            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The job uses the DbContext from this factory, and it is awaited inside the block, so
            // it finishes before that context's owner is disposed.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {

                var sincronizzaAziendaJob = _sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);
                IList<int> fornitoriIds = LeggiIdFornitori(dbContextFactory.DbContext);
                // With 3 qualifying entries the job receives 3 IDs and the final row reads
                // "Elaborati 3."; with 0 the job is skipped.
                count = fornitoriIds.Count;
                if (count > 0)
                {
                    // Cancellation reaches only the job; the preceding query and the history rows
                    // run regardless of the token.
                    await sincronizzaAziendaJob.DoWorkAsync((await _authenticationInfo).Info, TipoSincronizzazione.Fornitori, fornitoriIds, token);
                }
                else {

                    conf = await _configuration;
                    // Recorded only on the empty path, before the final row, which still follows.
                    await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione fornitori", "OPERAZIONE 3 - Non ho trovato fornitori.", Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);

                }
            }
            string endMessage = string.Format("OPERAZIONE 3 - conclusa. Elaborati {0}.", count);
            conf = await _configuration;
            await ActivityHistoryManager.CreateRowHistoryAsync(conf.ConnectionString, "Sincronizzazione anagrafiche", endMessage, Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory.Informativo, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata.AvvioManuale);
            // Skipped if any earlier step throws, so the event signals a finished run only.
            OnExecuteCompleted(new ExecuteActionCompletedEventArgs("VerificaFornitoriAction", null, false));

            _logger.Trace("Fine di {0}", "Execute");
        }

        #endregion

        #region "Metodi private di utilità generale"

        /// <summary>
        /// Restituisce l'elenco degli id delle anagrafiche di tipologia fornitore. Dopo la sincronizzazione.
        /// Contengono il DorriNexId.
        /// </summary>
        private IList<Int32> LeggiIdFornitori(DorriNexDbContext dbContext)
        {
            var anagraficaSet = dbContext.Anagrafica;
            var anagraficaPerTiposet = dbContext.AnagraficaPerTipo;

            // Unlike the plain supplier filter, this query also requires a non-null HubID. An
            // entry with several matching supplier links for the company yields its ID once per
            // link.
            IList<Int32> fornitoriIds = anagraficaSet
                .Join(anagraficaPerTiposet, a => a.ID, at => at.IDAnagrafica, (a, at) => new { a, at })
                .Where(h => h.a.HubID != null && h.at.IDTipoAnagrafica == TipoAnagraficaFornitore && h.at.IDAzienda == _idAzienda)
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
            if (disposing)
            {
                // Only the explicit Dispose() path reaches this unregistration.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        /// <summary>
        /// Scatena l'evento
        /// </summary>
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // The local copy keeps the null check and the call on the same delegate, even if
            // subscribers change in between.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }

        #endregion
    }

}
