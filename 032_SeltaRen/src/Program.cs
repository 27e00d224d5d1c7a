/*
 * Entry point of the desktop client. Main sets the DevExpress and WinForms look, then exits at
 * once if another instance already holds the named mutex, bringing that instance's window forward.
 * It then builds the Autofac container, checks the licence row in the database, waits for the DMT
 * environment and runs the provisioning step, all before any main window exists. The container is
 * handed to ExecuteProvisioning and GetIDAzienda. The static mutex field keeps the single-instance
 * lock alive for the life of the process. The main form opens only when provisioning ends in the
 * NotReady or Stopped status; any other status ends Main without it.
 */
using Autofac.AsyncLazyInitialization;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Appccelerate.EventBroker;
using Autofac;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Presenter;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac.Core;
using SeltaRen.Configuration;
using SeltaRen.Presenter;
using SeltaRen.Service;
using SeltaRen.View;
using SeltaRen.ViewModel;

namespace SeltaRen
{
    internal static class Program
    {
        /// <summary>
        /// Keeps a reference to the mutex created in Main, so the named mutex stays reachable and
        /// open while the application runs.
        /// </summary>
        private static System.Threading.Mutex _applicationMutex;

        /// <summary>
        /// Win32 call used to raise the window of an instance that is already running.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [STAThread]
        internal static void Main()
        {
            // DPI awareness, skins and fonts are set first because they must be in place before
            // any form or message box is created.
            WindowsFormsSettings.SetDPIAware();
            WindowsFormsSettings.EnableFormSkins();
            WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle("Office 2013");
            WindowsFormsSettings.AllowPixelScrolling = DefaultBoolean.True;
            WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Touch;
            AppearanceObject.DefaultFont = new System.Drawing.Font("Segoe UI", 8.25f);
            // EnableVisualStyles and SetCompatibleTextRenderingDefault must run before the first
            // window is created, or WinForms throws or ignores them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommandBase.DefaultUseCommandManager = false;

            #region Check ApplicationRunning
            {
                System.Threading.Mutex ApplicationMutex = null;
                // The GUID string is only the mutex name. Every launch uses the same name, so a
                // second launch finds the mutex already created and takes this branch.
                if (IsApplicationRunning("0FF7E309-9B10-4801-83E3-0E44CE4008FF", ref ApplicationMutex))
                {
                    // The current process has no form yet, so its main window title is empty and
                    // the filter below skips it. The first match with a title is taken as the
                    // running instance.
                    var runningProcesses = System.Diagnostics.Process.GetProcessesByName(Application.ProductName);
                    var p = runningProcesses.Where(x => !string.IsNullOrEmpty(x.MainWindowTitle)).FirstOrDefault();
                    if (p != null)
                    {
                        // If no process with a window is found, nothing is focused and the launch
                        // still ends.
                        SetForegroundWindow(p.MainWindowHandle);
                    }
                    // The second instance returns before the container is built, so it never
                    // touches the database.
                    return;
                }
                // Only the first instance reaches this line and keeps the mutex it owns.
                _applicationMutex = ApplicationMutex;
            }

            #endregion

            #region ConfigureAutofac
            var builder = new ContainerBuilder();
            // Lets the container supply AsyncLazy<T> wrappers, which Main and ExecuteProvisioning
            // resolve for the environment, configuration and authentication info.
            builder.RegisterSource(new AsyncLazyRegistrationSource());

            // The configuration section "seltaRen" is read once, on first resolve, and cast to the
            // interface. SingleInstance returns that same object on every later resolve.
            builder.Register(c => (SeltaRen.Configuration.IConfigurationSectionHandler)ConfigurationManager.GetSection("seltaRen")).SingleInstance();
            builder.RegisterType<MainForm>().AsSelf().PropertiesAutowired();

            // ExternallyOwned means the container never disposes these contexts or factories.
            // Whoever resolves them must dispose them.
            builder.RegisterType<DorriNexDbContext>().AsSelf().ExternallyOwned();
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>().ExternallyOwned();

            builder.RegisterType<Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary.NoBinaryDorriNexDbContext>().AsSelf().ExternallyOwned();
            builder.RegisterType<NoBinaryDorriNexDbContextFactory>().As<IDbContextFactory<Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary.NoBinaryDorriNexDbContext>>().ExternallyOwned();
            builder.RegisterType<Lorbemex.OBRAZO.ActivityHistory.Model.AHDbContext>().AsSelf().ExternallyOwned();
            builder.RegisterType<AHDbContextFactory>().As<IDbContextFactory<Lorbemex.OBRAZO.ActivityHistory.Model.AHDbContext>>().ExternallyOwned();

            // One broker instance is shared by every component resolved from this container.
            builder.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();

            builder.RegisterType<DocumentoView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaGlobaleView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaDocumentoView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<AcquisisciDocumentiView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<AnagraficaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ConfigurazioniView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiASWView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<OpzioniRicorrenzaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<PianificaView>().AsSelf().PropertiesAutowired();

            // ViewModelSource.Create builds the DevExpress POCO view model. PropertiesAutowired
            // then fills its settable properties from the container after creation.
            builder.Register(ctx => ViewModelSource.Create<DocumentoViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<CronologiaGlobaleViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<CronologiaDocumentoViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<AcquisisciDocumentiViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<AnagraficaViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<ConfigurazioniViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<MappaturaDatiViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<MappaturaDatiASWViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<OpzioniRicorrenzaViewModel>()).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create<Lorbemex.OBRAZO.DorriNex.UI.ViewModel.PianificaViewModel>()).PropertiesAutowired();

