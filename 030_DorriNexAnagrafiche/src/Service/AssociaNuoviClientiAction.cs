/*
 * Finds this company's client records that have no HubID yet and passes their IDs to a
 * synchronization job, which downloads data through a web service. The web service, downloader and
 * job are built by chaining the injected factories. The job and the lookup query share one
 * DbContext, which lives only inside the using block. Activity history rows are written at the
 * start, when no clients are found, and at the end. Completion is then announced through the event
 * broker, with which the instance registers in its constructor and unregisters in Dispose.
 */
namespace DorriNexAnagrafiche.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Model = Lorbemex.OBRAZO.ActivityHistory.Model;

    using NLog;

    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;

    using Lorbemex.OBRAZO.ActivityHistory;
    using Lorbemex.OBRAZO.DorriNex.Configuration;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;
    using Lorbemex.OBRAZO.DorriNex.Service;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;

    /// <summary>
    /// Rappresenta la action di associazione dei nuovi clienti.
    /// </summary>
    public class AssociaNuoviClientiAction : IActionService, IDisposable
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;

        private AsyncLazy<ITSHubConfiguration> _configuration;
        /// <summary>
        /// Value of IDTipoAnagrafica that marks an AnagraficaPerTipo row as a client; the lookup
        /// query keeps only rows of this type.
        /// </summary>
        private const int TipoAnagraficaCliente = 2;


        /// <summary>
        /// The three factories are applied in sequence in ExecuteAsync: a URI gives a web service,
        /// the web service gives a downloader, and the downloader plus a DbContext give the job.
        /// </summary>
        private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;
        private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;
        private Func<string, IAziendaWebService> _aziendaWebServiceFactory;

        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;

        /// <summary>
        /// Company whose clients are selected; it is compared against AnagraficaPerTipo.IDAzienda.
        /// </summary>
        private int _idAzienda;

        public AssociaNuoviClientiAction(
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

            // Registering lets the broker pick up the ExecuteCompleted publication; Dispose(true)
            // undoes this, so skipping Dispose leaves the instance registered.
            _eventBroker.Register(this);

            _logger.Trace("Istanza creata.");
        }

        /// <summary>
        /// Finalizzatore.
        /// </summary>
        ~AssociaNuoviClientiAction()
        {
            // Passes false so the finalizer does not touch the event broker, which only the
            // disposing path unregisters from.
            this.Dispose(false);
        }

        /// <summary>
        /// Evento di completamento.
        /// </summary>
        [EventPublication(EventTopics.ExecuteActionCompleted, PublicationTypes.WeakSynchronous)]
        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public void Execute()
        {
            // Only the asynchronous path is implemented; callers must use ExecuteAsync.
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        public async Task ExecuteAsync(CancellationToken token)
        {
            _logger.Trace("Inizio di {0}", "Execute");

            var config = await _configuration;
            // Start row, written before any service or database work, so it is recorded even if a
            // later step throws.
            await ActivityHistoryManager.CreateRowHistoryAsync(config.ConnectionString, "Sincronizzazione clienti", "OPERAZIONE 2 - iniziata", Model.TipoHistory.Inserimento, Model.TipoAttivitaPianificata.CaricamentoFile);

            // service
            var aziendaWebService = _aziendaWebServiceFactory((await _configuration).AnagraficaServiceUri);
            var aziendaDownloader = _aziendaDownloaderFactory(aziendaWebService);

            var count = 0;
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The DbContext belongs to this scope, so both the ID query and the job must complete
            // before the block ends.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var sincronizzaClienteJob = _sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);
                // The IDs are read before the job runs, so the job receives a fixed list rather
                // than a live query.
                var idClienti = LeggiIdClientiNuovi(dbContextFactory.DbContext);

                // The count stays 0 when the list is empty. For example, three new clients produce
                // "Elaborati 3." in the end message.
                count = idClienti.Count;
                if (count > 0)
                {
                    // Reached only when at least one ID exists. The authentication info is
                    // resolved only at this point.
                    await sincronizzaClienteJob.DoWorkAsync((await _authenticationInfo).Info, TipoSincronizzazione.Anagrafica, idClienti, token);
                }
                else
                {
                    config = await _configuration;
                    // An extra history row is written for the empty case; the end row below is
                    // still written afterwards with a count of 0.
                    await ActivityHistoryManager.CreateRowHistoryAsync(config.ConnectionString, "Sincronizzazione clienti", "OPERAZIONE 2 - Non ho trovato nuovi clienti da associare.", Model.TipoHistory.Inserimento, Model.TipoAttivitaPianificata.CaricamentoFile);
                }
            }

            var endMessage = string.Format("OPERAZIONE 2 clienti - conclusa. Elaborati {0}.", count);
            config = await _configuration;
            await ActivityHistoryManager.CreateRowHistoryAsync(config.ConnectionString, "Sincronizzazione clienti", endMessage, Model.TipoHistory.Inserimento, Model.TipoAttivitaPianificata.CaricamentoFile);

            // Raised only after the end row is written; if any earlier await throws, neither the
            // end row nor the event occurs.
            this.OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AssociaNuoviClientiAction"));

            _logger.Trace("Fine di {0}", "Execute");
        }

        private IList<int> LeggiIdClientiNuovi(DorriNexDbContext dbContext)
        {
            // Inner join of Anagrafica with AnagraficaPerTipo on the record ID. A record with
            // several matching type rows for the same company would appear once per matching row.
            var query = dbContext.Anagrafica.Join(dbContext.AnagraficaPerTipo, a => a.ID, at => at.IDAnagrafica, (a, at) => new { a, at })
                    .Where(h => h.a.HubID == null && h.at.IDTipoAnagrafica == TipoAnagraficaCliente && h.at.IDAzienda == _idAzienda)
                    .Select(h => h.a.ID);
            // ToList runs the query immediately against the given context.
            return query.ToList();
        }

        /// <summary>
        /// Metodo per il rilascio delle risorse utilizzate.
        /// </summary>
        /// <param name="disposing">Se true ci accingiamo a rilasciare le risorse gestite.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unregistering happens only on explicit disposal, matching the Register call in
                // the constructor.
                _eventBroker.Unregister(this);

                _logger.Trace("disposed.");
            }
        }

        /// <summary>
        /// Invoca l'evento <see cref="ExecuteCompleted"/>.
        /// </summary>
        /// <param name="args">oggetto <see cref="ExecuteActionCompletedEventArgs"/> con gli argomenti dell'evento.</param>
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var evt = this.ExecuteCompleted;
            if (evt != null)
            {
                evt(this, args);
            }
        }
    }
}
