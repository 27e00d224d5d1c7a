/*
 * Entry point of the WinForms application. Main sets up the global appearance and then builds the
 * Autofac container. It waits on the lazily created DMT environment before any form exists, so it
 * can read the current company's description. It then shows the container-built MainForm with that
 * description in the title. ConfigureAutoFac reads the company id from the registry once. It
 * passes that id as a fixed constructor argument to each of the six named action services.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Autofac.AsyncLazyInitialization;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraEditors;
using DorriNexAnagrafiche.Presenter;
using DorriNexAnagrafiche.Service;
using DorriNexAnagrafiche.View;
using DorriNexAnagrafiche.ViewModel;

namespace DorriNexAnagrafiche
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            WindowsFormsSettings.SetDPIAware();
            WindowsFormsSettings.EnableFormSkins();
            WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle( "Office 2013" );
            WindowsFormsSettings.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Touch;
            DevExpress.Utils.AppearanceObject.DefaultFont = new System.Drawing.Font( "Segoe UI" , 8.25F );
            // These calls must run before the first window is created, because
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            DevExpress.Mvvm.CommandBase.DefaultUseCommandManager = false;

            var iocContainer = ConfigureAutoFac();
            // AsyncLazyRegistrationSource supplies this wrapper. Value is a Task, and Wait blocks
            // the UI thread until the environment is ready. An initialization failure surfaces
            // from Wait as an AggregateException, so the form is never shown.
            var dmtEnvironmentFactory = iocContainer.Resolve<AsyncLazy<IDMTEnvironment>>();
            dmtEnvironmentFactory.Value.Wait();
            var task = dmtEnvironmentFactory.Value;
            var azienda = task.Result.Get<Anagrafica>( "AnagraficaAziendaCorrente" );
            var azienda_descrizione = azienda.Descrizione;
            // Resolving through the container injects both presenters, which MainForm_Load reads.
            // The title set here replaces the one set in the designer.
            var mainForm = iocContainer.Resolve<MainForm>();
            mainForm.Text = string.Format( "Sincronizzazione anagrafiche - {0}" , azienda_descrizione );
            Application.Run( mainForm );
        }

        private static IContainer ConfigureAutoFac()
        {
            // The company id is read a single time here and then frozen into the action
            // registrations below, so a later change in the registry is not seen until restart.
            var assemblyProduct = ( (AssemblyProductAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyProductAttribute ) , false ) ).Product;
            string assemblyTitle = ( (AssemblyTitleAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyTitleAttribute ) , false ) ).Title;
            var registryInfo = new RegistryInfo( assemblyProduct , assemblyTitle );
            var idAzienda = registryInfo.IDAzienda;

            var builder = new ContainerBuilder();

            // This lets any registered service T also be resolved as AsyncLazy<T>, which Main uses
            // for IDMTEnvironment.
            builder.RegisterSource( new AsyncLazyRegistrationSource() );

            builder.Register( c => (Configuration.IConfigurationSectionHandler)ConfigurationManager.GetSection( assemblyTitle ) ).SingleInstance();

            builder.RegisterType<MainForm>().AsSelf().PropertiesAutowired();

            // ExternallyOwned means the container never disposes these contexts, so whoever
            // resolves them must dispose them.
            builder.RegisterType<DorriNexDbContext>().AsSelf().ExternallyOwned();
            builder.RegisterType<AHDbContext>().AsSelf().ExternallyOwned();

            builder.RegisterType<DorriNexDbContextFactory>()
                .As<IDbContextFactory<DorriNexDbContext>>()
                .ExternallyOwned();
            builder.RegisterType<AHDbContextFactory>()
                .As<IDbContextFactory<AHDbContext>>()
                .ExternallyOwned();

            builder.RegisterType<ServiceFactory>().AsSelf().PropertiesAutowired();
            // A single instance, so every component publishes and subscribes on the same broker.
            builder.RegisterType<Appccelerate.EventBroker.EventBroker>().As<Appccelerate.EventBroker.IEventBroker>().SingleInstance();

            builder.RegisterType<CronologiaView>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ElaborazioneView>().AsSelf().PropertiesAutowired();

            // ViewModelSource.Create builds DevExpress POCO view models, and properties are
            // injected after creation.
            builder.Register( ctx => ViewModelSource.Create<CronologiaViewModel>() ).PropertiesAutowired();
            builder.Register( ctx => ViewModelSource.Create<ElaborazioneViewModel>() ).PropertiesAutowired();

            builder.RegisterType<CronologiaPresenter>().AsSelf().PropertiesAutowired();
            builder.RegisterType<ElaborazionePresenter>().AsSelf().PropertiesAutowired();

            builder.RegisterType<CryptoService>().As<ICryptoService>();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth.AuthServiceWrapper>().As<IAuthenticationWebService>();
            builder.RegisterType<Authentication>().As<IAuthentication>();
            // These are resolved from the root container, so per-lifetime-scope registrations
            // behave as one shared instance there.
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().InstancePerLifetimeScope();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaServiceWrapper>().As<IAziendaWebService>();
            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>().InstancePerLifetimeScope();

            builder.RegisterType<Hub>().As<IHub>();
            builder.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
            builder.RegisterType<EFatturaDownloader>().As<IEFatturaDownloader>();
            builder.RegisterType<Hub>().As<IHub>();

            // Each new instance is initialized with the assembly's simple name and a fixed string
            // before it is handed out.
            builder.RegisterType<DMTSettings>().As<IDMTSettings>()
                .OnActivating( x => x.Instance.Initialize( Assembly.GetExecutingAssembly().GetName().Name , "DORRINEX___" ) )
                .InstancePerLifetimeScope();
            builder.RegisterType<DMTEnvironment>().As<IDMTEnvironment>().InstancePerLifetimeScope();

            builder.RegisterType<DorriNexAnagraficheActivityHistoryWriter>().As<IActivityHistoryWriter>();
            builder.RegisterType<SincronizzaAziendaJob>().As<ISincronizzaAziendaJob>();

            builder.RegisterType<MessageBoxService>().As<IMessageBoxService>();

            // Consumers obtain these by name, not by type. WithParameter binds by the constructor
            // parameter name idAzienda, so renaming that parameter breaks resolution.
            builder.RegisterType<Service.AssociaVerificaClientiAction>()
                .Named<IActionService>( "AssociaVerificaClienti" )
                .WithParameter( "idAzienda" , idAzienda );
            builder.RegisterType<AssociaNuoviClientiAction>()
                .Named<IActionService>( "AssociaNuoviClienti" )
                .WithParameter( "idAzienda" , idAzienda );
            builder.RegisterType<VerificaClientiAction>()
                .Named<IActionService>( "VerificaClienti" )
                .WithParameter( "idAzienda" , idAzienda );

            builder.RegisterType<Service.AssociaVerificaFornitoriAction>()
                .Named<IActionService>( "AssociaVerificaFornitori" )
                .WithParameter( "idAzienda" , idAzienda );
            builder.RegisterType<AssociaNuoviFornitoriAction>()
                .Named<IActionService>( "AssociaNuoviFornitori" )
                .WithParameter( "idAzienda" , idAzienda );
            builder.RegisterType<VerificaFornitoriAction>()
                .Named<IActionService>( "VerificaFornitori" )
                .WithParameter( "idAzienda" , idAzienda );

            builder.RegisterType<LoadingService>().As<ILoadingService>();

            return builder.Build();
        }
    }
}
