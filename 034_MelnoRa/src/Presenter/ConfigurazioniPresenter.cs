/*
 * Lets the user view and edit the hub connection settings of the current company and writes them
 * back to the database. The constructor reads the BloccaDocsXFiliale flag of the user whose id is
 * in the IdUtente setting. It then wires the view's Load event and two view-model events. Load
 * copies the values of the shared hub configuration into the view model and only then binds the
 * editors to it. Saving serializes the credential fields into the company's HUB_Configurazione
 * row, stores the other fields in their own columns, re-initializes the shared configuration and
 * publishes a close request through the event broker. Verification only checks whether an
 * authentication token can be obtained.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using MelnoRa.Service;
using MelnoRa.View;
using MelnoRa.ViewModel;
using ConfigurazioniAzienda = Lorbemex.OBRAZO.DorriNex.UI.Service.ConfigurazioniAzienda;

namespace MelnoRa.Presenter
{
    /// <summary>
    /// The view and its view model come in at construction. AuthenticationInfo and ObrazoEnv are
    /// public settable properties that the constructor does not set, so they must be assigned
    /// before the verify or save handlers run.
    /// </summary>
    public class ConfigurazioniPresenter
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }
        public AsyncLazy<IDMTEnvironment> ObrazoEnv { get; set; }
        public ConfigurazioniView View { get; private set; }

        private ServiceFactory _serviceFactory;
        private ConfigurazioniViewModel _viewModel;
        /// <summary>
        /// Shared, lazily produced hub configuration: View_Load reads from it, and the save handler
        /// builds the serialized credentials from it and calls InitializeAsync on it after writing.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;
        private IDMTSettings _Setting;

        public ConfigurazioniPresenter(ConfigurazioniView view, IEventBroker eventBroker, ServiceFactory serviceFactory, AsyncLazy<ITSHubConfiguration> configuration, IDMTSettings settings)
        {
            View = view;
            _serviceFactory = serviceFactory;
            _viewModel = view.ViewModel;
            _configuration = configuration;
            _Setting = settings;

            // The user id comes from the settings store as Int32 and is used only to look up this
            // one flag; the db context is disposed when the using block ends, so only the copied
            // flag value is kept.
            var IdUser= settings.GetSetting<Int32>("IdUtente");
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                // SingleOrDefault throws if more than one Utente row has this ID.
                var user = dbContextFactory.DbContext.Utente.Where(u => u.ID == IdUser).SingleOrDefault();
                _viewModel.BloccaDocsXFiliale = user.BloccaDocsXFiliale;
            }

            // Registering with the broker is what connects the CloseForm event publication below
            // to its topic subscribers.
            View.Load += View_Load;
            _viewModel.VerificaCredenzialiB2B += _viewModel_VerificaCredenzialiB2B;
            _viewModel.SalvaCredenzialiB2B += _viewModel_SalvaCredenzialiB2B;
            eventBroker.Register(this);
        }

        /// <summary>
        /// Saves into the HUB_Configurazione row of the company found under AziendaCorrente in the
        /// environment; the row must already exist, since it is only updated here and never added.
        /// </summary>
        private async void _viewModel_SalvaCredenzialiB2B(object sender, EventArgs e)
        {
            IDbContextFactory<DorriNexDbContext> dbContextFactory;
            using (_serviceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out dbContextFactory))
            {
                IXmlSerializerService<ConfigurazioniAzienda> serializer;
                // The serializer produces the string stored in the Configurazioni column from a
                // ConfigurazioniAzienda object.
                _serviceFactory.CreateService<IXmlSerializerService<ConfigurazioniAzienda>>(out serializer);

                var env = await ObrazoEnv.Value;

                var idAzienda = env.Get<Azienda>("AziendaCorrente").ID;

                // SingleOrDefaultAsync throws if more than one configuration row has this company
                // id.
                HUB_Configurazione hubconfigurazioni = await dbContextFactory.DbContext.HUB_Configurazione
                                .Where(c => c.IDAzienda == idAzienda)
                                .SingleOrDefaultAsync();

                // Built from the current shared configuration, then its five credential fields are
                // overwritten with the values from the view model.
                ConfigurazioniAzienda configurazioniAzienda = new ConfigurazioniAzienda(await _configuration.Value);

                configurazioniAzienda.Id = _viewModel.CredenzialiHubId;
                configurazioniAzienda.Secret = _viewModel.CredenzialiHubSecret;
                configurazioniAzienda.StartFrom = _viewModel.CredenzialiHubStartFrom;
                // CCT is stored as a number: a checked box gives 1 and an unchecked one 0;
                // View_Load turns it back into a bool with Convert.ToBoolean.
                configurazioniAzienda.CCT = !_viewModel.CredenzialiHubCCT ? 0 : 1;
                configurazioniAzienda.FirmType = _viewModel.CredenzialiHubFirmType;
 
                // Only the serialized credentials and the fields below are written; the service
                // URL fields and PortaleUrl bound in BindViewControls are not part of this save.
                hubconfigurazioni.Configurazioni = serializer.Serialize(configurazioniAzienda);
                hubconfigurazioni.EmailBody = _viewModel.EmailBody;
                hubconfigurazioni.ConfermaAutomatica = _viewModel.ConfermaAutomatica;
                hubconfigurazioni.AttivaDebug = _viewModel.AttivaDebug;
                // Stored as local time from DateTime.Now.
                hubconfigurazioni.DataUltimaVariazione = DateTime.Now;
                hubconfigurazioni.DocsXFiliale = _viewModel.DocsXFiliale;

                // Saving comes first, so InitializeAsync on the shared configuration runs after
                // the new row is committed; the form is closed with OK only when both steps finish
                // without throwing.
                await dbContextFactory.DbContext.SaveChangesAsync();
                await (await _configuration.Value).InitializeAsync();

                OnCloseForm(new ContainerFormCloseFormEventArgs(true, DialogResult.OK));

            }
            
        }

        /// <summary>
        /// The broker delivers this event to subscribers of the topic because the constructor
        /// registers the presenter.
        /// </summary>
        [EventPublication("topic://ContainerForm/CloseForm")]
        public event EventHandler<ContainerFormCloseFormEventArgs> CloseForm;
        /// <summary>
        /// Raises CloseForm only when there is at least one subscriber, with trace entries before
        /// and after.
        /// </summary>
        protected virtual void OnCloseForm(ContainerFormCloseFormEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnCloseForm");
            var closeForm = CloseForm;

            if (closeForm != null)
                CloseForm(this, e);
            _logger.Trace("Fine di {0}", "OnCloseForm");
        }

        /// <summary>
        /// The credentials count as correct when awaiting AuthenticationInfo yields a provider
        /// whose Info.SecurityToken can be read without throwing; the token value itself is not
        /// used. Any exception marks them wrong, shows a red message and logs a warning.
        /// </summary>
        private async void _viewModel_VerificaCredenzialiB2B(object sender, EventArgs e)
        {
            try
            {
                String security = (await AuthenticationInfo.Value).Info.SecurityToken;

                _viewModel.CredenzialiVerificateCorrette = true;
                View.LabelMessaggio.Text = "Le credenziali risultano corrette.";
                View.LabelMessaggio.Appearance.ForeColor = System.Drawing.Color.Green;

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
        /// Fills the view model from the shared configuration before binding, so the editors show
        /// the loaded values as soon as the bindings are added.
        /// </summary>
        private async void View_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "View_Load");

            ITSHubConfiguration configuration = await _configuration.Value;

            _viewModel.AnagraficaServiceUri = configuration.AnagraficaServiceUri;
            _viewModel.AuthServiceUri = configuration.AuthServiceUri;
            _viewModel.EFatturaServiceUri = configuration.EFatturaServiceUri;
            _viewModel.HubServiceUri = configuration.HubServiceUri;
            _viewModel.MessageServiceUri = configuration.MessageServiceUri;
            _viewModel.CredenzialiHubId = configuration.ID;
            _viewModel.CredenzialiHubSecret = configuration.Secret;
            _viewModel.CredenzialiHubStartFrom = configuration.StartFrom;
            // Converts the stored numeric CCT back into the checkbox state, the reverse of the
            // mapping in the save handler.
            _viewModel.CredenzialiHubCCT = Convert.ToBoolean(configuration.CCT);
            _viewModel.CredenzialiHubFirmType = configuration.FirmType;
            _viewModel.PortaleUrl = configuration.PortaleUrl;
            _viewModel.EmailBody = configuration.EmailBody;
            _viewModel.ConfermaAutomatica = configuration.ConfermaAutomatica;
            _viewModel.DocsXFiliale = configuration.DocsXFiliale;
            _viewModel.AttivaDebug = configuration.AttivaDebug;

            // DataBindings.Add throws if the same control property is already bound, so this must
            // run only once per view.
            BindViewControls();

            _logger.Trace("Fine di {0}", "View_Load");
        }

        /// <summary>
        /// Binds each editor's EditValue to a view-model property named by string, so renaming a
        /// view-model property means updating the string here too. AttivaDebug and
        /// BloccaDocsXFiliale get no binding here.
        /// </summary>
        private void BindViewControls()
        {
            View.TextEditCredenzialiHubId.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubId");
            View.TextEditCredenzialiHubSecret.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubSecret");
            View.DateEditCredenzialiHubStartFrom.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubStartFrom");
            View.CheckEditCredenzialiHubCCT.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubCCT");
            View.ComboBoxEditFirmType.DataBindings.Add("EditValue", _viewModel, "CredenzialiHubFirmType");

            View.TextEdiUrlAutenticazione.DataBindings.Add("EditValue", _viewModel, "AuthServiceUri");
            View.TextEdiUrlAnagrafica.DataBindings.Add("EditValue", _viewModel, "AnagraficaServiceUri");
            View.TextEdiUrlHub.DataBindings.Add("EditValue", _viewModel, "HubServiceUri");
            View.TextEdiUrlMessaggi.DataBindings.Add("EditValue", _viewModel, "MessageServiceUri");
            View.TextEdiUrlEFattura.DataBindings.Add("EditValue", _viewModel, "EFatturaServiceUri");
            View.TextEdiUrlPortale.DataBindings.Add("EditValue", _viewModel, "PortaleUrl");

            View.MemoEditBody.DataBindings.Add("EditValue", _viewModel, "EmailBody");
            View.CheckEditConfermaAutomatica.DataBindings.Add("EditValue", _viewModel, "ConfermaAutomatica");

            View.CheckEditDocsXFiliale.DataBindings.Add("EditValue", _viewModel, "DocsXFiliale");
        }
    }
}
