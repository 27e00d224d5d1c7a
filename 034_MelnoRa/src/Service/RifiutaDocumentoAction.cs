/*
 * Rejects one hub document, picked by its local key, after asking the user for a reason.
 * ExecuteAsync builds the web service, hub and rejection job over a context from the service
 * factory and looks the document up. It then shows a modal RifiutoForm and passes the document's
 * HubID and the form's MotivazioneRifiuto to the job only when the form reports OK. The method
 * raises no ExecuteCompleted event on either path. Broker registration lasts from construction
 * until Dispose(true).
 */
namespace MelnoRa.Service
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using NLog;
    using MelnoRa.Presenter.Documenti;

    public class RifiutaDocumentoAction : IActionService<Guid>, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        private const int StatoDocumento_ADisposizione = 9;

        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;

        /// <summary>
        /// Receives the hub and the same context the hub was built on, so the job and the hub share
        /// one context.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IRifiutaDocumentoJob> _rifiutaJobFactory;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> _configuration;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> _dmtEnv;

        private IEventBroker _eventBroker;

        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;

        private Func<string, IHubWebService> _hubWebServiceFactory;

        private ServiceFactory _serviceFactory;

        public RifiutaDocumentoAction(
            AsyncLazy<IAuthenticationInfoProvider> authenticationInfo,
            AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> configuration,
            AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> dmtEnv,
            ServiceFactory serviceFactory,
            IEventBroker eventBroker,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<string, IHubWebService> hubWebServiceFactory,
            Func<IHub, DorriNexDbContext, IRifiutaDocumentoJob> rifiutaJobFactory)
        {
            this._authenticationInfo = authenticationInfo;
            this._rifiutaJobFactory = rifiutaJobFactory;
            this._configuration = configuration;
            this._dmtEnv = dmtEnv;
            this._eventBroker = eventBroker;
            this._hubFactory = hubFactory;
            this._hubWebServiceFactory = hubWebServiceFactory;
            this._serviceFactory = serviceFactory;

            this._eventBroker.Register(this);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        ~RifiutaDocumentoAction()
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

        public void Execute(Guid args)
        {
            throw new NotImplementedException();
        }

        public System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            throw new NotImplementedException();
        }

        public async System.Threading.Tasks.Task ExecuteAsync(Guid args, System.Threading.CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The object CreateService returns is disposed only after the dialog and the awaited
            // job are done. The context therefore stays open the whole time the user is looking at
            // the form.
            using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var config = await this._configuration.Value;
                string hubUrl = config.HubServiceUri;
                IHubWebService hubWebService = this._hubWebServiceFactory(hubUrl);
                IHub hub = this._hubFactory(hubWebService, dbContextFactory.DbContext);
                IRifiutaDocumentoJob job = this._rifiutaJobFactory(hub, dbContextFactory.DbContext);

                var dmtEnv = await this._dmtEnv.Value;
                // The company id is taken from the environment entry keyed AziendaCorrente and
                // passed to the job.
                int idAzienda = dmtEnv.Get<Azienda>("AziendaCorrente").ID;

                // Linked to the caller's token, so cancelling the caller cancels both the lookup
                // and the job.
                CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                // A missing key gives null here. Nothing fails until the HubID access, which runs
                // only after the user confirms the form.
                HUB_Documento hubDocumento = await dbContextFactory.DbContext.HUB_Documento.FindAsync(cts.Token, args);

                RifiutoForm form = new RifiutoForm();
                // ShowDialog is modal and its return value is not read. The form's OK property
                // alone decides whether the rejection goes ahead.
                form.ShowDialog();
                // When OK is false, the method completes without calling the job, so the document
                // is left unchanged by this action.
                if (form.OK)
                {
                    var authenticationInfoProvider = await this._authenticationInfo.Value;
                    // Unlike the confirmation job, this job takes a single HubID plus the reason
                    // text entered in the form.
                    await job.DoWorkAsync(
                        authenticationInfoProvider.Info,
                        hubDocumento.HubID.Value,
                        form.MotivazioneRifiuto,
                        idAzienda,
                        cts.Token);
                }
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
