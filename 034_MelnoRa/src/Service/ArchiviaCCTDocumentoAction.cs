/*
 * Runs an IArchiviaCCTDocumentoJob for one hub document, and only ExecuteAsync(Guid,
 * CancellationToken) does this work. From the document's Guid key, it builds a hub web service
 * client, a hub and the job over a newly created database context. It then passes the document's
 * HubID, in a list, together with the current company's ID to the job asynchronously.
 * Configuration, environment and authentication come from AsyncLazy values whose Value task is
 * awaited on each run. The instance is registered with the event broker from construction until an
 * explicit Dispose.
 */
namespace MelnoRa.Service
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;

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

    public class ArchiviaCCTDocumentoAction : IActionService<Guid>
    {
        private static ILogger _logger
            = LogManager.GetCurrentClassLogger();

        private const Int32 StatoDocumento_ADisposizione = 9;

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        /// <summary>
        /// Builds the job from the hub and the same db context the hub was given.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IArchiviaCCTDocumentoJob> _archiviaCCTJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<String, IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;


        public ArchiviaCCTDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<String, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IArchiviaCCTDocumentoJob> archiviaCCTJobFactory)
        {
            this._authenticationInfo = authenticationInfo;
            this._archiviaCCTJobFactory = archiviaCCTJobFactory;
            this._configuration = configuration;
            this._dmtEnv = dmtEnv;
            this._eventBroker = eventBroker;
            this._hubFactory = hubFactory;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._serviceFactory = serviceFactory;

            // The broker holds this registration until Dispose(true) calls Unregister; the
            // finalizer path leaves it alone.
            _eventBroker.Register(this);
        }

        ~ArchiviaCCTDocumentoAction()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            throw new NotImplementedException();
        }

        public void Execute(Guid args)
        {
            throw new NotImplementedException();
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The context from this factory is shared by the hub, the job and the lookup; the
            // using block disposes it when the method leaves, which is why DoWorkAsync is awaited
            // inside the block rather than its task returned.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                // The hub URI is read on every run, turned into a web service client and then
                // wrapped with the context into a hub.
                var hubUrl
                    = (await _configuration.Value)
                        .HubServiceUri;
                var hubWebService
                    = _hubWebServiceFactory(hubUrl);
                var hub
                    = _hubFactory(hubWebService, dbContextFactory.DbContext);
                var job
                    = _archiviaCCTJobFactory(hub, dbContextFactory.DbContext);

                // "AziendaCorrente" is the environment key for the current company, whose ID is
                // passed to the job.
                var idAzienda
                    = (await _dmtEnv.Value)
                        .Get<Azienda>("AziendaCorrente")
                        .ID;
                // Linked to the caller's token, so a cancellation from the caller reaches both the
                // lookup and the job.
                var cts
                    = CancellationTokenSource.CreateLinkedTokenSource(token);
                // FindAsync returns null for an unknown key, and HubID.Value throws when HubID is
                // null; in both cases the returned task faults and the job never runs.
                var hubDocumento
                    = await dbContextFactory.DbContext.HUB_Documento
                        .FindAsync(cts.Token, args);

                await job.DoWorkAsync(
                    (await _authenticationInfo.Value).Info,
                    new List<Guid>{ hubDocumento.HubID.Value },
                    idAzienda,
                    cts.Token);
            }
        }

        /// <summary>
        /// Only the explicit Dispose path unregisters and logs; the finalizer's call with false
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
            // The local copy guards against the last handler being removed between the null check
            // and the call.
            EventHandler<ExecuteActionCompletedEventArgs> handler
                = ExecuteCompleted;
            if (null != handler)
            {
                handler(this, args);
            }
        }
    }
}
