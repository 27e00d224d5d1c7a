/*
 * Connects an AnagraficaView to its view model and to the data services. On load it refreshes
 * provinces, comuni, countries and local company data, and each Reload from the view model names,
 * by tag, which binding sources to fill again. A LeggiDatiAzienda request runs two download jobs
 * in a row, and their LetturaCompleted callbacks put the results into the view model and the hub
 * binding sources. An AggiornaDatiAzienda request writes that hub data over the local company and
 * closes with OK, while Chiudi closes with Cancel. Form closing and error dialogs go out as
 * event-broker publications rather than direct calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppccelerateEventBrokerPublishAttribute = Appccelerate.EventBroker.EventPublicationAttribute;
using Appccelerate.EventBroker;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using NLog;
using SeltaRen.View;
using SeltaRen.ViewModel;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using SeltaRen.Service;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using DevExpress.XtraGrid.Views.Base;
using SeltaRen.Event;

namespace SeltaRen.Presenter
{
    public class AnagraficaPresenter
    {
        #region Private Field
        /// <summary>
        /// The logger is static, so every presenter instance shares it.
        /// </summary>
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// This is awaited on each read to get the AnagraficaServiceUri for a new web service, so
        /// the configuration is resolved lazily, once, and not during construction.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private Func<DorriNexDbContext, IDatiAnagraficaManager> _datiAnagraficaManagerFactory;
        private Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiAziendaJob> _datiAziendaJobFactory;
        private Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiCommercialistiJob> _datiCommercialistiJobFactory;
        private GridControl _gridControlUfficiHub;
        /// <summary>
        /// The local offices grid's MainView is cast with "as", so a MainView that is not a
        /// GridView gives null, and the handler subscription in the constructor then throws
        /// NullReferenceException.
        /// </summary>
        private GridView _gridViewUfficiLocali;
        private ServiceFactory _serviceFactory;
        private AnagraficaViewModel _viewModel;
        private Func<XtraUserControl, ILoadingService> _waitingServiceFactory;

        /// <summary>
        /// Maps the tag strings carried by ReloadEventArgs to the method that rebinds the matching
        /// binding source. Keys use the default ordinal comparer, so tags must match exactly, case
        /// included.
        /// </summary>
        private Dictionary<String, Action> _reloadActions = new Dictionary<String, Action>();
        #endregion

        #region Public Constructor
        /// <summary>
        /// Fields are captured before any handler is attached, because every handler reads them.
        /// Registering with the broker comes last, so the publications are wired only once the
        /// presenter is fully set up. Adding a duplicate tag to _reloadActions would throw
        /// ArgumentException.
        /// </summary>
        public AnagraficaPresenter(AnagraficaView view, IEventBroker eventbroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiAziendaJob> datiAziendaJobFactory, Func<IAziendaDownloader, DorriNexDbContext, ILeggiDatiCommercialistiJob> datiCommercialistiJobFactory, Func<DorriNexDbContext, IDatiAnagraficaManager> datiAnagraficaManagerFactory, Func<XtraUserControl, ILoadingService> waitingServiceFactory)
        {
            this.View = view;
            _configuration = configuration;
            _datiAnagraficaManagerFactory = datiAnagraficaManagerFactory;
            _datiAziendaJobFactory = datiAziendaJobFactory;
            _datiCommercialistiJobFactory = datiCommercialistiJobFactory;
            _gridControlUfficiHub = view.GridControlUfficiHub;
            _gridViewUfficiLocali = view.GridControlUfficiLocali.MainView as GridView;
            _serviceFactory = serviceFactory;
            _viewModel = view.ViewModel;
            _waitingServiceFactory = waitingServiceFactory;

            // Load fires after construction, so View_Load's asynchronous refresh runs only once
            // the view is shown.
            this.View.Load += View_Load;

            _gridViewUfficiLocali.CustomUnboundColumnData += _gridViewUfficiLocali_CustomUnboundColumnData;
            _viewModel.Chiudi += _viewModel_Chiudi;
            _viewModel.LeggiDatiAzienda += _viewModel_LeggiDatiAzienda;
            _viewModel.AggiornaDatiAzienda += _viewModel_AggiornaDatiAzienda;
            _viewModel.Reload += _viewModel_Reload;
            this.View.LookUpEditCittaAziendaLocale.EditValueChanged += LookUpEditCittaAziendaLocale_EditValueChanged;

            _reloadActions.Add("DatiLocaliAzienda", () => this.ReloadDatiLocaliAzienda());
            _reloadActions.Add("Comuni", () => this.ReloadComuni());
            _reloadActions.Add("Nazioni", () => this.ReloadNazioni());
            _reloadActions.Add("Province", () => this.ReloadProvince());

            eventbroker.Register(this);
            // The view model is registered as well, so its own publications and subscriptions go
            // through the same broker.
            eventbroker.Register(_viewModel);
        }
        #endregion

        #region Public Event
        /// <summary>
        /// Subscribers on this topic get the CloseForm arguments through the broker, for example
        /// (true, OK) after an update or (true, Cancel) on Chiudi.
        /// </summary>
        [AppccelerateEventBrokerPublishAttribute("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;

        [AppccelerateEventBrokerPublishAttribute("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;
        #endregion

        #region Public Properties
        /// <summary>
        /// These properties are set after construction. If one is still null when a read or update
        /// runs, the NullReferenceException happens inside that handler's try block and shows up as
        /// its error dialog.
        /// </summary>
        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }
        
        public Func<IAziendaWebService, IAziendaDownloader> AziendaDownloaderFactory { get; set; }
        
        public Func<String, IAziendaWebService> AziendaWebServiceFactory { get; set; }
        
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        public AnagraficaView View { get; private set; }
        #endregion

        #region Protected Method
        /// <summary>
        /// With no subscriber the event is null and nothing happens apart from the trace lines.
        /// </summary>
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnCloseForm");
            if (CloseForm != null)
                this.CloseForm(this, e);
            _logger.Trace("Fine di {0}", "OnCloseForm");
        }

        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnShowMessageBox");
            if (ShowDialogBox != null)
                this.ShowDialogBox(this, e);
            _logger.Trace("Fine di {0}", "OnShowMessageBox");
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Fills the unbound gridColumnProvincia only when the grid asks for data (IsGetData). It
        /// finds the row's comune in _viewModel.Comuni by IDComune and returns its IDProvincia.
        /// When no comune matches, e.Value is left unset and the cell stays empty.
        /// </summary>
        private void _gridViewUfficiLocali_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "gridColumnProvincia")
            {
                if (e.IsGetData)
                {
                    SitoPerAnagrafica ufficioCorrente = e.Row as SitoPerAnagrafica;
                    // SingleOrDefault throws InvalidOperationException if two comuni share an ID.
                    // Example: a row with IDComune 5, and one comune with ID 5 and IDProvincia 3,
                    // shows 3.
                    Comune _comune = _viewModel.Comuni.Where(c => c.ID == ufficioCorrente.IDComune).SingleOrDefault();
                    if (_comune != null)
                        e.Value = _comune.IDProvincia;
                }
            }
        }
        /// <summary>
        /// Overwrites the local company with the hub data, then closes the form with OK. The form
        /// only closes if the update completes without throwing; errors are shown to the user.
        /// </summary>
        private async void _viewModel_AggiornaDatiAzienda(object sender, EventArgs e)
        {
            // A fresh loading service is made for each request. Enter returns a disposable, and
            // the overlay ends when the using block exits, before the form is closed.
            ILoadingService wService = this._waitingServiceFactory(this.View);
            try
            {
                int idAzienda = (await this.DmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
                IDbContextFactory<DorriNexDbContext> dbContextFactoryAnagrafica;
                // The disposable from CreateService owns the context factory, so the DbContext
                // given to the manager is valid only inside this block.
                using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactoryAnagrafica))
                using (wService.Enter("Aggiornamento dati azienda in corso...", true))
                {
                    IDatiAnagraficaManager datiAnagraficaManager = _datiAnagraficaManagerFactory(dbContextFactoryAnagrafica.DbContext);
                    await datiAnagraficaManager.AggiornaDatiAzienda(_viewModel.AziendaCorrente.ID, _viewModel.AziendaHub);
                }

                // This line is reached only when AggiornaDatiAzienda completes without throwing.
                // After any failure the form stays open.
                OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
            }
            catch (Exception ex)
            {
                String message = "Si è verificato un errore in fase di aggiornamento dei dati dell'azienda.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore", message, dl);
                OnShowMessageBox(args);

                _logger.Error(ex, "Errore in fase di aggiornamento dei dati dell'azienda.");
            }
        }
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_Chiudi");
            this.OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.Cancel));
            _logger.Trace("Fine di {0}", "_viewModel_Chiudi");
        }
        /// <summary>
        /// The company job and the commercialisti job share one downloader, one DbContext and one
        /// IAuthenticationInfo, and they run one after the other. If the first throws, the second
        /// never starts. Results come back through the LetturaCompleted handlers, not through
        /// return values.
        /// </summary>
        private async void _viewModel_LeggiDatiAzienda(object sender, EventArgs e)
        {
            ILoadingService wService = this._waitingServiceFactory(this.View);
            try
            {
                IAziendaWebService aziendaWebService = this.AziendaWebServiceFactory((await this._configuration.Value).AnagraficaServiceUri);
                IAziendaDownloader aziendaDownloader = this.AziendaDownloaderFactory(aziendaWebService);
                IDbContextFactory<DorriNexDbContext> dbContextFactory;
                using (this._serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
                using (wService.Enter("Recupero dati in corso...", true))
                {
                    ILeggiDatiAziendaJob leggiDatiAziendaJob = this._datiAziendaJobFactory(aziendaDownloader, dbContextFactory.DbContext);
                    // The handler is attached before DoWorkAsync, so a completion raised during
                    // the work is not missed.
                    leggiDatiAziendaJob.LetturaCompleted += LeggiDatiAziendaJob_LetturaCompleted;
                    IAuthenticationInfo authInfo = (await this.AuthenticationInfo.Value).Info;
                    await leggiDatiAziendaJob.DoWorkAsync(authInfo, _viewModel.AziendaCorrente.PartitaIva, null);
                    ILeggiDatiCommercialistiJob leggiDatiCommercialistiJob = this._datiCommercialistiJobFactory(aziendaDownloader, dbContextFactory.DbContext);
                    leggiDatiCommercialistiJob.LetturaCompleted += LeggiDatiCommercialistiJob_LetturaCompleted;
                    await leggiDatiCommercialistiJob.DoWorkAsync(authInfo, _viewModel.AziendaCorrente.PartitaIva);
                }
            }
            catch (Exception ex)
            {
                String message = "Errore in fase di lettura dei dati dell'azienda.\nVerificare le credenziali inserite e riprovare.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore autenticazione", message, dl);
                OnShowMessageBox(args);

                _logger.Warn(ex, "Errore di autenticazione.");
            }
        }
        /// <summary>
        /// Runs the action for each tag in the order given. An unknown tag throws
        /// KeyNotFoundException back to whoever raised Reload, and the tags after it are skipped.
        /// </summary>
        private void _viewModel_Reload(object sender, ReloadEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_Reload");

            foreach (string tag in e.Tags)
            {
                _reloadActions[tag]();
            }

            _logger.Trace("Fine di {0}", "_viewModel_Reload");
        }
        /// <summary>
        /// Receives the company job's result. The hub offices are sorted by Id and the lowest one
        /// is taken as the current office. For example, offices with Ids 3, 1, 2 put Id 1 in
        /// TextEditHubIdAziendaHub and 2 and 3 in the hub grid.
        /// </summary>
        private void LeggiDatiAziendaJob_LetturaCompleted(Object sender, LetturaAziendaCompletedEventArgs e)
        {
            if (e.AziendaHub != null)
            {
                _viewModel.AziendaHub = e.AziendaHub;

                // Aggiorno la tabella degli uffici dell'hub
                IOrderedEnumerable<IUfficio> ufficiPerIDCrescente = e.AziendaHub.Uffici.OrderBy(u => u.Id);
                var minIDUfficio = ufficiPerIDCrescente.FirstOrDefault();

                // L'ufficio corrente è quello con l'ID più basso.
                var ufficioCorrente = minIDUfficio;

                // Se esistono più uffici all'interno della lista degli uffici dell'hub,
                // allora aggiorno la tabella nella view
                if (e.AziendaHub.Uffici.Count > 1)
                    _viewModel.UfficiHub = ufficiPerIDCrescente.Skip(1).ToList();
                
                BindingSource bsUfficiHub = _gridControlUfficiHub.DataSource as BindingSource;
                // The grid gets a new list sorted by Id, replacing the previous binding.
                bsUfficiHub.DataSource = _viewModel.UfficiHub.OrderBy(u => u.Id).ToList();

                // Aggiorno il resto dei campi
                this.View.BindingSourceDatiAziendaHub.DataSource = _viewModel.AziendaHub;
                this.View.BindingSourceDatiSedeLegaleHub.DataSource = _viewModel.AziendaHub.SedeLegale;

                // HubID Azienda Hub.
                // SOLO se sono stati recuperati gli uffici dell'Hub
                if (ufficioCorrente != null)
                    this.View.TextEditHubIdAziendaHub.Text = ufficioCorrente.Id;
            }
            else
            {
                // A null result with no Error shows nothing to the user.
                if (e.Error != null)
                {
                    String message = "Si è verificato un errore in fase di recupero dei dati.";
                    DialogResult dl = DialogResult.None;
                    ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore", message, dl);
                    OnShowMessageBox(args);
                }
            }
        }
        /// <summary>
        /// Same pattern as the company callback. Here the event's AziendaHub carries the record
        /// that becomes _viewModel.Commercialista, along with its SedeLegale.
        /// </summary>
        private void LeggiDatiCommercialistiJob_LetturaCompleted(Object sender, LetturaCommercialistiCompletedEventArgs e)
        {
            if (e.AziendaHub != null)
            {
                _viewModel.Commercialista = e.AziendaHub;

                // Aggiorno i campi
                this.View.BindingSourceDatiCommercialista.DataSource = _viewModel.Commercialista;
                this.View.BindingSourceDatiSedeCommercialista.DataSource = _viewModel.Commercialista.SedeLegale;
            }
            else
            {
                if (e.Error != null)
                {
                    String message = "Si è verificato un errore in fase di recupero dei dati.";
                    DialogResult dl = DialogResult.None;
                    ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore", message, dl);
                    OnShowMessageBox(args);
                }
            }
        }
        /// <summary>
        /// Keeps the province lookup in step with the chosen city. Clearing the city gives no
        /// selected row, and then the province keeps its value.
        /// </summary>
        private void LookUpEditCittaAziendaLocale_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit selectedComune = sender as LookUpEdit;
            Comune rowSelected = selectedComune.GetSelectedDataRow() as Comune;

            if (rowSelected != null)
                this.View.LookUpEditProvinciaAziendaLocale.EditValue = rowSelected.IDProvincia;
        }
        private void ReloadComuni()
        {
            this.View.BindingSourceComuni.DataSource = _viewModel.Comuni;
        }
        /// <summary>
        /// The company record is always rebound. The offices are rebound, sorted by HubID, only
        /// when at least one exists, so an empty list leaves the previous binding in place.
        /// </summary>
        private void ReloadDatiLocaliAzienda()
        {
            this.View.BindingSourceDatiAziendaLocali.DataSource = _viewModel.AziendaCorrente;

            if (_viewModel.UfficiLocali.Count > 0)
                this.View.BindingSourceUfficiLocali.DataSource = _viewModel.UfficiLocali.OrderBy(u => u.HubID).ToList();
        }
        private void ReloadNazioni()
        {
            this.View.BindingSourceNazioni.DataSource = _viewModel.Nazioni;
        }
        private void ReloadProvince()
        {
            this.View.BindingSourceProvince.DataSource = _viewModel.Province;
        }
        /// <summary>
        /// The refreshes are awaited in sequence: provinces, comuni, countries, then local company
        /// data. The first failure skips the rest and produces one error dialog. The try/catch is
        /// needed because an async void handler has no caller to pass the exception to.
        /// </summary>
        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "View_Load");
            try
            {
                await _viewModel.RefreshProvinceAsync();
                await _viewModel.RefreshComuniAsync();
                await _viewModel.RefreshNazioniAsync();
                await _viewModel.RefreshDatiLocaliAziendaAsync();
            }
            catch (Exception ex)
            {
                String message = "Si è verificato un errore in fase di caricamento dei dati.";
                DialogResult dl = DialogResult.None;
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(this.View, MessageType.Error, "Errore", message, dl);
                OnShowMessageBox(args);

                _logger.Error(ex, "Errore in fase di caricamento dei dati.");
            }
            _logger.Trace("Fine di {0}", "View_Load");
        }
        #endregion
    }
}
