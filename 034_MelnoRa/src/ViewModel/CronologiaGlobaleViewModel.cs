using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using SeltaRen.ViewModel;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Modello di visualizzazione dei dati della cronologia generale
	/// </summary>
	public class CronologiaGlobaleViewModel
	{
		private static ILogger _logger = LogManager.GetCurrentClassLogger();
		IDbContextFactory<AHDbContext> _dbContextUow;
		/// <summary>
		/// Evento richiamato quando avvengono variazioni negli oggetti monitorati
		/// </summary>
		public event EventHandler<ReloadEventArgs> Reload;

		public CronologiaGlobaleViewModel()
		{
			_logger.Trace("ctor");
		}

		/// <summary>
		/// Ottiene la lista dei dati relativi alla cronologia delle operazioni
		/// </summary>
		public System.Collections.Generic.IList<AttivitaPianificataHistory> DataList { get; private set; }
		/// <summary>
		/// Ottiene o imposta la factory che consente la creazione di un dbcontext
		/// </summary>
		public Func<IDbContextFactory<AHDbContext>> DbContextUnitOfWorkFactory { get; set; }
		/// <summary>
		/// Ricarica la lista delle attività dal database
		/// </summary>
		public async Task RefreshAsync()
		{
			// A new context is created each time, so Local contains only the rows loaded by this
			// query and not rows left over from earlier loads.
			_dbContextUow =DbContextUnitOfWorkFactory();
			// IDDocumento == null picks the entries tied to no document. This is the complement of
			// the per-document history view.
			await _dbContextUow.DbContext.AttivitaPianificataHistory.Where(x => x.IDDocumento == null && x.TipoAttivita == AttivitaType.Storico).LoadAsync();
			DataList = _dbContextUow.DbContext.AttivitaPianificataHistory.Local.ToBindingList();
			OnReload(nameof(DataList));
		}

		protected virtual void OnReload(params string[] tags)
		{
			var handler = Reload; //here i copy the reference of handler
			if (handler != null) //checking if "Reload" has some subscribers
			{
				handler(this, new ReloadEventArgs(tags));
			}
		}
		/// <summary>
		/// Handler dell'evento di termine esecuzione al termine di acquisizione documenti
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		[Appccelerate.EventBroker.EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
		public async void OnActionExecuteAsyncCompleted(object sender, ExecuteActionCompletedEventArgs args)
		{
			// The list reloads after any of these three actions. The names are compared exactly,
			// so a renamed action no longer refreshes this list.
			if (args.ActionName == "AggiornaAction" || args.ActionName == "AcquisisciDocumentiFormService" || args.ActionName == "LeggiDatiAziendaFormService")
			{
				await RefreshAsync();
			}
		}
	}
}