            builder.RegisterType<ThisProvisioning>().AsSelf().PropertiesAutowired();
            builder.RegisterType<StartConditionInfo>().AsSelf().PropertiesAutowired();

            builder.RegisterType<DocumentoPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaGlobalePresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<CronologiaDocumentoPresenter>().AsSelf().PropertiesAutowired();

            builder.RegisterType<ServiceFactory>().AsSelf().PropertiesAutowired();

            builder.RegisterType<AcquisisciDocumentiPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<AnagraficaPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<MappaturaDatiASWPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ConfigurazioniPresenter>().AsSelf().PropertiesAutowired();

            // These two presenters get no property injection, so they receive their dependencies
            // only through constructors.
            builder.RegisterType<OpzioniRicorrenzaPresenter>().AsSelf();
            builder.RegisterType<PianificaPresenter>().AsSelf();

            builder.RegisterType<CryptoService>().As<ICryptoService>();

            builder.RegisterType<AuthServiceWrapper>().As<IAuthenticationWebService>();            
            builder.RegisterType<Authentication>().As<IAuthentication>();
            

            // InstancePerLifetimeScope, resolved from the root container as done here, gives a
            // single shared instance.
            builder.RegisterType<DorriNexConfiguration>()
            .As<ITSHubConfiguration>()
            .InstancePerLifetimeScope();

