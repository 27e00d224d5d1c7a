using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using MelnoRa.Properties;
using SeltaRen.ViewModel;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Modello di dati per la Form AnagraficaAzienda
	/// </summary>
	public class AnagraficaViewModel
	{
		/// <summary>
		/// One logger is shared by all instances. It only writes trace lines marking entry and exit
		/// of the event-raising methods.
		/// </summary>
		private static ILogger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Each lookup list gets its own context. Every binding list below is a view over the Local
		/// set of the context that loaded it, so refreshing one list leaves the other lists on
		/// their own contexts.
		/// </summary>
		IDbContextFactory<DorriNexDbContext> _dbContextUowComuni;
		IDbContextFactory<DorriNexDbContext> _dbContextUowDatiAzienda;
		IDbContextFactory<DorriNexDbContext> _dbContextUowNazioni;
		IDbContextFactory<DorriNexDbContext> _dbContextUowProvince;
		#region Eventi
		/// <summary>
		/// Evento che fa scattare l'aggiornamento dei dati fiscali
		/// </summary>
		public event EventHandler AggiornaDatiAzienda;
		/// <summary>
		/// Evento che fa scattare la chiusura della form
		/// </summary>
		public event EventHandler Chiudi;
		/// <summary>
		/// Evento che fa scattare la lettura dei dati fiscali
		/// </summary>
		public event EventHandler LeggiDatiAzienda;
		/// <summary>
		/// Evento di richiesta di refresh
		/// </summary>
		public event EventHandler<ReloadEventArgs> Reload;
		#endregion
		#region Proprietà

		/// <summary>
		/// Ottiene l'azienda corrente
		/// </summary>
		public Lorbemex.OBRAZO.DorriNex.Data.Anagrafica AziendaCorrente { get; private set; }
		/// <summary>
		/// Ottiene o imposta i dati aziendali ottenuti dal servizio Hub
		/// </summary>
		public IAziendeResultItem AziendaHub { get; set; }
		/// <summary>
		/// Ottiene o imposta il commercialista
		/// </summary>
		public IAziendeResultItem Commercialista{ get; set; }
		/// <summary>
		/// Ottiene o imposta la lista dei comuni
		/// </summary>
		public IList<Comune> Comuni { get; set; }
		/// <summary>
		/// Ottiene o imposta la factory che consente la creazione di un DbContext
		/// </summary>
		public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }
		/// <summary>
		/// Ottiene o imposta l'ambiente di lavoro
		/// </summary>
		public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }
		/// <summary>
		/// Ottiene o imposta la lista delle nazioni
		/// </summary>
		public IList<Nazione> Nazioni { get; set; }
		/// <summary>
		/// Ottiene o imposta la lista delle provincie
		/// </summary>
		public IList<Provincia> Province { get; set; }
		/// <summary>
		/// Ottiene o imposta un oggetto che consente la creazione dei servizi
		/// </summary>
		public ServiceFactory ServiceFactory { get; set; }
		/// <summary>
		/// Ottiene o imposta la lista degli uffici
		/// </summary>
		public IList<IUfficio> UfficiHub { get; set; }
		/// <summary>
		/// Ottiene gli uffici locali associati all'azienda
		/// </summary>
		public IList<SitoPerAnagrafica> UfficiLocali { get; private set; }
		#endregion  
		/// <summary>
		/// Legge i dati dell'azienda
		/// </summary>
		public void LeggiDati()
		{
			_logger.Trace($"Inizio di {nameof(LeggiDati)}");
			OnLeggiDati(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(LeggiDati)}");
		}
		/// <summary>
		/// Richiama l'evento che fa scattare la chiusura della form
		/// </summary>
		public void Annulla()
		{
			OnChiudi(EventArgs.Empty);
		}
		/// <summary>
		/// Ricarica la lista dei comuni dal database
		/// </summary>
		public async Task RefreshComuniAsync()
		{
			// A new context is taken on every refresh. Its Local set holds only what this load
			// brings in, and the previous context is just dropped from the field.
			_dbContextUowComuni = DbContextUnitOfWorkFactory();
			await _dbContextUowComuni.DbContext.Comune.LoadAsync();
			// ToBindingList returns a list kept in sync with Local. Items added or removed through
			// the bound grid are tracked by this same context.
			Comuni = _dbContextUowComuni.DbContext.Comune.Local.ToBindingList();
			// Reload is raised only after Comuni is reassigned, so subscribers read the new list.
			// The tag is the property name.
			OnReload(nameof(Comuni));
		}
		/// <summary>
		/// Ricarica i dati relativi all'azienda dal database
		/// </summary>
		public async Task RefreshDatiLocaliAziendaAsync()
		{
			_dbContextUowDatiAzienda = DbContextUnitOfWorkFactory();
			// The environment must be awaited before the current company can be read from it.
			var DmtEnvironment =await DmtEnv.Value;
			// The environment must hold an entry under the key "AziendaCorrente". The lookup uses
			// that entry's IDAnagrafica, not its own ID.
			var id = DmtEnvironment.Get<Lorbemex.OBRAZO.DorriNex.Data.Azienda>("AziendaCorrente").IDAnagrafica;
			// SingleAsync throws if no Anagrafica has this id or if more than one does.
			AziendaCorrente = await _dbContextUowDatiAzienda.DbContext.Anagrafica.Where(a => a.ID == id).SingleAsync();
			// ToList takes a copy of the sites. Later changes to the navigation collection show up
			// in UfficiLocali only after the next refresh.
			UfficiLocali= AziendaCorrente.SitiPerAnagrafica.ToList();
			// This tag is a literal, not a property name, so subscribers must compare against this
			// exact string.
			OnReload("DatiLocaliAzienda");
		}
		/// <summary>
		/// Ricarica la lista delle nazioni dal database
		/// </summary>
		public async Task RefreshNazioniAsync()
		{
			_dbContextUowNazioni = DbContextUnitOfWorkFactory();
			await _dbContextUowNazioni.DbContext.Nazione.LoadAsync();
			Nazioni = _dbContextUowNazioni.DbContext.Nazione.Local.ToBindingList();
			OnReload(nameof(Nazioni));
		}
		/// <summary>
		/// Ricarica la lista delle province dal database
		/// </summary>
		public async Task RefreshProvinceAsync()
		{
			_dbContextUowProvince = DbContextUnitOfWorkFactory();
			await _dbContextUowProvince.DbContext.Provincia.LoadAsync();
			Province = _dbContextUowProvince.DbContext.Provincia.Local.ToBindingList();
			OnReload(nameof(Province));
		}
		/// <summary>
		/// Richiama l'evento che fa scattare l'aggiornamento dell'azienda
		/// </summary>
		public void RiportaDati()
		{
			_logger.Trace($"Inizio di {nameof(RiportaDati)}");
			OnAggiornaDati(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(RiportaDati)}");
		}
		/// <summary>
		/// The tags tell subscribers which data changed, so each one can rebind only what it shows.
		/// </summary>
		protected virtual void OnReload(params string[] tags)
		{
			// Copying the delegate first keeps the null check and the call on the same invocation
			// list, even if a handler is removed in between.
			var handler = Reload; //here i copy the reference of handler
			if (handler != null) //checking if "Reload" has some subscribers
			{
				handler(this, new ReloadEventArgs(tags));
			}
		}
		private void OnAggiornaDati(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnAggiornaDati)}");
			if (AggiornaDatiAzienda != null) AggiornaDatiAzienda(this, args);
			_logger.Trace($"Fine di {nameof(OnAggiornaDati)}");
		}

		private void OnChiudi(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnChiudi)}");
			if (Chiudi != null) Chiudi(this, args);
			_logger.Trace($"Fine di {nameof(OnChiudi)}");
		}

		private void OnLeggiDati(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnLeggiDati)}");
			if (LeggiDatiAzienda != null) LeggiDatiAzienda(this, args);
			_logger.Trace($"Fine di {nameof(OnLeggiDati)}");
		}
	}
}
