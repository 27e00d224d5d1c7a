/*
 * Resets the state of one hub document, chosen by its local Guid key, by running an
 * IAzzeraStatoDocumentoJob. Each call opens a DbContext through ServiceFactory and creates the hub
 * web service from the configured URI. It wraps that service in an IHub bound to the same context,
 * creates the job, and reads the current company's ID from the environment. It then loads the
 * HUB_Documento row and hands its HubID to the job. The synchronous path blocks on the lazy
 * configuration, environment and authentication values, while the async path awaits them. The
 * token-only ExecuteAsync throws.
 */
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoRa.Service
{
    public class AzzeraStatoDocumentoAction : IActionService<Guid>
    {
        private const int StatoDocumento_ADisposizione = 9;

        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        /// <summary>
        /// Factory delegates let each call build a fresh web service, hub and job bound to that
        /// call's DbContext, instead of keeping them in fields beyond the context's lifetime.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IAzzeraStatoDocumentoJob> _accettaJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<string, IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public AzzeraStatoDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IAzzeraStatoDocumentoJob> accettaJobFactory)
        {
            _authenticationInfo = authenticationInfo;
            _accettaJobFactory = accettaJobFactory;
            _configuration = configuration;
            _dmtEnv = dmtEnv;
            _eventBroker = eventBroker;
            _hubFactory = hubFactory;
            _hubWebServiceFactory = hubWebServiceFactory;
            _serviceFactory = serviceFactory;

            // Registration happens here, but only an explicit Dispose() unregisters; the finalizer
            // path does nothing.
            _eventBroker.Register(this);
        }

        ~AzzeraStatoDocumentoAction()
        {
            Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal keeps Dispose(false) from running
            // later for this instance.
            GC.SuppressFinalize(this);
        }

        public void Execute() { }

        public void Execute(Guid args)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The hub, the job and the document lookup all share dbContextFactory.DbContext, so
            // all the work must finish inside this using block, whose service is disposed when the
            // block ends.
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // ottengo un istanza di IHub                                
                string hubUrl = _configuration.Value.Result.HubServiceUri;
                // The configuration read just above uses .Result, which blocks the calling thread
                // until the lazy load finishes and surfaces any failure wrapped in an
                // AggregateException.
                IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                // otteniamo l'istanza del job
                IAzzeraStatoDocumentoJob job = _accettaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                // otteninamo l'idazienda
                int idAzienda = _dmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID;

                // Nothing cancels this source, so the synchronous reset cannot be stopped from
                // outside. If Find returns null because no row has key args, reading HubID throws
                // a NullReferenceException. If HubID has no value, .Value throws an
                // InvalidOperationException. In either case DoWork is not called.
                CancellationTokenSource cts = new CancellationTokenSource();

                // ricavo il documento
                HUB_Documento hubDocumento =
                    dbContextFactory.DbContext.HUB_Documento.Find(args);

                // azzero lo stato del documento
                job.DoWork(
                    _authenticationInfo.Value.Result.Info,
                    hubDocumento.HubID.Value,
                    idAzienda,
                    cts.Token);
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // Only the Guid overloads do work; a caller without a document key gets
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The flow is the same as Execute(Guid), but the lazy values are awaited, so their
            // exceptions arrive unwrapped. The using block stays open across every await until
            // DoWorkAsync completes.
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // ottengo un istanza di IHub                                
                string hubUrl = (await _configuration.Value).HubServiceUri;
                IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                // otteniamo l'istanza del job
                IAzzeraStatoDocumentoJob job = _accettaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                // otteninamo l'idazienda
                int idAzienda = (await _dmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;

                // Linking to the caller's token means cancelling it also cancels the FindAsync
                // lookup and the job's work.
                CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                // ricavo il documento
                HUB_Documento hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(cts.Token, args);

                // azzero lo stato del documento
                await job.DoWorkAsync(
                    (await _authenticationInfo.Value).Info,
                    hubDocumento.HubID.Value,
                    idAzienda,
                    cts.Token);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Leaving the broker here is what stops this instance from receiving further
                // broker events.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // A local copy of the delegate keeps a concurrent unsubscribe from leaving a null
            // handler between check and call.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