            builder.RegisterType<AnagraficaServiceWrapper>().As<IAziendaWebService>();
            builder.RegisterType<HubServiceWrapper>().As<IHubWebService>();

            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>()
                .InstancePerLifetimeScope();


            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.ServiziHub.Hub>().As<IHub>();
            builder.RegisterType<EFatturaServiceWrapper>().As<IEFatturaWebService>();
            builder.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
            builder.RegisterType<SincronizzaAziendaJob>().As<ISincronizzaAziendaJob>();
            builder.RegisterType<EFatturaDownloader>().As<IEFatturaDownloader>();
            // The transfer type and the seven-day full-synchronization span are fixed values. The
            // idAzienda argument is read from the "IDAzienda" setting of IDMTSettings each time a
            // notifier is built.
            builder.RegisterType<HubNotifier>().As<IHubNotifier>()
                .WithParameter(new NamedParameter("tipoTrasferimento", HubNotifier.TIPO_TRASFERIMENTO_INVIO))
                .WithParameter(new NamedParameter("timeSpanForFullSynchronization", TimeSpan.FromDays(7)))
                .WithParameter(new ResolvedParameter((p, c) => p.Name == "idAzienda", (p, c) => c.Resolve<IDMTSettings>().GetSetting<int>("IDAzienda")));
            // Named services are resolved by the key string, not by type alone. A key with no
            // registration fails at resolve time.
            builder.RegisterType<AcquisisciDocumentiFormService>().Named<IActionService>("AcquisisciDocumenti");
            builder.RegisterType<LeggiDatiAziendaFormService>().Named<IActionService>("LeggiDatiAzienda");
            builder.RegisterType<ConfigurazioniFormService>().Named<IActionService>("VerificaCredenziali");
            builder.RegisterType<OpzioniRicorrenzaFormService>().Named<IActionService>("Pianifica");


            builder.RegisterType<DORRINEXAttivoConfig>().As<IAttivitaPianificataConfig>();
            builder.RegisterType<DORRINEXAttivoProvisioningConfig>().As<IAttivitaPianificataAttivoProvisioningConfig>();
            builder.RegisterType<DORRINEXPassivoProvisioningConfig>().As<IAttivitaPianificataPassivoProvisioningConfig>();

            // Dopo la creazione dell'istanza DMTSettings devo subito effettuare uno startup del DMT Environment
            builder.RegisterType<DMTSettings>()
                .As<IDMTSettings>()
                .OnActivating(x => x.Instance.Initialize(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "DORRINEX___"))
                .InstancePerLifetimeScope();

            // Registered per lifetime scope and resolved in this file only through AsyncLazy, so
            // its initialization runs lazily and is awaited by the callers.
            builder.RegisterType<DMTEnvironment>()
                .As<IDMTEnvironment>()
                .InstancePerLifetimeScope();

            builder.RegisterType<ProcessService>().As<IProcessService>();
            builder.RegisterType<EstrazioneJob>().As<IEstrazioneJob>();
            builder.RegisterType<CaricamentoJob>().As<ICaricamentoJob>();
            builder.RegisterType<DatiAnagraficaManager>().As<IDatiAnagraficaManager>();
            // Open generic registration: any IXmlSerializerService<T> resolves to
            // XmlSerializerService<T> for the same T.
            builder.RegisterGeneric(typeof (XmlSerializerService<>)).As(typeof (IXmlSerializerService<>));
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.ActivityHistory.DorriNexAttivoActivityHistoryWriter>().As<Lorbemex.OBRAZO.DorriNex.ActivityHistory.IActivityHistoryWriter>();
            // Actions that take a Guid argument are keyed separately, under IActionService<Guid>.
            builder.RegisterType<SincronizzaDocumentoAction>().Named<IActionService<Guid>>("SincronizzaDocumento");
            builder.RegisterType<AcquisisciDocumentiJob>().Named<IAcquisisciDocumentiJob>("AcquisisciDocumentiJob");
            builder.RegisterType<LeggiDatiAziendaJob>().As<ILeggiDatiAziendaJob>();
            builder.RegisterType<MessageBoxService>().As<IMessageBoxService>();
            builder.RegisterType<SincronizzaAction>().Named<IActionService>("Sincronizza");
            builder.RegisterType<CambioStatoJob>().As<ICambioStatoJob>();
            builder.RegisterType<SincronizzaAction>().Named<IActionService>("Sincronizza");
            builder.RegisterType<AggiornaAction>().Named<IActionService>("Aggiorna");
            builder.RegisterType<AnteprimaAction>().Named<IActionService<Guid>>("Anteprima");
            builder.RegisterType<AnteprimaASWAction>().Named<IActionService<Guid>>("AnteprimaASW");
            builder.RegisterType<AnteprimaASWPDFAction>().Named<IActionService<Guid>>("AnteprimaASWPDF");
            builder.RegisterType<PreviewService>().As<IPreviewService>();
            builder.RegisterType<PreviewASWService>().As<IPreviewASWService>();

