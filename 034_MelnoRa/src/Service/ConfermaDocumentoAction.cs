/*
 * Confirms one hub document, picked by its local key, with the same factory chain as the batch
 * confirmation. Configuration gives the hub URI, the web service and hub are built over a context
 * from the service factory, and the confirmation job receives a one-element list holding the
 * document's HubID. Execute(Guid) does this synchronously by blocking on each AsyncLazy through
 * Result, and it logs any exception instead of rethrowing. ExecuteAsync(Guid, token) awaits each
 * step and lets exceptions reach the caller. Neither path raises ExecuteCompleted, and broker
 * registration lasts from construction until Dispose(true).
 */
namespace MelnoRa.Service
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using NLog;

    public class ConfermaDocumentoAction : IActionService<Guid>, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private const int StatoDocumento_ADisposizione = 9;

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;

        /// <summary>
        /// Receives the hub and the same context the hub was given, so both act on one context.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IConfermaDocumentoJob> _confermaJobFactory;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> _configuration;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> _dmtEnv;

        private IEventBroker _eventBroker;

        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;

        private Func<string, IHubWebService> _hubWebServiceFactory;

        private ServiceFactory _serviceFactory;

        public ConfermaDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> configuration,
            AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IConfermaDocumentoJob> confermaJobFactory)
        {
            this._authenticationInfo = authenticationInfo;
            this._confermaJobFactory = confermaJobFactory;
            this._configuration = configuration;
            this._dmtEnv = dmtEnv;
            this._eventBroker = eventBroker;
            this._hubFactory = hubFactory;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._serviceFactory = serviceFactory;

            this._eventBroker.Register(this);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        ~ConfermaDocumentoAction()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Blocking on Result wraps any failure of the lazy tasks in an AggregateException. The
        /// catch below logs that exception together with its message.
        /// </summary>
        public void Execute(Guid args)
        {
            try
            {
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
                {
                    string hubUrl = this._configuration.Value.Result.HubServiceUri;
                    IHubWebService hubWebService = this._hubWebServiceFactory(hubUrl);
                    IHub hub = this._hubFactory(hubWebService, dbContextFactory.DbContext);
                    IConfermaDocumentoJob job = this._confermaJobFactory(hub, dbContextFactory.DbContext);
                    // The company id comes from the environment entry keyed AziendaCorrente and is
                    // passed to the job.
                    int idAzienda = this._dmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID;
                    // This source is not linked to any caller token, and nothing here cancels it,
                    // so the job's token stays uncancelled.
                    CancellationTokenSource cts = new CancellationTokenSource();

                    // Find looks the row up by primary key. If no row has key args, it returns
                    // null, and the HubID access on the next line then throws into the catch
                    // below.
                    HUB_Documento hubDocumento = dbContextFactory.DbContext.HUB_Documento.Find(args);

                    // The job expects a list, so the single HubID is wrapped in a one-element
                    // list.
                    job.DoWork(this._authenticationInfo.Value.Result.Info, new List<Guid> { hubDocumento.HubID.Value }, idAzienda, cts.Token);
                }
            }
            catch (Exception ex)
            {
                // Every exception from configuration, lookup or the job is logged at error level
                // with its own message and then swallowed, so the caller sees the call return
                // normally.
                string messaggio = ex.Message;
                _logger.Error(ex, messaggio);
            }
        }

        public System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public async System.Threading.Tasks.Task ExecuteAsync(Guid args, System.Threading.CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var config = await this._configuration.Value;
                string hubUrl = config.HubServiceUri;
                IHubWebService hubWebService = this._hubWebServiceFactory(hubUrl);
                IHub hub = this._hubFactory(hubWebService, dbContextFactory.DbContext);
                IConfermaDocumentoJob job = this._confermaJobFactory(hub, dbContextFactory.DbContext);

                var dmtEnv = await this._dmtEnv.Value;
                int idAzienda = dmtEnv.Get<Azienda>("AziendaCorrente").ID;
                
                // Unlike Execute(Guid), the linked source lets the caller cancel both the lookup
                // and the job.
                CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                // FindAsync takes the token first and the key values after it. A missing row gives
                // null, and the HubID access below then throws to the caller.
                HUB_Documento hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(cts.Token, args);

                var authenticationInfoProvider = await this._authenticationInfo.Value;
                // The job is awaited inside the using block so the shared context outlives it.
                await job.DoWorkAsync(
                    authenticationInfoProvider.Info, 
                    new List<Guid>
                    {
                            hubDocumento.HubID.Value 
                    },
                    idAzienda,
                    cts.Token);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = this.ExecuteCompleted;
            handler?.Invoke(this, args);
        }
    }
}
