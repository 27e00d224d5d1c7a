using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using NLog;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System.Xml.Serialization;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace SeltaRen.ViewModel
{
    /// <summary>
    /// Rappresenta la GUI che consente la gestione dell'anagrafica dell'azienda.
    /// </summary>
    public class AnagraficaViewModel
    {
        #region Static Fields

        private static Logger _logger = LogManager.GetCurrentClassLogger();

        #endregion Static Fields

        #region Private Fields
        /// <summary>
        /// Each list gets its own context factory, so the three reference lists and the company
        /// data are tracked apart and a refresh of one does not rebuild the others.
        /// </summary>
        IDbContextFactory<DorriNexDbContext> _dbContextUowComuni;
        IDbContextFactory<DorriNexDbContext> _dbContextUowDatiAzienda;
        IDbContextFactory<DorriNexDbContext> _dbContextUowNazioni;
        IDbContextFactory<DorriNexDbContext> _dbContextUowProvince;
        #endregion Private Fields

        #region Public Constructors

        public AnagraficaViewModel()
        {

        }

        #endregion Public Constructors

        #region Public Events

        /// <summary>
        /// Evento che viene sollevato quando bisogna aggiornare i dati dell'azienda.
        /// </summary>
        public event EventHandler AggiornaDatiAzienda;

        /// <summary>
        /// Evento che viene sollevato quando bisogna chiudere una view.
        /// </summary>
        public event EventHandler Chiudi;

        /// <summary>
        /// Evento che viene sollevato quando bisogna caricare i dati dell'azienda.
        /// </summary>
        public event EventHandler LeggiDatiAzienda;

        /// <summary>
        /// Evento che viene sollevato quando bisogna aggiornare la GUI.
        /// </summary>
        public event EventHandler<ReloadEventArgs> Reload;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Set only by RefreshDatiLocaliAziendaAsync; it stays null until that method has
        /// completed.
        /// </summary>
        public Anagrafica AziendaCorrente { get; private set; }

        public IAziendeResultItem AziendaHub { get; set; }

        public IAziendeResultItem Commercialista { get; set; }

        /// <summary>
        /// Restituisce o imposta la lista dei comuni.
        /// </summary>
        public IList<Comune> Comuni { get; set; }

        /// <summary>
        /// Restituisce o imposta la factory del contesto
        /// </summary>
        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWorkFactory { get; set; }

        /// <summary>
        /// Restituisce o imposta l'environment del sistema
        /// </summary>
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        /// <summary>
        /// Restituisce o imposta la lista delle Nazioni.
        /// </summary>
        public IList<Nazione> Nazioni { get; set; }

        /// <summary>
        /// Restituisce o imposta la lista delle Province.
        /// </summary>
        public IList<Provincia> Province { get; set; }

        /// <summary>
        /// Restituisce o imposta la ServiceFactory
        /// </summary>
        public Lorbemex.OBRAZO.DorriNex.UI.Service.ServiceFactory ServiceFactory { get; set; }

        public IList<IUfficio> UfficiHub { get; set; }

        /// <summary>
        /// Filled from AziendaCorrente on each company refresh; it is null before the first one.
        /// </summary>
        public IList<SitoPerAnagrafica> UfficiLocali { get; private set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Esegue le operazioni di Annulla
        /// </summary>
        public void Annulla()
        {
            this.OnChiudi(EventArgs.Empty);
        }

        /// <summary>
        /// Esegue le operazioni di LeggiDati
        /// </summary>
        public void LeggiDati()
        {
            _logger.Trace("Inizio di {0}", nameof(LeggiDati));

            this.OnLeggiDati(EventArgs.Empty);

            _logger.Trace("Fine di {0}", nameof(LeggiDati));
        }


        /// <summary>
        /// Esegue le operazioni di RefreshAsync
        /// </summary>
        public async Task RefreshComuniAsync()
        {
            // A new context is taken on every refresh, so the old binding list stays tied to the
            // previous context; a caller holding the former Comuni list will not see later loads.
            _dbContextUowComuni = DbContextUnitOfWorkFactory();

            await _dbContextUowComuni.DbContext.Comune.LoadAsync();

            // The list is bound to Local, so rows added or removed through it are tracked by this
            // context and become pending changes there.
            this.Comuni = _dbContextUowComuni.DbContext.Comune.Local.ToBindingList<Comune>();

            // The tag is the property name, so a view can match it to the list it must rebind.
            this.OnReload(nameof(Comuni));
        }

        /// <summary>
        /// Esegue le operazioni di RefreshAsync
        /// </summary>
        public async Task RefreshDatiLocaliAziendaAsync()
        {
            _dbContextUowDatiAzienda = DbContextUnitOfWorkFactory();

            // Waiting on the lazy environment runs its creation only once; later refreshes reuse
            // the same instance.
            var env = await DmtEnv.Value;

            // The environment must already hold an "AziendaCorrente" entry; if it is missing or
            // null, this line throws before any query runs.
            var idAnagrafica = env.Get<Azienda>("AziendaCorrente").IDAnagrafica;

            // SingleAsync throws if no row, or more than one row, has this ID, so a missing
            // registry record fails the refresh instead of leaving AziendaCorrente null.
            this.AziendaCorrente = await _dbContextUowDatiAzienda.DbContext.Anagrafica.Where(a => a.ID == idAnagrafica).SingleAsync();

            // The sites are copied into a new list, so adding to or removing from UfficiLocali
            // does not change the navigation collection on the entity.
            this.UfficiLocali = this.AziendaCorrente.SitiPerAnagrafica.ToList();

            // This tag is not a property name; it covers AziendaCorrente and UfficiLocali
            // together, and views must listen for this exact string.
            this.OnReload("DatiLocaliAzienda");
        }

        /// <summary>
        /// Esegue le operazioni di RefreshAsync
        /// </summary>
        public async Task RefreshNazioniAsync()
        {
            _dbContextUowNazioni = DbContextUnitOfWorkFactory();

            await _dbContextUowNazioni.DbContext.Nazione.LoadAsync();

            this.Nazioni = _dbContextUowNazioni.DbContext.Nazione.Local.ToBindingList<Nazione>();

            this.OnReload(nameof(Nazioni));
        }

        /// <summary>
        /// Esegue le operazioni di RefreshAsync
        /// </summary>
        public async Task RefreshProvinceAsync()
        {
            _dbContextUowProvince = DbContextUnitOfWorkFactory();

            await _dbContextUowProvince.DbContext.Provincia.LoadAsync();

            this.Province = _dbContextUowProvince.DbContext.Provincia.Local.ToBindingList<Provincia>();

            this.OnReload(nameof(Province));
        }

        /// <summary>
        /// Esegue le operazioni di RiportaDati
        /// </summary>
        public void RiportaDati()
        {
            _logger.Trace("Inizio di {0}", nameof(RiportaDati));

            this.OnAggiornaDati(EventArgs.Empty);

            _logger.Trace("Fine di {0}", nameof(RiportaDati));
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Richiede l'operazione di reload dei dati
        /// </summary>
        /// <param name="tags"></param>
        protected virtual void OnReload(params string[] tags)
        {
            // Taking a local copy of the handler keeps an unsubscribe on another thread from
            // nulling it between the check and the call.
            var handler = Reload;
            if (handler != null)
            {
                handler(this, new ReloadEventArgs(tags));
            }
        }

        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// Solleva l'evento di aggiornamento dei dati dell'azienda
        /// </summary>
        /// <param name="args"></param>
        void OnAggiornaDati(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", nameof(OnAggiornaDati));

            // With no subscriber, the request is dropped silently; only the trace lines show that
            // it happened.
            if (this.AggiornaDatiAzienda != null)
            { this.AggiornaDatiAzienda(this, args); }

            _logger.Trace("Fine di {0}", nameof(OnAggiornaDati));
        }

        /// <summary>
        /// Solleva l'evento di chiusura
        /// </summary>
        /// <param name="args"></param>
        void OnChiudi(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", nameof(OnChiudi));

            if (this.Chiudi != null)
            { this.Chiudi(this, args); }

            _logger.Trace("Fine di {0}", nameof(OnChiudi));
        }

        /// <summary>
        /// Solleva l'evento di lettura dei dati dell'azienda
        /// </summary>
        /// <param name="args"></param>
        void OnLeggiDati(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", nameof(OnLeggiDati));

            if (this.LeggiDatiAzienda != null)
            { this.LeggiDatiAzienda(this, args); }

            _logger.Trace("Fine di {0}", nameof(OnLeggiDati));
        }
        #endregion Private Methods

    }
}
