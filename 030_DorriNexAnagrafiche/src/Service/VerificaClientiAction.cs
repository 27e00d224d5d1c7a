using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace DorriNexAnagrafiche.Service
{
	/// <summary>
	/// Sincronizza i clienti già associati dell'azienda tramite il web service Anagrafica.
	/// </summary>
	public class VerificaClientiAction : IActionService, IDisposable
	{
		/// <summary>
		/// Il logger.
		/// </summary>
		private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Lo provider dei dati autenticazione.
		/// </summary>
		private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;

		/// <summary>
		/// La configurazione dell'applicazione.
		/// </summary>
		private AsyncLazy<ITSHubConfiguration> _configuration;

		/// <summary>
		/// Tipo anagrafica cliente
		/// </summary>
		private const int TipoAnagraficaCliente = 2;

		/// <summary>
		/// Il factory della sincronizzazione.
		/// </summary>
		private Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> _sincronizzaJobFactory;

		/// <summary>
		/// Il factory del downloader.
		/// </summary>
		private Func<IAziendaWebService, IAziendaDownloader> _aziendaDownloaderFactory;

		/// <summary>
		/// Il factory del web service.
		/// </summary>
		private Func<string, IAziendaWebService> _aziendaWebServiceFactory;

		/// <summary>
		/// Il <see cref="IEventBroker"/> per rilasciare le risorse.
		/// </summary>
		private IEventBroker _eventBroker;

		/// <summary>
		/// Il creatore delle dipendenze.
		/// </summary>
		private ServiceFactory _serviceFactory;

		/// <summary>
		/// L'azienda.
		/// </summary>
		private int _idAzienda;

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VerificaClientiAction"/>.
        /// </summary>
        /// <param name="serviceFactory">Il creatore delle dipendenze.</param>
        /// <param name="configuration">La configurazione dell'applicazione.</param>
        /// <param name="sincronizzaJobFactory">Il factory della sincronizzazione.</param>
        /// <param name="aziendaWebServiceFactory">Il factory del web service.</param>
        /// <param name="aziendaDownloaderFactory">Il factory del downloader.</param>
        /// <param name="authenticationInfo">Lo provider dei dati autenticazione.</param>
        /// <param name="eventBroker">Il gestore degli eventi.</param>
        /// <param name="idAzienda">L'azienda.</param>
        public VerificaClientiAction(ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> sincronizzaJobFactory, Func<string, IAziendaWebService> aziendaWebServiceFactory, Func<IAziendaWebService, IAziendaDownloader> aziendaDownloaderFactory, AsyncLazy<IAuthenticationInfoProvider> authenticationInfo, IEventBroker eventBroker, int idAzienda)
		{
			_authenticationInfo = authenticationInfo;
			_aziendaDownloaderFactory = aziendaDownloaderFactory;
			_aziendaWebServiceFactory = aziendaWebServiceFactory;
			_configuration = configuration;
			_eventBroker = eventBroker;
			_serviceFactory = serviceFactory;
			_sincronizzaJobFactory = sincronizzaJobFactory;
			_idAzienda = idAzienda;

			// The registration lasts until Dispose(true). The finalizer path never unregisters.
			_eventBroker.Register(this);
			_logger.Trace("Istanza creata.");
		}

		/// <summary>
		/// Distruttore.
		/// </summary>
		~VerificaClientiAction()
		{
			Dispose(false);
		}

		/// <summary>
		/// Evento generato al termine dell'esecuzione.
		/// </summary>
		public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

		/// <summary>
		/// Rilascia le risorse occupate dall'istanza.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Only the asynchronous path is supported; callers must use ExecuteAsync.
        /// </summary>
        public void Execute()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Esegui un'azione.
        /// </summary>
        /// <param name="token">Il token di cancellazione.</param>
        /// <returns>Il task dell'attività.</returns>
        public async Task ExecuteAsync(CancellationToken token)
		{
			_logger.Trace("Inizio di {0}", "Execute");
			var configuration = await _configuration;
			// The start row is written before any other work. If a later step throws, the history
			// keeps this row with no matching end row.
			await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione clienti", "OPERAZIONE 3 - iniziata.");

			Func<string, IAziendaWebService> aziendaWebServiceFactory = this._aziendaWebServiceFactory;
			// Awaiting the same AsyncLazy again returns the value already produced rather than
			// loading the configuration a second time.
			configuration = await _configuration;
			string anagraficaServiceUri = configuration.AnagraficaServiceUri;
			var aziendaWebService = aziendaWebServiceFactory(anagraficaServiceUri);
			var aziendaDownloader = _aziendaDownloaderFactory(aziendaWebService);
			int count = 0;
			IDbContextFactory<DorriNexDbContext> dbContextFactory;
			// The DbContext has to outlive both the ID query and the job, which receive the same
			// instance. Disposing it earlier would leave the job working on a disposed context.
			using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
			{
				var sincronizzaAziendaJob = _sincronizzaJobFactory(aziendaDownloader, dbContextFactory.DbContext);
				IList<int> clientiIds = LeggiIdClienti(dbContextFactory.DbContext);
				count = clientiIds.Count;
				if (count > 0)
				{
					// The authentication info is awaited only when there is at least one customer.
					// The cancellation token reaches only this call, so the steps before and after
					// it never observe it.
					await sincronizzaAziendaJob.DoWorkAsync((await _authenticationInfo).Info, TipoSincronizzazione.Totale, clientiIds, token);
				}
				else
				{
					configuration = await _configuration;
					await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione clienti", "OPERAZIONE 3 - Non ho trovato clienti.");
				}
			}

			// The count is the number of IDs read, repeats included. For example, 12 matching rows
			// give "Elaborati 12.", and none give "Elaborati 0." after the not-found row.
			string endMessage = string.Format("OPERAZIONE 3 - conclusa. Elaborati {0}.", count);
			configuration = await _configuration;
			await ActivityHistoryManager.CreateRowHistoryAsync(configuration.ConnectionString, "Sincronizzazione clienti", endMessage);
			// Raised only after the end row is written. An exception from any earlier await skips
			// both the end row and this event.
			OnExecuteCompleted(new ExecuteActionCompletedEventArgs("VerificaClientiAction", null, false));
			_logger.Trace("Fine di {0}", "Execute");
		}

		/// <summary>
		/// Returns the IDs of records linked to the central registry (HubID not null) that have the
		/// customer type for this company. An ID appears once per matching type row, so two such
		/// rows for the same record and company repeat it.
		/// </summary>
		private IList<int> LeggiIdClienti(DorriNexDbContext dbContext)
		{
			var anagraficaCollection = dbContext.Anagrafica;
			var anagraficaPerTipoCollection = dbContext.AnagraficaPerTipo;
			var ids = (from a in anagraficaCollection
					   join at in anagraficaPerTipoCollection on a.ID equals at.IDAnagrafica
					   where a.HubID != null
							 && at.IDTipoAnagrafica == TipoAnagraficaCliente
							 && at.IDAzienda == _idAzienda
					   select a.ID).ToList();
			return ids;
		}

		/// <summary>
		/// Rilascia le risorse occupate dall'istanza.
		/// </summary>
		/// <param name="disposing">Vero se le risorse sono rilasciate.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only an explicit Dispose unregisters from the broker. When called from the
			// finalizer, nothing is touched.
			if (disposing)
			{
				_eventBroker.Unregister(this);
				_logger.Trace("disposed.");
			}
		}

		/// <summary>
		/// Solleva l'evento <see cref="ExecuteCompleted"/>.
		/// </summary>
		/// <param name="args">Il parametro dell'evento.</param>
		protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
		{
			// Copying to a local keeps a handler removed on another thread between the check and
			// the call from causing a null invocation.
			EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
			if (handler != null)
			{
				handler(this, args);
			}
		}
	}
}