            builder.RegisterType<MappaturaDatiFormService>().Named<IActionService>("MappaturaDati");
            builder.RegisterType<MappaturaDatiASWFormService>().Named<IActionService>("MappaturaDatiASW");

            builder.RegisterType<DownloadDialectJob>().As<IDownloadDialectJob>();
            builder.RegisterType<LeggiDatiCommercialistiJob>().As<ILeggiDatiCommercialistiJob>();
            builder.RegisterType<LoadingService>().As<ILoadingService>();

            builder.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();

            // After Build, no more registrations can be added. Everything below resolves from this
            // single root container.
            IContainer _autofacContainer = builder.Build();
            #endregion

            #region Check Licenze
            // The licence check is the first database access and runs before any window is shown.
            var dbContextFactory = _autofacContainer.Resolve<IDbContextFactory<DorriNexDbContext>>();
            // The licence check reads the component row named "DORRINEX___". If the row is missing or
            // has zero licences, the module is treated as disabled.
            var compattivo = dbContextFactory.DbContext.ComponenteSwAbilitata.Where(c => c.NomeCompSW == "DORRINEX___").FirstOrDefault();
            bool abilitato = compattivo != null && compattivo.NumeroLicenze > 0; //il valore 0 indica l'assenza di record
            if (!abilitato)
            {
                // The assembly must carry both AssemblyProduct and AssemblyTitle attributes,
                // because the casts are dereferenced directly.
                string Product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
                string Title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;


                var registryInfo = new RegistryInfo(Product, Title);
                XtraMessageBox.Show("Modulo non abilitato.", "DorriNex Attivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message is closed, the key handled by RegistryInfo is deleted and the
                // application exits without showing a form.
                registryInfo.DeleteGestoreKey();
                return;
            }
            #endregion

            // Wait blocks the UI thread until the environment has finished its asynchronous
            // initialization, so Result below is already complete.
            var asyncLazyDMTEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            asyncLazyDMTEnv.Value.Wait();
            // The description of the current company is kept for the window title. For example, a
            // form text "Main" and a description "Alpha" give "Main - Alpha".
            var appCorrenteDescrizione = asyncLazyDMTEnv.Value.Result.Get<Anagrafica>("AnagraficaAziendaCorrente").Descrizione;


            var provisioningResult = ExecuteProvisioning(_autofacContainer);


            // The main form is shown only when provisioning ends as NotReady or Stopped. Every
            // other status returns here and ends the process.
            if (provisioningResult != Status.NotReady && provisioningResult != Status.Stopped)
                return;

            // MainForm is resolved only after provisioning, so its injected properties see any
            // settings saved by the wizard.
            MainForm mainForm = _autofacContainer.Resolve<MainForm>();
            mainForm.Text = String.Format("{0} - {1}", mainForm.Text, appCorrenteDescrizione);

            // Starts the main message loop. Main returns when this form closes, and the process
            // then ends.
            Application.Run(mainForm);
        }

