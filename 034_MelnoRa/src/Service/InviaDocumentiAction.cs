/*
 * Builds an IInviaDocumentiJob together with the hub web service client and hub it needs, all over
 * a newly created database context. It also reads the hub URI and the current company's ID, and
 * the context is disposed when the using block ends. Execute(Guid) does this synchronously by
 * blocking on the AsyncLazy tasks, and it logs and swallows any exception. ExecuteAsync(Guid,
 * CancellationToken) awaits the same tasks and lets exceptions fault the returned task. The
 * instance stays registered with the event broker from construction until an explicit Dispose.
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
    
    public class InviaDocumentiAction : IActionService<Guid>
    {
        private static ILogger _logger
            = LogManager.GetCurrentClassLogger();

        private const Int32 StatoDocumento_ADisposizione = 9;

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        /// <summary>
        /// Builds the job from the hub and the same db context the hub was given.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IInviaDocumentiJob> _inviaDocumentiJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<String,IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public InviaDocumentiAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService,DorriNexDbContext,IHub> hubFactory,
            Func<String,IHubWebService> hubWebServiceFactory,
            Func<IHub,DorriNexDbContext,IInviaDocumentiJob> inviaDocumentiJobFactory)
        {
            this._authenticationInfo = authenticationInfo;
            this._inviaDocumentiJobFactory = inviaDocumentiJobFactory;
            this._configuration = configuration;
            this._dmtEnv = dmtEnv;
            this._eventBroker = eventBroker;
            this._hubFactory = hubFactory;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._serviceFactory = serviceFactory;

            // Registration lets the broker route events to and from this instance; it is undone
            // only by Dispose(true).
            _eventBroker.Register(this);
        }

        ~InviaDocumentiAction()
        {
            // Dispose(false) skips the unregister branch, so the finalizer does no work on other
            // objects.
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

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public void Execute(Guid args)
        {
            // The try covers creating the context, the blocking waits and every factory call, so a
            // failure in any of them is logged and the caller of Execute sees a normal return.
            try
            {

                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                // The using block disposes whatever CreateService returns once the hub, the job
                // and the company ID have been built.
                using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
                {
                    // Result blocks until configuration is available; a failed lazy value throws
                    // an AggregateException here, which the catch below logs.
                    var hubUrl
                        = _configuration.Value.Result
                            .HubServiceUri;
                    var hubWebService
                        = _hubWebServiceFactory(hubUrl);
                    var hub
                        = _hubFactory(hubWebService, dbContextFactory.DbContext);
                    var job
                        = _inviaDocumentiJobFactory(hub, dbContextFactory.DbContext);

                    // "AziendaCorrente" is the environment key read for the current company, and
                    // only its ID is kept.
                    var idAzienda
                        = _dmtEnv.Value.Result
                            .Get<Azienda>("AziendaCorrente")
                            .ID;
                    var cts
                        = new CancellationTokenSource();
                }
            }
            catch (Exception ex)
            {
                var exceptionMessage = ex.Message;
                // The logger receives the exception object itself as well as its message text, so
                // the entry carries more than the message alone.
                _logger.Error(ex, "Execute failed: " + exceptionMessage);
            }

        }

        /// <summary>
        /// Unlike Execute(Guid), there is no try/catch here, so a failure in the factories or in
        /// the awaited lazy values faults the returned task for the caller.
        /// </summary>
        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                // Awaiting rather than reading Result leaves the calling thread free while
                // configuration loads, and rethrows the original exception instead of an
                // AggregateException.
                var hubUrl
                    = (await _configuration.Value)
                        .HubServiceUri;
                var hubWebService
                    = _hubWebServiceFactory(hubUrl);
                var hub
                    = _hubFactory(hubWebService, dbContextFactory.DbContext);
                var job
                    = _inviaDocumentiJobFactory(hub, dbContextFactory.DbContext);

                var idAzienda
                    = (await _dmtEnv.Value)
                        .Get<Azienda>("AziendaCorrente")
                        .ID;
                var cts
                    = new CancellationTokenSource();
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
            // Copying the delegate first keeps a handler removed on another thread between the
            // check and the call from causing a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler
                = ExecuteCompleted;
            if (null != handler)
            {
                handler(this, args);
            }
        }
    }
}
