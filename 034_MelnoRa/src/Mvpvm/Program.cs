/*
 * Starts the WinForms desktop client. It applies DevExpress look-and-feel settings, lets only one
 * instance run per session, and registers views, view models, presenters, data contexts,
 * web-service wrappers, jobs and named actions in an Autofac container. Once the container is
 * built, Main checks the licence row for the component in the database, then reads the current
 * company from the lazily created environment. It moves that company's documents left in a given
 * upload error state to the suspended state, then runs provisioning. Provisioning may first show
 * its own wizard in a separate message loop, and the main form's loop starts only when
 * provisioning reports Running or Completed.
 */
using Appccelerate.EventBroker;
using Autofac;
using Autofac.AsyncLazyInitialization;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning;
using RestSharp;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using MelnoRa.Service;
using MelnoRa.View;
using MelnoRa.ViewModel;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraEditors;
using MelnoRa.Presenter;
using AnagraficaView = SeltaRen.View.AnagraficaView;
using MappaturaDatiView = SeltaRen.View.MappaturaDatiView;
using MappaturaDatiASWView = SeltaRen.View.MappaturaDatiASWView;
using AnagraficaViewModel = SeltaRen.ViewModel.AnagraficaViewModel;
using MappaturaDatiViewModel = SeltaRen.ViewModel.MappaturaDatiViewModel;
using MappaturaDatiASWViewModel = SeltaRen.ViewModel.MappaturaDatiASWViewModel;
using AnagraficaPresenter = SeltaRen.Presenter.AnagraficaPresenter;
using MappaturaDatiPresenter = SeltaRen.Presenter.MappaturaDatiPresenter;
using MappaturaDatiASWPresenter = SeltaRen.Presenter.MappaturaDatiASWPresenter;
using LeggiDatiAziendaFormService = SeltaRen.Service.LeggiDatiAziendaFormService;
using MappaturaDatiFormService = SeltaRen.Service.MappaturaDatiFormService;
using DownloadDialectJob = SeltaRen.Service.DownloadDialectJob;
using IDownloadDialectJob = SeltaRen.Service.IDownloadDialectJob;
using PreviewService = SeltaRen.Service.PreviewService;
using IPreviewService = SeltaRen.Service.IPreviewService;
using LeggiDatiAziendaJob = SeltaRen.Service.LeggiDatiAziendaJob;
using ILeggiDatiAziendaJob = SeltaRen.Service.ILeggiDatiAziendaJob;
using LeggiDatiCommercialistiJob = SeltaRen.Service.LeggiDatiCommercialistiJob;
using ILeggiDatiCommercialistiJob = SeltaRen.Service.ILeggiDatiCommercialistiJob;
using ConfigurazioniAzienda = Lorbemex.OBRAZO.DorriNex.UI.Service.ConfigurazioniAzienda;

