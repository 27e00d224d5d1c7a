/*
 * Deletes one hub document, chosen by its local Guid key, by running an IEliminaDocumentoJob. Each
 * call opens a DbContext through ServiceFactory and creates a hub web service from the configured
 * HubServiceUri. It wraps that service in an IHub that shares the context, and builds the job with
 * the same hub and context. It then reads the current company ID under the "AziendaCorrente" key,
 * loads the HUB_Documento row and passes its HubID to the job. Execute(Guid) blocks on the lazily
 * loaded dependencies and ExecuteAsync(Guid, token) awaits them. The token-only ExecuteAsync
 * throws.
 */
using Lorbemex.OBRAZO.DorriNex.Jobs;
using System;
using System.Threading.Tasks;
using NLog;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using MelnoRa.Properties;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Data;
using MelnoRa.Presenter;
using Autofac;
using MelnoRa.View;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System.Threading;

namespace MelnoRa.Service
{
    public class EliminaDocumentoAction : IActionService<Guid>
    {
        private const int StatoDocumento_ADisposizione = 9;

        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        /// <summary>
        /// Each call invokes these delegates anew, so the web service, hub and job exist only for
        /// the duration of that call's DbContext.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IEliminaDocumentoJob> _eliminaJobFactory;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private AsyncLazy<IDMTEnvironment> _dmtEnv;
        private IEventBroker _eventBroker;
        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;
        private Func<string, IHubWebService> _hubWebServiceFactory;
        private ServiceFactory _serviceFactory;

        public EliminaDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<ITSHubConfiguration> configuration,
            AsyncLazy<IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IEliminaDocumentoJob> eliminaJobFactory)
        {
            _authenticationInfo = authenticationInfo;
            _eliminaJobFactory = eliminaJobFactory;
            _configuration = configuration;
            _dmtEnv = dmtEnv;
            _eventBroker = eventBroker;
            _hubFactory = hubFactory;
            _hubWebServiceFactory = hubWebServiceFactory;
            _serviceFactory = serviceFactory;

            // This instance stays registered with the broker until Dispose() is called explicitly.
            _eventBroker.Register(this);
        }

        /// <summary>
        /// Dispose(false) has no effect, so finalization alone never unregisters from the broker.
        /// </summary>
        ~EliminaDocumentoAction()
        {
            Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            Dispose(true);
            // Once disposed explicitly, the finalizer is skipped, so cleanup does not run twice.
            GC.SuppressFinalize(this);
        }

        public void Execute() { }

        public void Execute(Guid args)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // Every object created below works on dbContextFactory.DbContext, which is only usable
            // inside this using block; the deletion must complete before the block disposes the
            // service.
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // ottengo un istanza di IHub                                
                string hubUrl = _configuration.Value.Result.HubServiceUri;
                // The URI read just above comes from .Result, which blocks until the lazy
                // configuration loads; a load failure surfaces as an AggregateException.
                IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                // otteniamo l'istanza del job
                IEliminaDocumentoJob job = _eliminaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                // otteninamo l'idazienda
                int idAzienda = _dmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID;

                // This source is never cancelled, so a synchronous deletion runs to completion or
                // failure. A missing row makes Find return null and reading HubID throw a
                // NullReferenceException. A row with no HubID makes .Value throw an
                // InvalidOperationException. Either way, the job is never asked to delete
                // anything.
                CancellationTokenSource cts = new CancellationTokenSource();

                // ricavo il documento da eliminare
                HUB_Documento hubDocumento =
                    dbContextFactory.DbContext.HUB_Documento.Find(args);

                // elimino il documento
                job.DoWork(
                    _authenticationInfo.Value.Result.Info,
                    hubDocumento.HubID.Value,
                    idAzienda,
                    cts.Token);
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // Deletion needs a document key, so only the Guid overloads do work; this one always
            // throws NotSupportedException.
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(Guid args, CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // Same sequence as Execute(Guid), but the lazy dependencies are awaited, so their
            // exceptions are not wrapped. Because the awaits sit inside the using block, the
            // context lives until DoWorkAsync finishes.
            using (_serviceFactory.CreateService(out dbContextFactory))
            {
                // ottengo un istanza di IHub                                
                string hubUrl = (await _configuration.Value).HubServiceUri;
                IHubWebService hubWebService = _hubWebServiceFactory.Invoke(hubUrl);
                IHub hub = _hubFactory.Invoke(hubWebService, dbContextFactory.DbContext);

                // otteniamo l'istanza del job
                IEliminaDocumentoJob job = _eliminaJobFactory.Invoke(hub, dbContextFactory.DbContext);

                // otteninamo l'idazienda
                int idAzienda = (await _dmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;

                // Cancelling the caller's token propagates through this linked source to both
                // FindAsync and the deletion job.
                CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                // ricavo il documento da eliminare
                HUB_Documento hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(cts.Token, args);

                // elimino il documento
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
                // Unregistering is what stops the broker from delivering further events to this
                // instance.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Reading the event into a local first keeps an unsubscribe on another thread from
            // producing a null call.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
