using System;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using NLog;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using SeltaRen.View;
using SeltaRen.ViewModel;
using SeltaRen.Service;
using ConfigurazioniAzienda = Lorbemex.OBRAZO.DorriNex.UI.Service.ConfigurazioniAzienda;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using System.Linq;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System.Data.SqlClient;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;

namespace SeltaRen.Presenter
{
    /// <summary>
    /// Presenter for the hub settings screen: fills the view model from the hub configuration on
    /// load, checks technical credentials and saves them with the per-company options.
    /// </summary>
    public class ConfigurazioniPresenter 
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private ServiceFactory _serviceFactory;
        public ConfigurazioniView View { get; private set; }
        private ConfigurazioniViewModel _viewModel;
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private IDMTSettings _Setting;
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }
        public ConfigurazioniPresenter(ConfigurazioniView view, IEventBroker eventBroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, IDMTSettings settings)
        {
            View = view;
            _serviceFactory = serviceFactory;
            _viewModel = view.ViewModel;
            _configuration = configuration;            
            _Setting = settings;
            #region Blocco Docs X Filiale

            // The user row is read once here, so a change to BloccaDocsXFiliale made elsewhere is
            // not seen until the presenter is rebuilt.
            var idUser = settings.GetSetting<int>("IdUtente");
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                // SingleOrDefault throws if two users share the ID, and yields null if none
                // matches, which makes the next line throw.
                Lorbemex.OBRAZO.DorriNex.Data.Utente utente = dbContextFactory.DbContext.Utente.Where(u => u.ID == idUser).SingleOrDefault();
                _viewModel.BloccaDocsXFiliale = utente.BloccaDocsXFiliale;
            }
            #endregion
            View.Load += View_Load;
            _viewModel.VerificaCredenzialiB2B += _viewModel_VerificaCredenzialiB2B;
            _viewModel.SalvaCredenzialiB2B +=_viewModel_SalvaCredenzialiB2B;

            // Registering with the broker is what connects CloseForm to its subscribers on the
            // topic.
            eventBroker.Register(this);
        }

        /// <summary>
        /// Runs as async void from the view model event, so any exception here is not caught by the
        /// caller.
        /// </summary>
        private async void _viewModel_SalvaCredenzialiB2B(object sender, EventArgs e)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                IXmlSerializerService<ConfigurazioniAzienda> serializer;
                // This service is created outside any using block, unlike the context factory, so
                // nothing here disposes it.
                _serviceFactory.CreateService<IXmlSerializerService<ConfigurazioniAzienda>>(out serializer);

                var dmtEnv = await DmtEnv.Value;
                var idAzienda = dmtEnv.Get<Azienda>("AziendaCorrente").ID;

                // The company must already have exactly one HUB_Configurazione row; with none,
                // hubconfigurazioni is null and the assignments below throw.
                HUB_Configurazione hubconfigurazioni = await dbContextFactory.DbContext.HUB_Configurazione.Where(c => c.IDAzienda == idAzienda).SingleOrDefaultAsync();
                // The object starts from the loaded configuration and only the four credential
                // fields are replaced from the form, so the other values are serialized as they
                // were loaded.
                ConfigurazioniAzienda configurazioniAzienda = new ConfigurazioniAzienda(await _configuration.Value)
                {
                    Id = _viewModel.CredenzialiHubId,
                    Secret = _viewModel.CredenzialiHubSecret,
                    StartFrom = _viewModel.CredenzialiHubStartFrom,
                    CCT = _viewModel.CredenzialiHubCCT ? 1 : 0
                };
                hubconfigurazioni.Configurazioni = serializer.Serialize(configurazioniAzienda);
                hubconfigurazioni.EmailBody = _viewModel.EmailBody;
                hubconfigurazioni.ConfermaAutomatica = _viewModel.ConfermaAutomatica;
                hubconfigurazioni.AttivaDebug = _viewModel.AttivaDebug;
                hubconfigurazioni.FlussoStore = _viewModel.FlussoStore;
                hubconfigurazioni.DocsXFiliale = _viewModel.DocsXFiliale;
                hubconfigurazioni.DataUltimaVariazione = DateTime.Now;

                // The sales configuration is matched on its own ID against the company ID, so the
                // company's row must exist or this assignment throws.
                ConfigurazioneVendite configVendite = await dbContextFactory.DbContext.ConfigurazioneVendite.Where(c => c.ID == idAzienda).SingleOrDefaultAsync();
                configVendite.FatturaPA_AllegaPDF = _viewModel.AllegaPDF;

                // A single SaveChanges writes both the hub row and the sales row together.
                await dbContextFactory.DbContext.SaveChangesAsync();
                // The configuration is reinitialized only after the save, so it reloads the values
                // just written; the form is closed with OK only when both steps succeed.
                await (await _configuration.Value).InitializeAsync();
                OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));
            }
        }
        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnCloseForm");            
            // The handler is copied to a local and tested for null, but the call still goes
            // through the field.
            var handler = CloseForm;
            if (handler != null)
                CloseForm(this, e);
            _logger.Trace("Fine di {0}", "OnCloseForm");
        }

        /// <summary>
        /// Verifies the credentials by getting a security token; any exception, including a network
        /// failure, is reported as wrong credentials.
        /// </summary>
        private async void _viewModel_VerificaCredenzialiB2B(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("@");
                // An '@' shows a portal login, which is an e-mail address, was typed instead of
                // the technical ID, so no call is made. A null ID throws and goes to the catch.
                if (r.Match(_viewModel.CredenzialiHubId).Success)
                {
                    _viewModel.CredenzialiVerificateCorrette = false;
                    View.LabelMessaggio.Text = "Attenzione! Inserire le credenziali tecniche, non quelle di accesso al portale.";
                    View.LabelMessaggio.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    IDbContextFactory<DorriNexDbContext> dbContextFactory;
                    using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
                    {
                        ///// AUTENTICAZIONE
                        Lorbemex.OBRAZO.DorriNex.Jobs.IAuthenticationInfoProvider AuthenticationInfo = new Lorbemex.OBRAZO.DorriNex.Jobs.AuthenticationInfoProvider(_configuration,
                        x => new Lorbemex.OBRAZO.DorriNex.DES.Autenticazione.Authentication(x, new Lorbemex.OBRAZO.DorriNex.DES.CryptoService()),
                        x => new Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth.AuthServiceWrapper(x),
                        _viewModel.CredenzialiHubId.Trim(),
                        _viewModel.CredenzialiHubSecret.Trim());
                        // Success is judged only by InitializeAsync and reading the token
                        // finishing without an exception; the token itself is not kept.
                        await AuthenticationInfo.InitializeAsync();
                        string security = AuthenticationInfo.Info.SecurityToken;
                    }
                    // Set after the using block, so it is reached only when authentication did not
                    // throw.
                    _viewModel.CredenzialiVerificateCorrette = true;
                    View.LabelMessaggio.Text = "Le credenziali risultano corrette.";
                    View.LabelMessaggio.Appearance.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch (Exception ex)
            {
                _viewModel.CredenzialiVerificateCorrette = false;
                View.LabelMessaggio.Text = "Le credenziali non risultano corrette.";
                View.LabelMessaggio.Appearance.ForeColor = System.Drawing.Color.Red;
                _logger.Warn(ex, "Errore di autenticazione.");
            }
        }

        /// <summary>
        /// async void Load handler: the view model is filled once the configuration has resolved,
        /// and the bindings come after so the controls show the loaded values.
        /// </summary>
        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "View_Load");
            var configuration = await _configuration.Value;
            _viewModel.AnagraficaServiceUri = configuration.AnagraficaServiceUri;
            _viewModel.AuthServiceUri = configuration.AuthServiceUri;
            _viewModel.EFatturaServiceUri = configuration.EFatturaServiceUri;
            _viewModel.HubServiceUri = configuration.HubServiceUri;
            _viewModel.MessageServiceUri = configuration.MessageServiceUri;
            _viewModel.CredenzialiHubId = configuration.ID;
            _viewModel.CredenzialiHubSecret = configuration.Secret;
            _viewModel.CredenzialiHubStartFrom = configuration.StartFrom;
            // Convert.ToBoolean gives true for any nonzero number, matching the 1 or 0 written on
            // save.
            _viewModel.CredenzialiHubCCT = Convert.ToBoolean(configuration.CCT);
            _viewModel.PortaleUrl = configuration.PortaleUrl;
            _viewModel.EmailBody = configuration.EmailBody;
            _viewModel.ConfermaAutomatica = configuration.ConfermaAutomatica;
            _viewModel.AttivaDebug = configuration.AttivaDebug;
            _viewModel.FlussoStore = configuration.FlussoStore;
            _viewModel.DocsXFiliale = configuration.DocsXFiliale;
            _viewModel.AllegaPDF = configuration.AllegaPDF;
            BindViewControls();
            _logger.Trace("Fine di {0}", "View_Load");
        }

        /// <summary>
        /// Must run only once per view; a second call adds a second binding to the same EditValue
        /// property and throws.
        /// </summary>
        private void BindViewControls()
        {
            View.TextEditCredenzialiHubId.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubId");
            View.TextEditCredenzialiHubSecret.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubSecret");
            View.DateEditCredenzialiHubStartFrom.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubStartFrom");
            View.CheckEditCredenzialiHubCCT.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubCCT");
            View.TextEdiUrlAutenticazione.DataBindings.Add("EditValue", _viewModel, "AuthServiceUri");
            View.TextEdiUrlAnagrafica.DataBindings.Add("EditValue", _viewModel, "AnagraficaServiceUri");
            View.TextEdiUrlHub.DataBindings.Add("EditValue", _viewModel, "HubServiceUri");
            View.TextEdiUrlMessaggi.DataBindings.Add("EditValue", _viewModel, "MessageServiceUri");
            View.TextEdiUrlEFattura.DataBindings.Add("EditValue", _viewModel, "EFatturaServiceUri");
            View.TextEdiUrlPortale.DataBindings.Add("EditValue", _viewModel, "PortaleUrl");
            View.TextEditMemoBody.DataBindings.Add("EditValue", _viewModel, "EmailBody");
            View.CheckEditAttivaDebug.DataBindings.Add("EditValue", _viewModel, "AttivaDebug");
            View.CheckEditFlussoStore.DataBindings.Add("EditValue", _viewModel, "FlussoStore");
            View.CheckEditDocsXFiliale.DataBindings.Add("EditValue", _viewModel, "DocsXFiliale");
            View.CheckEditAllegaPDF.DataBindings.Add("EditValue", _viewModel, "AllegaPDF");
        }
    }
}
