/*
 * Marks one hub document as imported, choosing it by its local Guid key, by running an
 * IImportatoDocumentoJob. Each call opens a DbContext through ServiceFactory and creates a hub web
 * service from the configured URI. It binds an IHub and the job to that same context and reads the
 * current company ID from the environment. It then loads the HUB_Documento row and passes its
 * HubID, the company ID and the authentication info to the job. The synchronous overload blocks on
 * the lazily loaded values. The async overload awaits them and rethrows any failure unchanged. The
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
    public class ImportatoDocumentoAction : IActionService<Guid>
    {
        private const int StatoDocumento_ADisposizione = 9;

        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        /// <summary>
        /// Although named like an accept factory, this delegate produces the IImportatoDocumentoJob
        /// that the Execute overloads run.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IImportatoDocumentoJob> _accettaJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<string, IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public ImportatoDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IImportatoDocumentoJob> accettaJobFactory)
        {
            _authenticationInfo = authenticationInfo;
            _accettaJobFactory = accettaJobFactory;
            _configuration = configuration;
            _dmtEnv = dmtEnv;
            _eventBroker = eventBroker;
            _hubFactory = hubFactory;
            _hubWebServiceFactory = hubWebServiceFactory;
            _serviceFactory = serviceFactory;

            // Registration lasts until an explicit Dispose(); the finalizer does not unregister.
            _eventBroker.Register(this);
        }

        /// <summary>
        /// Finalization calls Dispose(false), which performs no cleanup, so broker removal depends
        /// on Dispose().
        /// </summary>
        ~ImportatoDocumentoAction()
        {
            Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            Dispose(true);
            // After explicit disposal the finalizer is suppressed, so it never runs for an
            // already-disposed instance.
            GC.SuppressFinalize(this);
        }

        public void Execute() { }

        public void Execute(Guid args)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The hub, the job and the lookup share dbContextFactory.DbContext, so marking the
            // document must finish before this using block disposes the service.
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // ottengo un istanza di IHub                                
                string hubUrl = _configuration.Value.Result.HubServiceUri;
                // The URI read just above blocks on .Result until the lazy configuration loads;
                // errors there arrive wrapped in an AggregateException.
                IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                // otteniamo l'istanza del job
                IImportatoDocumentoJob job = _accettaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                // otteninamo l'idazienda
                int idAzienda = _dmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID;

                // This source is never cancelled, so the synchronous call cannot be aborted. If no
                // row has key args, Find returns null and reading HubID throws a
                // NullReferenceException. If the row has no HubID, .Value throws an
                // InvalidOperationException. Either way, the job never runs.
                CancellationTokenSource cts = new CancellationTokenSource();

                // ricavo il documento
                HUB_Documento hubDocumento =
                    dbContextFactory.DbContext.HUB_Documento.Find(args);

                // segno il documento come importato
                job.DoWork(
                    _authenticationInfo.Value.Result.Info,
                    hubDocumento.HubID.Value,
                    idAzienda,
                    cts.Token);
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // Marking requires a document key; only the Guid overloads act, and this one always
            // throws NotSupportedException.
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            // Any exception from the lookup, the lazy loads or the job is caught and rethrown with
            // throw;, which keeps its original stack trace. Callers therefore observe the same
            // failure as if the try block were absent.
            try
            {
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                // The awaits inside this using block keep the context alive until DoWorkAsync
                // completes. Awaiting the lazy values means their exceptions are not wrapped in an
                // AggregateException.
                using (_serviceFactory.CreateService(out dbContextFactory))
                {
                    // ottengo un istanza di IHub                                
                    string hubUrl = (await _configuration.Value).HubServiceUri;
                    IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                    IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                    // otteniamo l'istanza del job
                    IImportatoDocumentoJob job = _accettaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                    // otteninamo l'idazienda
                    int idAzienda = (await _dmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;

                    // The linked source ties the FindAsync lookup and the job to the caller's
                    // token, so cancelling that token cancels both.
                    CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                    // ricavo il documento
                    HUB_Documento hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(cts.Token, args);

                    // segno il documento come importato
                    await job.DoWorkAsync(
                        (await _authenticationInfo.Value).Info,
                        hubDocumento.HubID.Value,
                        idAzienda,
                        cts.Token);
                }
            }
            catch (Exception ex)
            {
                var mess = ex.Message;
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unregistering here stops the broker from delivering events to a disposed
                // instance.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // A local copy of the delegate keeps a concurrent unsubscribe from turning the
            // check-then-call into a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
