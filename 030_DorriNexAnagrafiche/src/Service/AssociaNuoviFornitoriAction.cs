/*
 * Finds Anagrafica records with a null HubID that are joined to an AnagraficaPerTipo row for
 * TipoAnagraficaFornitore and the company id given at construction, and passes their ids to a sync
 * job in Verifica mode. ExecuteAsync writes activity-history rows at the start, when no ids are
 * found, and at the end with the count, then raises ExecuteCompleted. The instance registers with
 * the event broker when constructed and unregisters only through Dispose(), so callers must
 * dispose it to end that registration.
 */
namespace DorriNexAnagrafiche.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Lorbemex.OBRAZO.ActivityHistory;
    using Lorbemex.OBRAZO.DorriNex.Configuration;
    using Lorbemex.OBRAZO.DorriNex.Data;
    using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
    using Lorbemex.OBRAZO.DorriNex.Factories;
    using Lorbemex.OBRAZO.DorriNex.Jobs;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using Appccelerate.EventBroker;
    using NLog;
    using DorriNexAnagrafiche.Service;

    public class AssociaNuoviFornitoriAction : IActionService, IDisposable
    {
        #region Fields
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private const int TipoAnagraficaFornitore = 3;
        private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;
        private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;
        private Func<string, IAziendaWebService> _aziendaWebServiceFactory;
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;
        /// <summary>
        /// Set once in the constructor. It limits the query to AnagraficaPerTipo rows with this
        /// IDAzienda.
        /// </summary>
        private int _idAzienda;
        #endregion

        public AssociaNuoviFornitoriAction(ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> sincronizzaJobFactory, Func<string, IAziendaWebService> aziendaWebServiceFactory, Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory, AsyncLazy<IAuthenticationInfoProvider> authenticationInfo, IEventBroker eventBroker, int idAzienda)
        {
            _authenticationInfo = authenticationInfo;
            _aziendaDownloaderFactory = aziendaDownloaderFactory;
            _aziendaWebServiceFactory = aziendaWebServiceFactory;
            _configuration = configuration;
            _eventBroker = eventBroker;
            _serviceFactory = serviceFactory;
            _sincronizzaJobFactory = sincronizzaJobFactory;
            _idAzienda = idAzienda;
            // Only Dispose(true) undoes this registration. The finalizer passes false, so an
            // undisposed instance stays registered.
            _eventBroker.Register(this);
            _logger.Trace("Istanza creata.");
        }

        ~AssociaNuoviFornitoriAction()
        {
            this.Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            // Only the asynchronous path is implemented, so callers must use ExecuteAsync.
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(CancellationToken token)
        {
            _logger.Trace("Inizio di {0}", "Execute");
            var configuration = await this._configuration.Value;
            await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione fornitori", "OPERAZIONE 2 - iniziata");

            var aziendaWebServiceFactory = this._aziendaWebServiceFactory;
            configuration = await this._configuration.Value;
            var aziendaWebService = aziendaWebServiceFactory(configuration.AnagraficaServiceUri);
            var aziendaDownloader = this._aziendaDownloaderFactory(aziendaWebService);

            var count = 0;
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            // The service is disposed when this block ends. The job and the query both use its
            // DbContext, so all database work is awaited inside the block.
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                var sincronizzaAziendaJob = this._sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);

                var fornitoriIds = LeggiIdFornitoriNuovi(dbContextFactory.DbContext);
                // The count is the number of ids read, not the number the job reports. With no ids
                // it stays 0, so the end message reads "Elaborati 0."; with 4 ids it reads
                // "Elaborati 4.".
                count = fornitoriIds.Count;
                if (count > 0)
                {
                    // The authentication info is awaited only when there are ids to process.
                    await sincronizzaAziendaJob.DoWorkAsync((await this._authenticationInfo.Value).Info, TipoSincronizzazione.Verifica, fornitoriIds, token);
                }
                else
                {
                    configuration = await this._configuration.Value;
                    await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione fornitori", "Non ho trovato nuovi fornitori da associare.");
                }
            }

            const string format = "OPERAZIONE 2 - conclusa. Elaborati {0}.";
            var endMessage = string.Format(format, count);
            configuration = await this._configuration.Value;
            // The closing row uses the label "Sincronizzazione anagrafiche", while the starting
            // row uses "Sincronizzazione fornitori".
            await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione anagrafiche", endMessage);

            // This is reached only if every await above succeeded. An exception or cancellation
            // skips both the end history row and this event.
            this.OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AssociaNuoviFornitoriAction"));
            _logger.Trace("Fine di {0}", "Execute");
        }

        private IList<int> LeggiIdFornitoriNuovi(DorriNexDbContext dbContext)
        {
            var anagrafiche =
                from a in dbContext.Anagrafica
                join at in dbContext.AnagraficaPerTipo on a.ID equals at.IDAnagrafica
                where a.HubID == null && at.IDTipoAnagrafica == TipoAnagraficaFornitore && at.IDAzienda == this._idAzienda
                select a.ID;

            // ToList runs the query now, while the caller's DbContext is still open, and returns a
            // list the caller can count.
            return anagrafiche.ToList();
        }

        #region Methods


        protected virtual void Dispose(bool disposing)
        {
            // When called from the finalizer, disposing is false, so the broker is not touched
            // there.
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }


        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            var handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }
        #endregion
    }
}