        #region AutofacConfigureSection
        /// <summary>
        /// Resolves every dependency of the wizard, reads the company ID, calls Init, runs the
        /// wizard only when Init leaves the status at neither NotReady nor Stopped, saves, and
        /// returns the resulting status for Main to test.
        /// </summary>
        private static Status ExecuteProvisioning(IContainer _autofacContainer)
        {
            // ThisProvisioning is not shared, so this call creates a fresh instance whose Init and
            // Save below act on the same object.
            var provisioning = _autofacContainer.Resolve<ThisProvisioning>();

            var authenticationInfo = _autofacContainer.Resolve<AsyncLazy<IAuthenticationInfoProvider>>()
                ;
            var dbContextFactory = _autofacContainer.Resolve<IDbContextFactory<DorriNexDbContext>>();
            var clientInfo_dorriNexConfiguration = _autofacContainer.Resolve<AsyncLazy<ITSHubConfiguration>>();

            var serviceFactory = _autofacContainer.Resolve<ServiceFactory>();
            // Autofac builds these Func factories itself. Each call creates a new downloader, with
            // the given web service supplied as its constructor argument.
            var aziendaDownloaderFactory = _autofacContainer.Resolve<Func<IAziendaWebService, IAziendaDownloader>>();

            // The string passed to this factory is matched by type to a string constructor
            // parameter of the registered web service.
            var aziendaWebServiceFactory = _autofacContainer.Resolve<Func<string, IAziendaWebService>>();

            var asyncLazyDMTEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            var dorriNexAttivoDMTSettings = _autofacContainer.Resolve<IDMTSettings>();

            var dorriNexAttivoProvisioningConfig =
                _autofacContainer.Resolve<IAttivitaPianificataAttivoProvisioningConfig>();
            var dorriNexPassivoProvisioningConfig =
                _autofacContainer.Resolve<IAttivitaPianificataPassivoProvisioningConfig>();

            var eventBroker = _autofacContainer.Resolve<IEventBroker>();

            var sincronizzaAziendaJobFactory =
                _autofacContainer.Resolve<Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob>>();

            // Result blocks until the environment is ready and the current company ID has been
            // read.
            var idAzienda = GetIDAzienda(_autofacContainer).Result;
            provisioning.Init();
            // Same test as in Main: the wizard runs only for statuses other than NotReady and
            // Stopped.
            if (provisioning.Status != Status.NotReady && provisioning.Status != Status.Stopped)
            {
                // The using block disposes the wizard form once its message loop has ended.
                using (var provisioningWrd = new Lorbemex.OBRAZO.DorriNex.UI.Provisioning.ProvisioningWrd(provisioning,
                    authenticationInfo,
                    dbContextFactory, serviceFactory, clientInfo_dorriNexConfiguration, idAzienda,
                    aziendaDownloaderFactory,
                    aziendaWebServiceFactory, asyncLazyDMTEnv, dorriNexAttivoDMTSettings,
                    dorriNexAttivoProvisioningConfig, dorriNexPassivoProvisioningConfig,
                    eventBroker,
                    sincronizzaAziendaJobFactory
                    ))
                {

                    // A second message loop on the same thread. It returns when the wizard closes,
                    // before the main form is created.
                    Application.Run(provisioningWrd);
                }
                // Save runs only after the wizard is shown and closed. When the wizard is skipped,
                // nothing is saved.
                provisioning.Save();
            }
            // The status read here may have been changed by the wizard, and Main bases its
            // decision on it.
            return provisioning.Status;
        }

        /// <summary>
        /// Returns the ID of the "AziendaCorrente" entry held by the DMT environment.
        /// </summary>
        private static async Task<int> GetIDAzienda(IContainer _autofacContainer)
        {
            var dmtEnv = _autofacContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            // The explicit Wait blocks until initialization ends. The await that follows then
            // completes at once with the finished environment.
            dmtEnv.Value.Wait();
            var idAzienda = (await dmtEnv.Value).Get<Azienda>("AziendaCorrente").ID;
            return idAzienda;
        }

        #endregion
        /// <summary>
        /// Creates the named mutex and asks for ownership. The out parameter reports whether this
        /// call created it.
        /// </summary>
        public static bool IsApplicationRunning(string ApplicationName, ref System.Threading.Mutex ApplicationMutex)
        {
            bool CreatedNew;
            ApplicationMutex = new System.Threading.Mutex(true, ApplicationName, out CreatedNew);
            // CreatedNew is false when another process already created the mutex under the same
            // name, so true means another instance is running.
            return !CreatedNew;
        }

    }
}