namespace MelnoRa.Mvpvm
{
    /// <summary>
    /// ExecuteProvisioning and GetIDAzienda resolve from the container passed to them, so they need
    /// the container built in Main before they can run.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Per-user roaming folder ApplicationData\CompanyName\ProductName, with both names taken
        /// by WinForms from the assembly attributes; computed once when Program's static fields are
        /// initialized.
        /// </summary>
        public readonly static string applicationDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.CompanyName, Application.ProductName);
        /// <summary>
        /// Same layout under the machine-wide CommonApplicationData folder, shared by every user of
        /// the machine.
        /// </summary>
        public readonly static string commonApplicationDataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName, Application.ProductName);

        /// <summary>
        /// Win32 call that brings a window of another process to the front; used when a second
        /// launch finds the running instance.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// WinForms and the DevExpress controls need the UI thread to run in a single-threaded
        /// apartment.
        /// </summary>
        [STAThread()]
        internal static void Main()
        {
            // DPI awareness and the skin settings apply to forms created afterwards, so these
            // calls come before any window exists.
            DevExpress.XtraEditors.WindowsFormsSettings.SetDPIAware();
            WindowsFormsSettings.EnableFormSkins();
            WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle("Office 2013");
            WindowsFormsSettings.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Touch;
            // Becomes the default font of DevExpress appearance objects created after this point.
            DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Segoe UI", 8.25f);
            Application.EnableVisualStyles();
            // WinForms throws if this is called after the first window has been created, so it
            // must stay ahead of any form creation.
            Application.SetCompatibleTextRenderingDefault(false);
            // With this off, DevExpress commands do not rely on a command manager to re-raise
            // CanExecuteChanged.
            DevExpress.Mvvm.CommandBase.DefaultUseCommandManager = false;
            // Receives the named mutex; while this process holds it, later launches see the name
            // as already taken.
            Mutex MyApplicationMutex = null;
            // The name is a fixed GUID string; without a Global\ prefix it lives in the current
            // session's namespace, so the check only blocks a second launch within the same
            // session.
            if (IsApplicationRunning("047AFDD7-9D86-4BE8-A06E-2C418F0F8BED", ref MyApplicationMutex))
            {
                // Looks for a process named like the product that has a main window title. The new
                // process has created no window yet, so its empty title keeps it out and the match
                // is the earlier instance. If nothing matches, the launch still ends without
                // showing anything.
                Process current = Process.GetProcessesByName(Application.ProductName).Where(p => !String.IsNullOrEmpty(p.MainWindowTitle)).FirstOrDefault();
                if (current != null)
                {
                    SetForegroundWindow(current.MainWindowHandle);
                }
                // Returns whether or not a window was found, so a second launch never reaches
                // container setup or the database.
                return;
            }

            var builder = new ContainerBuilder();
            // Adds a source that lets registered services be resolved wrapped in AsyncLazy<T>; the
            // environment, hub configuration and authentication info are obtained that way below.
            builder.RegisterSource(new AsyncLazyRegistrationSource());

            // Autofac Initialization

            // Register ConfigurationSettings
            builder.Register(c => (Configuration.IConfigurationSectionHandler)ConfigurationManager.GetSection("melnoRa")).SingleInstance();

            // MainForm
            builder.RegisterType<MainForm>().AsSelf().PropertiesAutowired();

            // DataContext
            builder.RegisterType<DorriNexDbContext>().AsSelf().ExternallyOwned();
            // ExternallyOwned means the container never disposes these contexts; whoever resolves
            // one is responsible for disposing it.
            builder.RegisterType<Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary.NoBinaryDorriNexDbContext>().AsSelf().ExternallyOwned();
            builder.RegisterType<AHDbContext>().AsSelf().ExternallyOwned();

            // Db Context Factories
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>().ExternallyOwned();
            // The factories are externally owned too; Main and ExecuteProvisioning reach the
            // context through the factory's DbContext property.
            builder.RegisterType<NoBinaryDorriNexDbContextFactory>().As<IDbContextFactory<Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary.NoBinaryDorriNexDbContext>>().ExternallyOwned();
            builder.RegisterType<AHDbContextFactory>().As<IDbContextFactory<AHDbContext>>().ExternallyOwned();

            // EventBroker
            builder.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();

            // View registration
            builder.RegisterType<DocumentoView>().AsSelf().PropertiesAutowired();
            // Views get no lifetime setting, so each resolve creates a new instance, and public
            // settable properties are filled from the container after construction.
            builder.RegisterType<CronologiaGlobaleView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaDocumentoView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ConfigurazioniView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<DocumentiADisposizioneView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<InviaDocumentiView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.UI.View.OpzioniRicorrenzaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.UI.View.PianificaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<AnagraficaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiASWView>().AsSelf().PropertiesAutowired();

            // ViewModel registration
            builder.Register(ctx => ViewModelSource.Create(() => new DocumentoViewModel())).PropertiesAutowired();
            // ViewModelSource.Create builds a DevExpress runtime-generated subclass that adds
            // change notification and commands to the POCO view model; PropertiesAutowired then
            // injects its settable properties. Each resolve yields a new view model.
            builder.Register(ctx => ViewModelSource.Create(() => new CronologiaGlobaleViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new CronologiaDocumentoViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new ConfigurazioniViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new DocumentiADisposizioneViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new InviaDocumentiViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new Lorbemex.OBRAZO.DorriNex.UI.ViewModel.OpzioniRicorrenzaViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new Lorbemex.OBRAZO.DorriNex.UI.ViewModel.PianificaViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new AnagraficaViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new MappaturaDatiViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new MappaturaDatiASWViewModel())).PropertiesAutowired();

            // Presenter registration
            builder.RegisterType<DocumentoPresenter>().AsSelf().PropertiesAutowired();
            // Presenters are transient and receive their dependencies through both constructor and
            // settable properties.
            builder.RegisterType<CronologiaGlobalePresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaDocumentoPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ConfigurazioniPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<DocumentiADisposizionePresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<InviaDocumentiPresenter>().AsSelf().PropertiesAutowired();
            // Unlike the other presenters, these two are registered without PropertiesAutowired,
            // so only their constructor parameters are supplied.
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.UI.Presenter.OpzioniRicorrenzaPresenter>().AsSelf();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.UI.Presenter.PianificaPresenter>().AsSelf();
            builder.RegisterType<AnagraficaPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiASWPresenter>().AsSelf().PropertiesAutowired();

            builder.RegisterType<ServiceFactory>().AsSelf().PropertiesAutowired();

            // WS registration
            builder.RegisterType<CryptoService>().As<ICryptoService>();
			// Web-service wrappers and authentication are transient: a new instance per resolve.
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth.AuthServiceWrapper>().As<Lorbemex.OBRAZO.DorriNex.DES.Autenticazione.IAuthenticationWebService>();
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.Autenticazione.Authentication>().As<Lorbemex.OBRAZO.DorriNex.DES.Autenticazione.IAuthentication>();
			// InstancePerLifetimeScope: resolved from the root container, as Main and
			// ExecuteProvisioning do, the same configuration instance comes back each time.
			builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().InstancePerLifetimeScope();

			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaServiceWrapper>().As<IAziendaWebService>();
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub.HubServiceWrapper>().As<Lorbemex.OBRAZO.DorriNex.DES.ServiziHub.IHubWebService>();

			// Same per-scope sharing, so root-level resolutions all see one authentication info
			// provider.
			builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>().InstancePerLifetimeScope();
			builder.RegisterType<Hub>().As<IHub>();

            // Registro per MVVM
            builder.RegisterType<MappaturaDatiPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiASWPresenter>().AsSelf().PropertiesAutowired();

            // Downloaders and jobs below are transient; ExecuteProvisioning obtains the downloader
            // and sync job through Func factories instead of direct resolution.
            builder.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
			builder.RegisterType<EFatturaServiceWrapper>().As<IEFatturaWebService>();   //Inserita per provisioning
			builder.RegisterType<SincronizzaAziendaJob>().As<ISincronizzaAziendaJob>();
			builder.RegisterType<EFatturaDownloader>().As<IEFatturaDownloader>();
			builder.RegisterType<HubNotifier>().As<IHubNotifier>();
			// The "DORRINEX___" prefix given to Initialize is the same component name used in the
			// licence check below. Keep the two equal.
			builder.RegisterType<DMTSettings>()
			.As<IDMTSettings>()
			.OnActivating(x => x.Instance.Initialize(Assembly.GetExecutingAssembly().GetName().Name, "DORRINEX___"))
			.InstancePerLifetimeScope();

			// Registro il service per la Verifica manuale dell'Azienda
			builder.RegisterType<LeggiDatiAziendaFormService>().Named<IActionService>("LeggiDatiAzienda");
			// The environment holds the "AziendaCorrente" and "AnagraficaAziendaCorrente" entries
			// read by GetIDAzienda and Main; one instance per lifetime scope.
			builder.RegisterType<DMTEnvironment>().As<IDMTEnvironment>().InstancePerLifetimeScope();
			builder.RegisterType<DocumentiADisposizioneJob>().As<IDocumentiADisposizioneJob>();
			// Open generic registration: any IXmlSerializerService<T> requested is closed to
			// XmlSerializerService<T> for that same T.
			builder.RegisterGeneric(typeof(XmlSerializerService<>)).As(typeof(IXmlSerializerService<>));
			builder.RegisterType<DorriNexPassivoActivityHistoryWriter>().As<IActivityHistoryWriter>();
			// Named actions are looked up by these exact strings, so a key renamed here no longer
			// matches a lookup that uses the old name.
			builder.RegisterType<ConfigurazioniFormService>().Named<IActionService>("VerificaCredenziali");
			builder.RegisterType<AcquisisciDocumentiFormService>().Named<IActionService>("AcquisisciDocumenti");
			builder.RegisterType<InviaDocumentiFormService>().Named<IActionService>("InviaDocumenti");
			builder.RegisterType<OpzioniRicorrenzaFormService>().Named<IActionService>("Pianifica");
			builder.RegisterType<AggiornaAction>().Named<IActionService>("Aggiorna");
			// These actions are registered as IActionService<Guid>, apart from the parameterless
			// IActionService ones; a name resolves only under the interface it was registered
			// with.
			builder.RegisterType<AnteprimaAction>().Named<IActionService<Guid>>("Anteprima");
			builder.RegisterType<AnteprimaASWAction>().Named<IActionService<Guid>>("AnteprimaASW");
			builder.RegisterType<AnteprimaASWPDFAction>().Named<IActionService<Guid>>("AnteprimaASWPDF");
			builder.RegisterType<ConfermaAction>().Named<IActionService>("ConfermaDocumenti");
			builder.RegisterType<ConfermaDocumentoAction>().Named<IActionService<Guid>>("ConfermaDocumento");
			builder.RegisterType<AccettaDocumentoAction>().Named<IActionService<Guid>>("AccettaDocumento");
			builder.RegisterType<RifiutaDocumentoAction>().Named<IActionService<Guid>>("RifiutaDocumento");
			builder.RegisterType<ImportatoDocumentoAction>().Named<IActionService<Guid>>("ImportatoDocumento");
			builder.RegisterType<EliminaDocumentoAction>().Named<IActionService<Guid>>("EliminaDocumento");
			builder.RegisterType<AzzeraStatoDocumentoAction>().Named<IActionService<Guid>>("AzzeraStatoDocumento");
			builder.RegisterType<ArchiviaCCTDocumentoAction>().Named<IActionService<Guid>>("ArchiviaCCTDocumento");
			builder.RegisterType<InviaDocumentiAction>().Named<IActionService<Guid>>("InviaDocumento");
			builder.RegisterType<MappaturaDatiFormService>().Named<IActionService>("MappaturaDati");
			builder.RegisterType<MappaturaDatiASWFormService>().Named<IActionService>("MappaturaDatiASW");

			builder.RegisterType<DownloadDialectJob>().As<IDownloadDialectJob>();
			builder.RegisterType<MessageBoxService>().As<IMessageBoxService>();
			// Three scheduled-activity configurations, each bound to its own interface;
			// ExecuteProvisioning resolves the active and passive provisioning ones.
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.DORRINEXPassivoConfig>()
				.As<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.IAttivitaPianificataConfig>();
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.DORRINEXAttivoProvisioningConfig>()
				.As<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.IAttivitaPianificataAttivoProvisioningConfig>();
			builder.RegisterType<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.DORRINEXPassivoProvisioningConfig>()
				.As<Lorbemex.OBRAZO.DorriNex.AttivitaPianificata.IAttivitaPianificataPassivoProvisioningConfig>();
			builder.RegisterType<LoadingService>().As<ILoadingService>();
			builder.RegisterType<PreviewService>().As<IPreviewService>();
			builder.RegisterType<PreviewASWService>().As<IPreviewASWService>();
			builder.RegisterType<DownloadJob>().As<IDownloadJob>();
			builder.RegisterType<ConfermaDocumentoJob>().As<IConfermaDocumentoJob>();
			builder.RegisterType<AccettaDocumentoJob>().As<IAccettaDocumentoJob>();
			builder.RegisterType<RifiutaDocumentoJob>().As<IRifiutaDocumentoJob>();
			builder.RegisterType<ImportatoDocumentoJob>().As<IImportatoDocumentoJob>();
			builder.RegisterType<EliminaDocumentoJob>().As<IEliminaDocumentoJob>();
			builder.RegisterType<AzzeraStatoDocumentoJob>().As<IAzzeraStatoDocumentoJob>();
			builder.RegisterType<InviaDocumentiJob>().As<IInviaDocumentiJob>();
			builder.RegisterType<ArchiviaCCTDocumentoJob>().As<IArchiviaCCTDocumentoJob>();
			builder.RegisterType<LeggiDatiAziendaJob>().As<ILeggiDatiAziendaJob>();
			builder.RegisterType<LeggiDatiCommercialistiJob>().As<ILeggiDatiCommercialistiJob>();
			builder.RegisterType<DatiAnagraficaManager>().As<IDatiAnagraficaManager>();
			builder.RegisterType<CondividiDocumentoJob>().As<ICondividiDocumentoJob>();

            // Both are transient with property injection; ExecuteProvisioning resolves a fresh
            // ThisProvisioning on each call.
            builder.RegisterType<ThisProvisioning>().AsSelf().PropertiesAutowired();
            builder.RegisterType<StartConditionInfo>().AsSelf().PropertiesAutowired();
            // Building fixes the registrations; the same container serves the licence check,
            // provisioning and the main form.
            var _autofacContainer = builder.Build();

            // Verifica licenze
            var dbContext = _autofacContainer.Resolve<IDbContextFactory<DorriNexDbContext>>();
            // Reads the first licence row for the component named "DORRINEX___" through the
            // factory's context, which is reused below for the document update.
            var moduloAbilitato = dbContext.DbContext.ComponenteSwAbilitata.Where(c => c.NomeCompSW == "DORRINEX___").FirstOrDefault();
            // The module counts as enabled only with one licence or more. Zero, or no row, blocks
            // startup.
            bool Enable = moduloAbilitato?.NumeroLicenze > 0;
            // Example: a row with NumeroLicenze 0, or no row at all, leaves Enable false and ends
            // startup here.
            if (!Enable)
            {
                // The second value comes from the assembly title attribute, not the company
                // attribute; if either attribute is absent, reading its property throws.
                var product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
                var company = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;

                var regKey = new RegistryInfo(product, company);

                // The message box is modal, so the registry key is removed only after the user
                // dismisses it.
                DevExpress.XtraEditors.XtraMessageBox.Show("Modulo non abilitato.", "DorriNex Passivo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // After DeleteGestoreKey runs on that product/title key, Main returns without
                // provisioning or opening the main form.
                regKey.DeleteGestoreKey();
                return;
            }

            // .Result blocks the thread until the environment has loaded and the current company
            // ID has been read.
            int idAzienda = GetIDAzienda(_autofacContainer).Result;

            // Metto in sospeso tutti i documenti che erano in corso di invio
            var listaFattureSospese = dbContext.DbContext.HUB_Documento.Where(h => h.IDStatoDocumento == (int)Model.DownloadState.UploadStatsWithNonTracedError &&
                                                                                      h.IDTipoOggetto != null &&
                                                                                      h.IDOggetto != null &&
                                                                                      h.IDStatoDocumento != (int)StatiDocumento.InSospeso &&
                                                                                      h.IDAzienda == idAzienda).ToList();
            // Selects the current company's documents in the UploadStatsWithNonTracedError state
            // that reference an object (object type and ID both set) and are not already
            // InSospeso, then changes their state in memory on the tracked entities.
            listaFattureSospese.ForEach(h => h.IDStatoDocumento = (int)StatiDocumento.InSospeso);
            // The changes go through the same context that loaded the entities, since only that
            // context tracks them.
            dbContext.DbContext.SaveChangesAsync();

            // May show the provisioning wizard in its own message loop and only returns after the
            // wizard closes.
            Status status = ExecuteProvisioning(_autofacContainer);
            // Any other status ends Main here, so the process exits without showing the main form.
            if (status == Status.Running || status == Status.Completed)
            {
                var obrazoEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
                // Blocks until the lazily created environment is ready, so reading Result below
                // does not wait.
                obrazoEnv.Value.Wait();

                var obrazoEnvironment = obrazoEnv.Value;
                // The company name is read from the environment under "AnagraficaAziendaCorrente".
                // If the form is titled "DorriNex", the result is "DorriNex - <company name>".
                string ragioneSociale = obrazoEnvironment.Result.Get<Anagrafica>("AnagraficaAziendaCorrente").Descrizione;
                var form = _autofacContainer.Resolve<MainForm>();
                form.Text = string.Format("{0} - {1}", form.Text, ragioneSociale);
                
                var configuration = _autofacContainer.Resolve<AsyncLazy<ITSHubConfiguration>>();
                // The form gets the lazy configuration itself rather than a resolved value, and
                // can await it later.
                form.HubConfiguration = configuration;
                // Starts the main message loop; Main returns when this form closes.
                Application.Run(form);
            }
        }

        /// <summary>
        /// Awaits the hub configuration, wraps it in ConfigurazioniAzienda and returns true only
        /// when FirmType is exactly "PA" (ordinal, case-sensitive comparison).
        /// </summary>
        private static async Task<bool> IsPA(AsyncLazy<ITSHubConfiguration> configuration)
        {
            var configurazioniAzienda = new ConfigurazioniAzienda(await configuration.Value);
            bool bEnable = false;
            if (configurazioniAzienda.FirmType == "PA") bEnable = true;

            return bEnable;
        }

        private static void ConfigureAutoFac()
        {
        }

        /// <summary>
        /// Resolves what the provisioning wizard needs and initializes the provisioning state,
        /// showing the wizard only when that state needs it. Returns the final status so Main can
        /// decide whether to continue.
        /// </summary>
        private static Status ExecuteProvisioning(IContainer _autofacContainer)
        {
            var provisioning = _autofacContainer.Resolve<ThisProvisioning>();
            var authenticationInfo = _autofacContainer.Resolve<AsyncLazy<IAuthenticationInfoProvider>>();
            var dbContext = _autofacContainer.Resolve<IDbContextFactory<DorriNexDbContext>>();
            var configuration = _autofacContainer.Resolve<AsyncLazy<ITSHubConfiguration>>();
            var serviceFactory = _autofacContainer.Resolve<ServiceFactory>();
            // Autofac generates these Func factories: the argument is passed to the constructor
            // parameter of matching type, so each call builds a new downloader for the given web
            // service, or a web service for the given string.
            var getAziendaDownloader = _autofacContainer.Resolve<Func<IAziendaWebService, IAziendaDownloader>>();
            var getAziendaWebService = _autofacContainer.Resolve<Func<string, IAziendaWebService>>();
            var obrazoEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            var obrazoSettings = _autofacContainer.Resolve<IDMTSettings>();
            var configurazioneConfigTempo = _autofacContainer.Resolve<IAttivitaPianificataAttivoProvisioningConfig>();
            var configurazioneConfigWeb = _autofacContainer.Resolve<IAttivitaPianificataPassivoProvisioningConfig>();
            var _eventBroker = _autofacContainer.Resolve<IEventBroker>();
            var getSincronizzaAziendaJob = _autofacContainer.Resolve<Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob>>();
            // Blocks until the company ID is known; the wizard receives it as a plain int.
            int IDAzienda = GetIDAzienda(_autofacContainer).Result;

            // Init must run before Status is read, because the check below decides from the state
            // it loads.
            provisioning.Init();

            // Example: if Init leaves the status Completed, the wizard is skipped, Save is not
            // called and Completed is returned unchanged.
            if (provisioning.Status != Status.Running && provisioning.Status != Status.Completed)
            {
                using (var watchWrd = new ProvisioningWrd(provisioning,
                                                                authenticationInfo,
                                                                dbContext,
                                                                serviceFactory,
                                                                configuration,
                                                                IDAzienda,
                                                                getAziendaDownloader,
                                                                getAziendaWebService,
                                                                obrazoEnv,
                                                                obrazoSettings,
                                                                configurazioneConfigTempo,
                                                                configurazioneConfigWeb,
                                                                _eventBroker,
                                                                getSincronizzaAziendaJob))
                {
                    // Runs the wizard as its own message loop until it closes; the using block
                    // disposes it before Save.
                    Application.Run(watchWrd);
                }
                // Persists whatever state the wizard left, and the status returned below reflects
                // it.
                provisioning.Save();
            }

            return provisioning.Status;
        }

        /// <summary>
        /// Returns the ID of the "AziendaCorrente" entry in the environment. Wait completes the
        /// lazy task first, so the await that follows finishes synchronously and callers using
        /// .Result get the value straight away.
        /// </summary>
        private static async Task<int> GetIDAzienda(IContainer _autofacContainer)
        {
            var obrazoEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            obrazoEnv.Value.Wait();

            var obrazoEnvironment = await obrazoEnv.Value;
            int idAzienda = obrazoEnvironment.Get<Azienda>("AziendaCorrente").ID;
            return idAzienda;
        }

        /// <summary>
        /// Returns whether another instance of this application is running.
        /// </summary>
        public static bool IsApplicationRunning(string ApplicationName, ref Mutex ApplicationMutex)
        {
            bool AppAlreadyRunning;

            // initiallyOwned true gives ownership only when the mutex is newly created; if the
            // name already exists, the out value is false and ownership is not granted.
            ApplicationMutex = new Mutex(true, ApplicationName, out AppAlreadyRunning);

            // If AppAlreadyRunning is true, there's another instance of
            // this application already running. If false, this is the first
            // instance. Return the opposite value (ex: if app is running, this
            // function returns True).
            return !AppAlreadyRunning;
        }
    }
}
