using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using MelnoRa.Event;
using SeltaRen.ViewModel;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Modello di visualizzazione dei dati che rappresenta la cronologia di un documento 
	/// </summary>
	public class CronologiaDocumentoViewModel
	{
		private static ILogger _logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// The last document id received from the broker. It is kept so that a later
		/// "AggiornaAction" reloads the same document.
		/// </summary>
		private Guid _selectedDocument;
		IDbContextFactory<AHDbContext> _dbContextUow;
		#region Eventi
		/// <summary>
		/// Evento richiamato quando avvengono variazioni negli oggetti monitorati
		/// </summary>
		public event EventHandler<ReloadEventArgs> Reload;

		#endregion

		public CronologiaDocumentoViewModel()
		{
			_logger.Trace("ctor");
		}

		#region Proprietà
		/// <summary>
		/// Ottiene la lista delle attività relative alla storia dei documenti
		/// </summary>
		public System.Collections.Generic.IList<AttivitaPianificataHistory> DataList { get; private set; }
		/// <summary>
		/// Ottiene o imposta il dataaccess, richiamato alla creazione dell'istanza
		/// </summary>
		public Func<IDbContextFactory<AHDbContext>> DbContextUnitOfWorkFactory { get; set; }
		#endregion
		#region Metodi
		/// <summary>
		/// Handler del evento di variazione elemento documento selezionato
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[EventSubscription("topic://Documento/SelectedItemChanged", typeof(OnPublisher))]
		public async void OnSelectedDocumentChanged(object sender, SelectedItemChangedEventArgs e)
		{
			// The id is stored before awaiting. Because the handler is async void, the broker
			// cannot await it, and an exception from RefreshAsync is raised on the synchronization
			// context.
			_selectedDocument = e.ID;
			// Aggiornamento viewmodel con i dati riferiti al documento selezionato
			await RefreshAsync(_selectedDocument);
		}

		/// <summary>
		/// Ricarica la lista delle attività dal database
		/// </summary>
		/// <param name="id">ID del documento da verificare.</param>
		public async Task RefreshAsync(Guid id)
		{
			// A fresh context per refresh is needed because Local holds every tracked entity. A
			// reused context would keep rows of earlier documents in the list.
			_dbContextUow = DbContextUnitOfWorkFactory();
			// Only Storico entries of this document are loaded. Other activity types stay out of
			// Local and out of DataList.
			await _dbContextUow.DbContext.AttivitaPianificataHistory.Where(x => x.IDDocumento == id && x.TipoAttivita==AttivitaType.Storico).LoadAsync();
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
		/// Handler dell'evento di termine esecuzione di un'azione
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		[EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
		public async void OnActionExecuteAsyncCompleted(object sender, ExecuteActionCompletedEventArgs args)
		{
			// Only this exact, case-sensitive action name triggers a reload. Other completed
			// actions are ignored.
			if (args.ActionName == "AggiornaAction")
			{
				await RefreshAsync(_selectedDocument);

			}
		}
		#endregion

	}
}
