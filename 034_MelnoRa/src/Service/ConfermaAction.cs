/*
 * Confirms, as one batch, every hub document of the current company whose status id equals
 * StatoDocumento_ADisposizione, by running a confirmation job. ExecuteAsync gets a database
 * context factory from the service factory and builds the hub web service from the configured hub
 * URI. It wraps that service in a hub and builds the job over the same context the hub uses. The
 * three AsyncLazy fields supply configuration, environment and authentication, and each is awaited
 * only inside ExecuteAsync. The instance stays registered with the event broker from construction
 * until Dispose(true).
 */
namespace MelnoRa.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using NLog;

    public class ConfermaAction : IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The status id a document must have to be selected for confirmation by the query in
        /// ExecuteAsync.
        /// </summary>
        private const int StatoDocumento_ADisposizione = 9;

        /// <summary>
        /// Stored by the constructor and awaited only when ExecuteAsync needs the credentials, just
        /// before the job runs.
        /// </summary>
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> _dmtEnv;

        private AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.ITSHubConfiguration> _configuration;

        /// <summary>
        /// Receives both the hub and the context, so the job and the hub work on one shared
        /// context.
        /// </summary>
        private Func<IHub, DorriNexDbContext, IConfermaDocumentoJob> _confermaJobFactory;

        private Func<IHubWebService, DorriNexDbContext, IHub> _hubFactory;

        /// <summary>
        /// Turns the HubServiceUri string from configuration into the web service client that the
        /// hub wraps.
        /// </summary>
        private Func<string, IHubWebService> _hubWebServiceFactory;

        private IEventBroker _eventBroker;

        private ServiceFactory _serviceFactory;

        public ConfermaAction(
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

        ~ConfermaAction()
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

        public async System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The object CreateService returns is disposed when the block ends, after the awaited
            // job has finished. The hub and job that share dbContextFactory.DbContext are
            // therefore used only inside this block.
            using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var config = await this._configuration.Value;
                string hubUrl = config.HubServiceUri;
                IHubWebService hubWebService = this._hubWebServiceFactory(hubUrl);
                IHub hub = this._hubFactory(hubWebService, dbContextFactory.DbContext);
                IConfermaDocumentoJob job = this._confermaJobFactory(hub, dbContextFactory.DbContext);

                var dmtEnv = await this._dmtEnv.Value;
                // The company id is taken from the environment entry keyed AziendaCorrente. It
                // scopes both the document query and the job.
                int idAzienda = dmtEnv.Get<Azienda>("AziendaCorrente").ID;

                // The linked source is cancelled whenever the caller's token is, and its token is
                // the one handed to the job.
                CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(token);

                // ToList runs the query at once and collects HubID values, not the local keys. For
                // example, three matching rows give a list of three ids, and no matching rows give
                // an empty list.
                List<Guid> documentsToConfirm = dbContextFactory.DbContext.HUB_Documento
                        .Where(
                            hd =>
                                hd.IDStatoDocumento == ConfermaAction.StatoDocumento_ADisposizione
                                && hd.DocExchange.Oggetto.IDAzienda == idAzienda)
                        .Select(hd => hd.HubID.Value)
                        .ToList();

                var authenticationInfoProvider = await this._authenticationInfo.Value;
                // The job is awaited inside the using block so the shared context is not disposed
                // while it runs.
                await job.DoWorkAsync(authenticationInfoProvider.Info, documentsToConfirm, idAzienda, cts.Token);
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = this.ExecuteCompleted;
            handler?.Invoke(this, args);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
