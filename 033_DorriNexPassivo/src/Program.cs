/*
 * Runs a console job host: it parses command-line options, builds an Autofac container from them,
 * checks in the database that the module is licensed, then resolves Program with its properties
 * injected and runs RunAsync to completion. Unless scheduling is bypassed, RunAsync takes a named
 * mutex so only one process continues, asks TaskSchedulerManager whether the task is already
 * active or scheduled on another machine, and records each outcome through the activity history
 * writer. Jobs run inside Owned session instances created through injected factories, so each call
 * gets its own lifetime scope, which is disposed when the session finishes. ImportazioneSession
 * pairs a fresh session context with the job that uses its DbContext.
 */
using Autofac;
using Autofac.AsyncLazyInitialization;
using Autofac.Features.OwnedInstances;
using CommandLine;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.WTaskScheduler;
using NLog;
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace DorriNexPassivo
{
    /// <summary>
    /// Serves as both the static entry point and a container-resolved instance. The instance half
    /// only works after Main has built the container and resolved Program through it.
    /// </summary>
    internal class Program
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set once in Main before anything is resolved; every later resolution goes through this
        /// container or a scope begun from it.
        /// </summary>
        private static IContainer _container;

        /// <summary>
        /// These public settable properties are filled by Autofac because Program is registered
        /// with PropertiesAutowired. The Lazy wrappers delay creating the writer and the settings
        /// until RunAsync first uses them.
        /// </summary>
        public Lazy<IActivityHistoryWriter> ActivityHistoryWriter { get; set; }
        /// <summary>
        /// Each call starts a new nested lifetime scope and resolves a session in it. Disposing the
        /// Owned wrapper disposes that scope together with the per-dependency components created
        /// inside it.
        /// </summary>
        public Func<Owned<DocumentiADisposizioneSession>> DocumentiADisposizioneSession { get; set; }
        public Func<Owned<InviaDocumentiSession>> InviaDocumentiSession { get; set; }
        public Func<Owned<ScaricamentoSession>> ScaricamentoSession { get; set; }
        public Func<Owned<ImportazioneSession>> ImportazioneSession { get; set; }
        public Func<Owned<ArchiviaCCTDocumentoSession>> ArchiviaCCTDocumentoSession { get; set; }
        public Lazy<IDMTSettings> Settings { get; set; }
        public Func<string, int, Owned<TaskSchedulerManager>> Tsm { get; set; }

        private static IContainer BuildContainer(CommandLineOptions options)
        {
            // An encrypted connection string takes precedence over the plain one and is turned
            // back into text by CryptString. When neither option is given, the value passed on is
            // null.
            var connectionString = options.EncryptedConnectionString != null ? CryptString(options.EncryptedConnectionString) : options.ConnectionString;

            var builder = new ContainerBuilder();

            // Adds the registration source from the async-lazy package, so AsyncLazy<T>
            // dependencies such as the one exposed by ISessionContext can be resolved.
            builder.RegisterSource(new AsyncLazyRegistrationSource());

            // SingleInstance registrations are shared by the whole container, including every
            // session scope.
            builder.RegisterType<InternalDorriNexPassivoActivityHistoryWriter>()
                .As<IActivityHistoryWriter>().SingleInstance();

            builder.RegisterType<CryptoService>().As<ICryptoService>().SingleInstance();

            builder.RegisterType<AuthServiceWrapper>().As<IAuthenticationWebService>().SingleInstance();
            builder.RegisterType<Authentication>().As<IAuthentication>().SingleInstance();

            // WithParameter supplies the constructor arguments by parameter name, so renaming
            // those parameters would make resolution fail.
            builder
                .RegisterType<InternalDMTSettings>()
                .As<IDMTSettings>()
                .WithParameter("connectionString", connectionString)
                .WithParameter("idAzienda", options.IDAzienda)
                .SingleInstance();

            builder.RegisterType<InternalDMTEnvironment>().As<IDMTEnvironment>().SingleInstance();
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().SingleInstance();
            // Types registered without SingleInstance get a new instance on every resolve. As a
            // result, each session scope builds its own hub, DbContext, session context and jobs.
            builder.RegisterType<HubServiceWrapper>().As<IHubWebService>();
            builder.RegisterType<TaskSchedulerManager>().AsSelf();
            builder.RegisterType<DorriNexDbContext>().AsSelf();
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>();
            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>();
            builder.RegisterType<AutofacSession>().As<ISessionContext<DorriNexDbContext>>();
            builder.RegisterType<Hub>().As<IHub>();
            builder.RegisterType<DocumentiADisposizioneJob>().As<IDocumentiADisposizioneJob>();
            builder.RegisterType<DownloadJob>().As<IDownloadJob>();
            builder.RegisterType<InviaDocumentiJob>().As<IInviaDocumentiJob>();
            builder.RegisterType<ImportazioneJob>().As<IImportazioneJob>();
            builder.RegisterType<ArchiviaCCTDocumentoJob>().As<IArchiviaCCTDocumentoJob>();
            // Only the sessions that take idAzienda receive the company id from the options here.
            builder.RegisterType<DocumentiADisposizioneSession>().AsSelf().WithParameter("idAzienda", options.IDAzienda);
            builder.RegisterType<InviaDocumentiSession>().AsSelf().WithParameter("idAzienda", options.IDAzienda);
            builder.RegisterType<ScaricamentoSession>().AsSelf();
            builder.RegisterType<ImportazioneSession>().AsSelf();
            builder.RegisterType<ArchiviaCCTDocumentoSession>().AsSelf().WithParameter("idAzienda", options.IDAzienda);
            builder.RegisterType<Program>().AsSelf().PropertiesAutowired();

            return builder.Build();
        }

        /// <summary>
        /// The exit code is 1 when parsing fails, -1 when the module is not licensed, and otherwise
        /// whatever RunAsync returns.
        /// </summary>
        private static int Main(string[] args)
        {
            CommandLineOptions options = null;

            // WithParsed assigns options only on success, and the Tag check keeps a failed parse
            // from reaching the code that reads them.
            if (Parser.Default.ParseArguments<CommandLineOptions>(args).WithParsed(o => options = o).Tag == ParserResultType.Parsed)
            {
                Logger.Debug("Options|{0}", options);
                _container = BuildContainer(options);

                // Reads the licence row through a DbContext from the factory before any scope is
                // opened.
                var db = _container.Resolve<IDbContextFactory<DorriNexDbContext>>().DbContext;
                ComponenteSwAbilitata swAbilitata = db.ComponenteSwAbilitata
                    .Where(c => c.NomeCompSW == "DORRINEX___").FirstOrDefault();
                // The module counts as enabled only when the DORRINEX___ row exists and has at least
                // one licence. A missing row is treated the same as zero licences.
                bool isAbilitata = swAbilitata != null && swAbilitata.NumeroLicenze > 0;
                if(!isAbilitata)
                {
                    // Reads the product and title from the executing assembly's attributes to
                    // build a RegistryInfo before reporting that the module is disabled.
                    string Environment = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
                    string Name = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;

                    RegistryInfo registry = new RegistryInfo(Environment, Name);
                    Logger.Info("Modulo non abilitato.");
                    return -1;
                }

                // Logs the tag of each direct child of the root, such as "Main". The handler added
                // inside the using logs scopes nested under "Main", such as those created for
                // Owned sessions.
                _container.ChildLifetimeScopeBeginning += (s, e) => Logger.Debug("{0} {1}", "ChildLifetimeScopeBeginning", e.LifetimeScope.Tag);

                using (var lifetimeScope = _container.BeginLifetimeScope("Main"))
                {
                    lifetimeScope.ChildLifetimeScopeBeginning += (s, e) => Logger.Debug("{0} {1}", "ChildLifetimeScopeBeginning", e.LifetimeScope.Tag);
                    var program = lifetimeScope.Resolve<Program>();
                    var ts = new CancellationTokenSource();
                    // Blocks Main until RunAsync finishes, and its integer becomes the process
                    // exit code.
                    var result = program.RunAsync(options, ts.Token).Result;
                    return result;

                }
            }

            return 1;
        }

        /// <summary>
        /// The using disposes the session's scope even when DoWorkAync throws, because disposal
        /// runs before the exception leaves the method.
        /// </summary>
        private async Task ExecuteDocumentiADisposizioneJobAsync(CancellationToken token)
        {
            using (Owned<DocumentiADisposizioneSession> session = DocumentiADisposizioneSession())
            {
                await session.Value.DoWorkAync(token);
            }
        }

        private async Task ExecuteInviaDocumentiJobAsync(CancellationToken token)
        {
            using (Owned<InviaDocumentiSession> session = InviaDocumentiSession())
            {
                await session.Value.DoWorkAync(token);
            }
        }

        private async Task ExecuteDownloadJobAsync(CancellationToken token)
        {
            using (Owned<ScaricamentoSession> session = ScaricamentoSession())
            {
                await session.Value.DoWorkAync(token);
            }
        }

        private async Task ExecuteImportazioneJobAsync(CancellationToken token)
        {
            using (Owned<ImportazioneSession> session = ImportazioneSession())
            {
                await session.Value.DoWorkAync(token);
            }
        }

        private Task ExecuteArchiviaCCTDocumentoJobAsync(CancellationToken token)
        {
            using (var session = ArchiviaCCTDocumentoSession())
            {
                return Task.FromResult(0);
            }
        }

        /// <summary>
        /// The two jobs run in sequence, so a failure in the first skips the download job. Every
        /// exception is logged as fatal and swallowed, which means callers always see successful
        /// completion.
        /// </summary>
        private async Task ExecuteJobsAsync(CancellationToken token)
        {
            try
            {
                await ExecuteDocumentiADisposizioneJobAsync(token);
                await ExecuteDownloadJobAsync(token);
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex);
            }
        }

        /// <summary>
        /// Always returns 0, whether the jobs ran, were skipped or failed. Outcomes are reported
        /// only through the log and the activity history.
        /// </summary>
        private async Task<int> RunAsync(CommandLineOptions options, CancellationToken token)
        {
            // Bypass mode runs the jobs directly, with no mutex and no scheduler bookkeeping.
            if (options.BypassTaskSchedule)
            {
                await ExecuteJobsAsync(token);
            }
            else
            {
                bool mutexCreated;
                // The named mutex is visible to other processes. When mutexCreated is false,
                // another instance created it first and this run stops after writing a warning.
                Mutex mutex = new Mutex(true, "EA9C9630-4397-4F91-9217-A4E2F298CA6D", out mutexCreated);
                if (!mutexCreated)
                {
                    await ActivityHistoryWriter.Value.WriteWarningAsync(10000, options.IDAzienda);
                    Logger.Info("Program alredy running");
                    return 0;
                }

                try
                {
                    // Builds the manager from the ConnectionString setting, the fixed value 4 and
                    // the company id. The using disposes it on every path out of the block.
                    using (var tsm = new TaskSchedulerManager(Settings.Value.GetSetting<string>("ConnectionString"), 4, options.IDAzienda))
                    {
                        // An already-active task ends the run with a warning before anything is
                        // changed.
                        if (tsm.TaskAttivo())
                        {
                            await ActivityHistoryWriter.Value.WriteWarningAsync(10001, options.IDAzienda);
                            return 0;
                        }

                        // Marks the task active before the machine check, and DisattivaTask at the
                        // end of the block runs after both branches.
                        tsm.AttivaTask();

                        // Only the machine the task is scheduled on runs the jobs; any other
                        // machine logs and writes a warning instead.
                        if (tsm.TaskScheduledFromThisMachine())
                        {
                            // The async activate and deactivate calls bracket the job run.
                            // ExecuteJobsAsync swallows its own exceptions, so DisattivaTaskAsync
                            // is still reached when a job fails.
                            await tsm.AttivaTaskAsync();

                            await ExecuteJobsAsync(token);
                            await tsm.DisattivaTaskAsync();
                        }
                        else
                        {
                            Logger.Debug("Already scheduled");
                            await ActivityHistoryWriter.Value.WriteWarningAsync(10002, options.IDAzienda);
                        }

                        tsm.DisattivaTask();
                    }
                }
                catch (AttivitaPianificataAssenteException ex)
                {
                    Logger.Debug(ex, "Missing schedule data");
                    await ActivityHistoryWriter.Value.WriteWarningAsync(10003, options.IDAzienda);
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and written as an error carrying the exception
                    // message, and RunAsync still returns 0.
                    Logger.Error(ex, "Error");
                    await ActivityHistoryWriter.Value.WriteErrorAsync(10004, options.IDAzienda, ex.Message);
                }

                mutex.Dispose();
            }

            Logger.Info("ended:{0}", 0);
            return 0;
        }

        /// <summary>
        /// Replaces each character with the one whose code is its own code XOR 150. Because XOR is
        /// its own inverse, applying the method twice returns the input. Null or empty input yields
        /// an empty string. For example, 'A' (65) becomes the character with code 215.
        /// </summary>
        private static string CryptString(string strInput)
        {
            var retVal = string.Empty;

            if (!string.IsNullOrEmpty(strInput))
            {
                for (var i = 0; i < strInput.Length; i++)
                {
                    retVal += Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray(0, 1)[0]) ^ 150).ToString();
                }
            }

            return retVal;
        }
    }

    /// <summary>
    /// Resolved through Func&lt;Owned&lt;ImportazioneSession&gt;&gt;, so the session context and
    /// job created by its factories live in that owned scope and are disposed when the caller
    /// disposes it.
    /// </summary>
    internal class ImportazioneSession
    {
        private readonly Func<DorriNexDbContext, IImportazioneJob> _jobFactory;
        private readonly Func<ISessionContext<DorriNexDbContext>> _sessionContextFactory;

        public ImportazioneSession(Func<DorriNexDbContext, IImportazioneJob> jobFactory, Func<ISessionContext<DorriNexDbContext>> sessionContextFactory)
        {
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
        }

        public async Task DoWorkAync(CancellationToken token)
        {
            // A new session context is requested on each call, and its DbContext is passed as the
            // typed argument of the job factory so the job works on that same context.
            ISessionContext<DorriNexDbContext> sessionContext = _sessionContextFactory();
            IImportazioneJob job = _jobFactory(sessionContext.DbContext);

            await job.DoWorkAsync(token);
        }
    }

    /// <summary>
    /// TDbContext is constrained to an Entity Framework DbContext. AuthenticationInfo is exposed as
    /// AsyncLazy, so the provider is created only when first awaited.
    /// </summary>
    internal interface ISessionContext<TDbContext> where TDbContext : DbContext
    {
        AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; }
        TDbContext DbContext { get; }
    }
}
