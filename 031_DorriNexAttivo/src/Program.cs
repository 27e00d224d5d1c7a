/*
 * Command-line entry point that validates its options, builds an Autofac container and checks the
 * licence row for the component before running a chain of job sessions. Main parses the arguments,
 * resolves Program inside a "Main" lifetime scope with its factory properties injected, and blocks
 * on RunAsync. RunAsync runs the jobs directly when the schedule is bypassed. Otherwise it first
 * takes a named system mutex and passes the TaskSchedulerManager checks. Each session comes from a
 * Func<Owned<T>> factory and is disposed after its job. The lock Guid an extraction session
 * produces is stored in a field and handed to the loading and state-change sessions that follow
 * it.
 */
using Autofac;
using Autofac.AsyncLazyInitialization;
using Autofac.Features.OwnedInstances;
using CommandLine;
using CommandLine.Text;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BMessage;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.WTaskScheduler;
using NLog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DorriNexAttivo
{
    /// <summary>
    /// Resolved from the container rather than constructed directly, so its public properties are
    /// filled by property injection; every instance method depends on that having happened.
    /// </summary>
    internal class Program
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once in Main after option validation; nothing is resolved before BuildContainer
        /// runs.
        /// </summary>
        private static IContainer _container;

        /// <summary>
        /// Carries the LockGuid from the last extraction session to the loading and state-change
        /// sessions run after it. It keeps its default value on paths that run no extraction first,
        /// such as full synchronization or CSV import.
        /// </summary>
        private Guid dbContextLockG;

        public Lazy<IActivityHistoryWriter> ActivityHistoryWriter { get; set; }

        /// <summary>
        /// Each call creates a fresh session in its own Owned lifetime scope, and disposing the
        /// Owned instance releases the session and whatever it resolved; the other session
        /// factories below work the same way.
        /// </summary>
        public Func<Owned<CambioStatoSession>> CambioStatoSession { get; set; }

        public Func<Owned<CaricamentoSession>> CaricamentoSession { get; set; }

        public Func<Owned<EstrazioneSession>> EstrazioneSession { get; set; }

        public Func<Owned<ScaricamentoFepaSession>> ScaricamentoFepaSession { get; set; }

        public Func<Owned<ScaricamentoMessaggiSession>> ScaricamentoMessaggiSession { get; set; }

        public Lazy<IDMTSettings> Settings { get; set; }

        public Func<string, int, int, Owned<TaskSchedulerManager>> Tsm { get; set; }

        /// <summary>
        /// When an encrypted connection string is supplied it takes precedence over the plain one,
        /// even if both are given. Types marked SingleInstance are shared for the life of the
        /// container; the rest are created anew on every resolution.
        /// </summary>
        private static IContainer BuildContainer(CommandLineOptions options)
        {
            String connectionString;
            if (options.EncryptedConnectionString != null)
            {
                connectionString = CryptString(options.EncryptedConnectionString);
            }
            else
            {
                connectionString = options.ConnectionString;
            }
            var builder = new ContainerBuilder();
            // Lets the container hand out AsyncLazy<T> for any registered T, which ISessionContext
            // relies on for its authentication provider.
            builder.RegisterSource(new AsyncLazyRegistrationSource());
            builder.RegisterType<InternalDorriNexAttivoActivityHistoryWriter>().As<IActivityHistoryWriter>().SingleInstance();
            builder.RegisterType<CryptoService>().As<ICryptoService>().SingleInstance();
            builder.RegisterType<AuthServiceWrapper>().As<IAuthenticationWebService>().SingleInstance();
            builder.RegisterType<Authentication>().As<IAuthentication>().SingleInstance();
            // Named parameters are matched to constructor parameter names, so renaming those
            // parameters in InternalOBRAZOSettings breaks resolution at runtime, not at compile
            // time.
            builder.RegisterType<InternalOBRAZOSettings>().As<IDMTSettings>().WithParameter(new NamedParameter("connectionString", connectionString))
                                                                          .WithParameter(new NamedParameter("idAzienda", options.IDAzienda))
                                                                          .WithParameter(new NamedParameter("userName", options.UserName))
                                                                          .SingleInstance();
            builder.RegisterType<InternalOBRAZOEnvironment>().As<IDMTEnvironment>().SingleInstance();
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().SingleInstance();
            builder.RegisterType<HubServiceWrapper>().As<IHubWebService>();
            builder.RegisterType<MessageServiceWrapper>().As<IHubMessageWebService>();
            builder.RegisterType<TaskSchedulerManager>().AsSelf();
            builder.RegisterType<DorriNexDbContext>().AsSelf();
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>();
            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>();
            builder.RegisterType<AutofacSession>().As<ISessionContext<DorriNexDbContext>>();
            builder.RegisterType<Hub>().As<IHub>();
            // The notifier gets HubNotifier.TIPO_TRASFERIMENTO_INVIO, a seven-day
            // timeSpanForFullSynchronization and the company id from the options.
            builder.RegisterType<HubNotifier>().As<IHubNotifier>()
                                                   .WithParameter(new NamedParameter("tipoTrasferimento", HubNotifier.TIPO_TRASFERIMENTO_INVIO))
                                                   .WithParameter(new NamedParameter("timeSpanForFullSynchronization", TimeSpan.FromDays(7)))
                                                   .WithParameter(new NamedParameter("idAzienda", options.IDAzienda));
            builder.RegisterType<HubMessagesDownloader>().As<IHubMessagesDownloader>();
            builder.RegisterType<CaricamentoJob>().As<ICaricamentoJob>();
            builder.RegisterType<EstrazioneJob>().As<IEstrazioneJob>();
            builder.RegisterType<CambioStatoJob>().As<ICambioStatoJob>().WithParameter(new NamedParameter("idAzienda", options.IDAzienda));
            builder.RegisterType<DownloadMessagesJob>().As<IDownloadMessagesJob>();
            builder.RegisterType<DownloadFepaJob>().As<IDownloadFepaJob>();
            builder.RegisterType<EstrazioneSession>().AsSelf().WithParameter(new NamedParameter("idAzienda", options.IDAzienda));
            // idFileCSV carries ImportFileCSV, the same value RunAsync tests for greater than zero
            // when it chooses the CSV import path.
            builder.RegisterType<CaricamentoSession>().AsSelf().WithParameter(new NamedParameter("idAzienda", options.IDAzienda))
                                                           .WithParameter(new NamedParameter("idFileCSV", options.ImportFileCSV));
            builder.RegisterType<CambioStatoSession>().AsSelf().WithParameter(new NamedParameter("idAzienda", options.IDAzienda));
            builder.RegisterType<ScaricamentoMessaggiSession>().AsSelf().WithParameter(new NamedParameter("idAzienda", options.IDAzienda));
            builder.RegisterType<ScaricamentoFepaSession>().AsSelf();
            // PropertiesAutowired is what fills the Func and Lazy properties of Program; without
            // it those properties stay null and every Execute method would throw on its first
            // call.
            builder.RegisterType<Program>().AsSelf().PropertiesAutowired(PropertyWiringOptions.None);
            return builder.Build();
        }

        /// <summary>
        /// Exit codes are 1 when parsing fails or the options fail ProcessIsValid, -1 when the
        /// component has no licence, and otherwise the value of RunAsync. Only the ProcessIsValid
        /// failure prints help here, because Parser.Default already writes its own error text.
        /// </summary>
        private static int Main(string[] args)
        {
            CommandLineOptions options = null;
            // WithParsed runs the lambda only on success, so options stays null for NotParsed and
            // the tag check below must come before options is read.
            var parserResult = Parser.Default.ParseArguments<CommandLineOptions>(args).WithParsed(o => options = o);

            if (parserResult.Tag == ParserResultType.NotParsed)
            {
                return 1;
            }

            if (!options.ProcessIsValid)
            {
                Console.WriteLine(HelpText.AutoBuild(parserResult, h => h, e => e));
                return 1;
            }

            _logger.Debug("Options|{0}", options);
            _container = BuildContainer(options);

            var contextFactory = _container.Resolve<IDbContextFactory<DorriNexDbContext>>();
            // FirstOrDefault returns null when the row is missing; a missing row counts as not set.
            var componente = contextFactory.DbContext.ComponenteSwAbilitata.Where(c => c.NomeCompSW == "DORRINEX___").FirstOrDefault();
            var setting = contextFactory.DbContext.HUB_Configurazione.Where(c => c.IDAzienda == options.IDAzienda).FirstOrDefault();
            bool bSetting = setting != null && setting.AttivaDebug;

            // A component row with zero licences counts the same as a missing row: the program
            // logs and exits with -1 before any scope is opened or any job runs.
            bool bAbilitato = componente != null && componente.NumeroLicenze > 0;
            if (!bAbilitato)
            {
                var productVersion = ((System.Reflection.AssemblyProductAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
                var titleName = ((System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
                RegistryInfo reg = new RegistryInfo(productVersion, titleName);
                _logger.Info("Modulo non abilitato.");
                return -1;
            }

            // Logs the tag of each scope started from the root, which includes the "Main" scope
            // below.
            _container.ChildLifetimeScopeBeginning += (s, e) => _logger.Debug("{0} {1}", "ChildLifetimeScopeBeginning", e.LifetimeScope.Tag);

            using (var mainLifetimeScope = _container.BeginLifetimeScope("Main"))
            {
                // Nested scopes, such as the ones the Owned session factories create, raise this
                // event on the Main scope rather than on the root.
                mainLifetimeScope.ChildLifetimeScopeBeginning += (s, e) => _logger.Debug("{0} {1}", "ChildLifetimeScopeBeginning", e.LifetimeScope.Tag);

                // Resolving Program from the Main scope rather than from the root makes its
                // session factories open child scopes of Main.
                Program program = mainLifetimeScope.Resolve<Program>();
                var cts = new System.Threading.CancellationTokenSource();
                // .Result blocks the synchronous Main until RunAsync and every job it starts have
                // finished.
                var result = program.RunAsync(options, cts.Token).Result;

                // The console pause happens only when the schedule is bypassed and the company's
                // HUB_Configurazione row has AttivaDebug set; a missing row leaves bSetting false.
                if ((options.BypassTaskSchedule == true) && (bSetting == true))
                {
                    Console.WriteLine("Premere invio per uscire");
                    Console.ReadLine();
                }

                return result;
            }
        }

        /// <summary>
        /// Uses the lock Guid left by the preceding extraction; the session is disposed when the
        /// await completes or throws.
        /// </summary>
        private async Task ExecuteCambioStatoJobAsync(int idAzienda, int idFiliale, System.Threading.CancellationToken token)
        {
            using (var session = CambioStatoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(token, idAzienda, idFiliale);

            }
        }

        /// <summary>
        /// Neither path in RunAsync runs an extraction before this call, so the session receives
        /// whatever dbContextLockG holds at that moment.
        /// </summary>
        private async Task ExecuteCambioStatoJobWithFullSynchronizationAsync(System.Threading.CancellationToken token)
        {
            using (var session = CambioStatoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(token, true);

            }
        }

        /// <summary>
        /// Runs the state change for one document id, using the lock from the extraction of that
        /// same id.
        /// </summary>
        private async Task ExecuteCambioStatoJobSingoloDocumentoAsync(int idAzienda, Guid id, System.Threading.CancellationToken token)
        {
            using (var session = CambioStatoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(token, id);

            }
        }

        /// <summary>
        /// Relies on ExecuteEstrazioneJobAsync(int, ...) having just run so that dbContextLockG
        /// holds its lock.
        /// </summary>
        private async Task ExecuteCaricamentoJobAsync(int idFiliale, System.Threading.CancellationToken token)
        {
            using (var session = CaricamentoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(idFiliale, token);
            }
        }

        /// <summary>
        /// The CSV file id reaches the session through its idFileCSV constructor parameter, so only
        /// the token is passed here.
        /// </summary>
        private async Task ExecuteImportCSVJob(int idFiliale, System.Threading.CancellationToken token)
        {
            using (var session = CaricamentoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(token);
            }
        }

        private async Task ExecuteCaricamentoJobAsync(Guid id, System.Threading.CancellationToken token)
        {
            using (var session = CaricamentoSession())
            {
                session.Value.LockGuid = dbContextLockG;
                await session.Value.DoWorkAsync(id, token);
            }
        }

        /// <summary>
        /// The download sessions take no lock Guid; only the extraction, loading and state-change
        /// sessions share it.
        /// </summary>
        private async Task ExecuteDownloadFepaJobAsync(System.Threading.CancellationToken token)
        {
            using (var session = ScaricamentoFepaSession())
            {

                await session.Value.DoWorkAsync(token);
            }
        }

        private async Task ExecuteDownloadMessagesJobAsync(int idAzienda, int idFiliale, System.Threading.CancellationToken token)
        {
            using (var session = ScaricamentoMessaggiSession())
            {
                await session.Value.DoWorkAsync(idAzienda, idFiliale, token);
            }
        }

        private async Task ExecuteDownloadMessagesSingoloDocumentoJobAsync(Guid id, System.Threading.CancellationToken token)
        {
            using (var session = ScaricamentoMessaggiSession())
            {
                await session.Value.DoWorkAsync(id, token);
            }
        }

        /// <summary>
        /// LockGuid is read only after DoWorkAsync completes; if the work throws, the field keeps
        /// its previous value and the exception goes on to ExecuteJobAsync.
        /// </summary>
        private async Task ExecuteEstrazioneJobAsync(int idFiliale, System.Threading.CancellationToken token)
        {
            using (var session = EstrazioneSession())
            {
                await session.Value.DoWorkAsync(idFiliale, token);
                dbContextLockG = session.Value.LockGuid;


            }
        }

        private async Task ExecuteEstrazioneJobAsync(Guid id, System.Threading.CancellationToken token)
        {
            using (var session = EstrazioneSession())
            {
                await session.Value.DoWorkAsync(id, token);
                dbContextLockG = session.Value.LockGuid;
            }
        }

        /// <summary>
        /// Runs the steps one after another, with extraction first because it produces the lock
        /// Guid that the next two steps use. With no id the chain for the whole branch runs and
        /// ends with the Fepa download; with an id the single-document chain runs and skips the
        /// Fepa download. Any exception stops the remaining steps and is logged as fatal but not
        /// rethrown, so callers see a normal completion.
        /// </summary>
        private async Task ExecuteJobAsync(int idAzienda, int idFiliale, Guid? id, System.Threading.CancellationToken token)
        {
            try
            {
                if (id == null)
                {
                    await ExecuteEstrazioneJobAsync(idFiliale, token);
                    await ExecuteCaricamentoJobAsync(idFiliale, token);
                    await ExecuteCambioStatoJobAsync(idAzienda, idFiliale, token);
                    await ExecuteDownloadMessagesJobAsync(idAzienda, idFiliale, token);
                    await ExecuteDownloadFepaJobAsync(token);
                }
                else
                {
                    await ExecuteEstrazioneJobAsync(id.Value, token);
                    await ExecuteCaricamentoJobAsync(id.Value, token);
                    await ExecuteCambioStatoJobSingoloDocumentoAsync(idAzienda, id.Value, token);
                    await ExecuteDownloadMessagesSingoloDocumentoJobAsync(id.Value, token);
                }
            }
            catch (Exception e)
            {

                _logger.Fatal(e);
            }



        }

        /// <summary>
        /// Returns 0 on every path, including early stops with a warning, so failures show only in
        /// the log, the console and the activity history. With BypassTaskSchedule, full
        /// synchronization is checked first, then CSV import when ImportFileCSV is greater than
        /// zero, and otherwise the normal job chain runs; no mutex or schedule checks apply on that
        /// path.
        /// </summary>
        private async Task<int> RunAsync(CommandLineOptions options, System.Threading.CancellationToken token)
        {
            if (options.BypassTaskSchedule == true)
            {
                if (options.FullSynchronizationOnly == true)
                {
                    await ExecuteCambioStatoJobWithFullSynchronizationAsync(token);
                }
                else if (options.ImportFileCSV > 0)
                {
                    await ExecuteImportCSVJob(options.IDAzienda, token);
                }
                else
                {
                    await ExecuteJobAsync(options.IDAzienda, options.IDFiliale, options.ProcessAsGuid, token);
                }
            }
            else
            {
                bool mutexCreated;
                // The named mutex is requested with initial ownership; mutexCreated is false when
                // one with the same name already exists, and then this run writes warning 10000
                // and returns 0.
                var mutex = new System.Threading.Mutex(true, "EA9C9630-4397-4F91-9217-A4E2F298CA6D", out mutexCreated);
                if (!mutexCreated)
                {
                    await ActivityHistoryWriter.Value.WriteWarningAsync(10000, options.IDAzienda);
                    _logger.Info("Program alredy running");
                    return 0;
                }
                try
                {
                    // The using disposes the manager on every exit from this block, including the
                    // early return below.
                    using (var tsm = new TaskSchedulerManager(Settings.Value.GetSetting<string>("ConnectionString"), 3, options.IDAzienda))
                    {
                        // When TaskAttivo reports true the run stops with warning 10001 before
                        // AttivaTask is called, so the finally below is never entered.
                        if (tsm.TaskAttivo())
                        {
                            await ActivityHistoryWriter.Value.WriteWarningAsync(10001, options.IDAzienda);
                            return 0;
                        }

                        // From here on the finally guarantees DisattivaTask, even if the job or
                        // the async manager calls throw.
                        tsm.AttivaTask();
                        try
                        {
                        // Jobs run only when the schedule belongs to this machine; otherwise
                        // warning 10002 is written and nothing runs. If the job throws,
                        // DisattivaTaskAsync is skipped, but DisattivaTask still runs in the
                        // finally.
                        if (tsm.TaskScheduledFromThisMachine())
                        {
                            await tsm.AttivaTaskAsync();
                            if (options.FullSynchronizationOnly == true)
                            {
                                await ExecuteCambioStatoJobWithFullSynchronizationAsync(token);
                            }
                            else
                            {
                                await ExecuteJobAsync(options.IDAzienda, options.IDFiliale, options.ProcessAsGuid, token);
                            }
                            await tsm.DisattivaTaskAsync();
                        }
                        else
                        {
                            _logger.Debug("Already scheduled");
                            await ActivityHistoryWriter.Value.WriteWarningAsync(10002, options.IDAzienda);
                        }
                        }
                        finally
                        {
                            tsm.DisattivaTask();
                        }
                    }
                }
                catch (AttivitaPianificataAssenteException e)
                {
                    Console.WriteLine(e.Message);
                    _logger.Debug(e, "Missing schedule data");
                    await ActivityHistoryWriter.Value.WriteWarningAsync(10003, options.IDAzienda);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);

                    _logger.Error(e, "Error");
                    await ActivityHistoryWriter.Value.WriteErrorAsync(10004, options.IDAzienda, e.Message);
                }
                mutex.Dispose();
            }

            _logger.Info("ended:{0}", 0);
            return 0;
        }

        /// <summary>
        /// Turns the encrypted option into the connection string by XOR-ing each character code
        /// with 150, one character at a time; because XOR undoes itself, applying it twice returns
        /// the input. For example, code 65 becomes 215, and 215 becomes 65 again. Null or empty
        /// input yields an empty string.
        /// </summary>
        private static string CryptString(string strInput)
        {
            string strRetVal = string.Empty; ;
            if (!string.IsNullOrEmpty(strInput))
            {
                for (int i = 0; i < strInput.Length; i++)
                {
                    strRetVal = strRetVal + Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray()[0]) ^ 150);
                }
            }
            return strRetVal;
        }
    }
}
