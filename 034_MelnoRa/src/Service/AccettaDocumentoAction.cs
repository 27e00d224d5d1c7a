/*
 * Runs an IAccettaDocumentoJob for one hub document. From the document's Guid key, it builds a hub
 * web service client, a hub and the job over a newly created database context, then reads the
 * document's HubID and the current company's ID. It passes both to the job along with the literal
 * "Accettato". Configuration, environment and authentication info arrive as AsyncLazy values whose
 * Value is a task, awaited in the async path and blocked on with Result in the synchronous one.
 * The instance is registered with the event broker from construction until an explicit Dispose.
 */
namespace MelnoRa.Service
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Appccelerate.EventBroker;

    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.Configuration;
    using Lorbemex.OBRAZO.DorriNex.UI.Properties;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

    using NLog;
    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;

    public class AccettaDocumentoAction : IActionService<Guid>
    {
        private static ILogger _logger
            = LogManager.GetCurrentClassLogger();

        private const Int32 StatoDocumento_ADisposizione = 9;

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private Func<IHub, DorriNexDbContext, IAccettaDocumentoJob> _accettaJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        /// <summary>
        /// Turns the hub service URI string from configuration into a web service client, which
        /// _hubFactory then wraps together with the db context into a hub.
        /// </summary>
        private Func<String,IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public AccettaDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService,DorriNexDbContext,IHub> hubFactory,
            Func<String,IHubWebService> hubWebServiceFactory,
            Func<IHub,DorriNexDbContext,IAccettaDocumentoJob> accettaJobFactory)
        {
            this._authenticationInfo = authenticationInfo;
            this._accettaJobFactory = accettaJobFactory;
            this._configuration = configuration;
            this._dmtEnv = dmtEnv;
            this._eventBroker = eventBroker;
            this._hubFactory = hubFactory;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._serviceFactory = serviceFactory;

            // Registering here lets the broker route events to and from this instance; the
            // matching Unregister happens only in Dispose(true).
            _eventBroker.Register(this);
        }

        ~AccettaDocumentoAction()
        {
            // Passes false, so the unregister branch is skipped and the finalizer touches no other
            // managed objects.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public void Execute(Guid args)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The hub, the job and the document lookup all share this one context, and the using
            // block disposes whatever CreateService returns when the method leaves, so the job has
            // to finish its work inside the block.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                // Result blocks the calling thread until the lazy configuration is ready and
                // rethrows any failure wrapped in an AggregateException.
                var hubUrl
                    = _configuration.Value.Result
                        .HubServiceUri;
                var hubWebService
                    = _hubWebServiceFactory(hubUrl);
                var hub
                    = _hubFactory(hubWebService, dbContextFactory.DbContext);
                var job
                    = _accettaJobFactory(hub, dbContextFactory.DbContext);

                // The current company is read from the environment under the key
                // "AziendaCorrente", and its ID goes to the job alongside the document.
                var idAzienda
                    = _dmtEnv.Value.Result
                        .Get<Azienda>("AziendaCorrente")
                        .ID;
                var cts
                    = new CancellationTokenSource();
                // Find looks the row up by primary key and returns null for an unknown key; that
                // null, or a row whose HubID is null, makes the next statement throw before the
                // job runs.
                var hubDocumento
                    = dbContextFactory.DbContext.HUB_Documento
                        .Find(args);

                // The job identifies the document by its HubID, not by the local Guid key received
                // as args.
                job.DoWork(
                    _authenticationInfo.Value.Result.Info, 
                    hubDocumento.HubID.Value,
                    "Accettato",
                    idAzienda,
                    cts.Token);
            }
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // Same build sequence as Execute(Guid), but awaiting inside the using block keeps the
            // context alive until DoWorkAsync completes.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var hubUrl
                    = (await _configuration.Value)
                        .HubServiceUri;
                var hubWebService
                    = _hubWebServiceFactory(hubUrl);
                var hub
                    = _hubFactory(hubWebService, dbContextFactory.DbContext);
                var job
                    = _accettaJobFactory(hub, dbContextFactory.DbContext);

                var idAzienda
                    = (await _dmtEnv.Value)
                        .Get<Azienda>("AziendaCorrente")
                        .ID;
                // Because the source is linked to the caller's token, cancelling that token also
                // cancels the lookup and the job, which both receive cts.Token.
                var cts
                    = CancellationTokenSource.CreateLinkedTokenSource(token);
                // This FindAsync overload takes the cancellation token first and the key values
                // after it.
                var hubDocumento
                    = await dbContextFactory.DbContext.HUB_Documento
                        .FindAsync(cts.Token, args);

                await job.DoWorkAsync(
                    (await _authenticationInfo.Value).Info,
                    hubDocumento.HubID.Value,
                    "Accettato",
                    idAzienda,
                    cts.Token);
            }
        }

        /// <summary>
        /// Only the explicit Dispose path unregisters from the broker and logs; a call with false
        /// does nothing.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                _eventBroker.Unregister(this);

                _logger.Trace("disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(
            ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local before the null check stops a handler removed on
            // another thread from turning into a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler
                = ExecuteCompleted;
            if (null != handler)
            {
                handler(this, args);
            }
        }
    }
}
