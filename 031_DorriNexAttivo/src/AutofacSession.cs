/*
 * Builds and runs hub jobs, one fresh chain of objects per call, and provides the settings and
 * environment values they rely on. Each session class creates a session context, reads a service
 * URI from lazily loaded configuration, and builds a web service client for that URI. It wraps the
 * client in a notifier, hub or downloader bound to the context's DbContext, builds the job from
 * that, and awaits the job with authentication info resolved from the context. AutofacSession
 * supplies that context. InternalOBRAZOSettings serves three fixed values by name, and
 * InternalOBRAZOEnvironment's InitializeAsync must run before Get can find the company values it
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Autofac.Core;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;

namespace DorriNexAttivo
{
    /// <summary>
    /// Pairs a DbContext factory with lazily resolved authentication info; DbContext reads through
    /// to the factory on every access, so whether repeated reads return one instance depends on the
    /// factory.
    /// </summary>
    internal class AutofacSession : ISessionContext<DorriNexDbContext>
    {
        private AsyncLazy<IAuthenticationInfoProvider> _authenticationInfo;
        private IDbContextFactory<DorriNexDbContext> _dbContextFactory;

        public AutofacSession(IDbContextFactory<DorriNexDbContext> dbContextFactory, AsyncLazy<IAuthenticationInfoProvider> authenticationInfo)
        {
            _dbContextFactory = dbContextFactory;
            _authenticationInfo = authenticationInfo;
        }

        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo
        {
            get { return _authenticationInfo; }
        }

        public DorriNexDbContext DbContext
        {
            get { return _dbContextFactory.DbContext; }
        }
    }

    /// <summary>
    /// The LockGuid property must be set before calling any DoWorkAsync overload, because each
    /// copies it onto the DbContext; unset, the default Guid is copied.
    /// </summary>
    internal class CambioStatoSession
    {
        private AsyncLazy<ITSHubConfiguration>                    _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHubNotifier>  _hubNotifierFactory;
        private Func<string, IHubWebService>                      _webServiceFactory;
        private Func<IHubNotifier, DorriNexDbContext, ICambioStatoJob> _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>             _sessionContextFactory;
        private int                                               _idAzienda;

        public Guid LockGuid { get; set; }

        public CambioStatoSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHubNotifier> hubNotifierFactory,
            Func<IHubNotifier, DorriNexDbContext, ICambioStatoJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _jobFactory = jobFactory;
            _hubNotifierFactory = hubNotifierFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
        }

        public async Task DoWorkAsync(CancellationToken token, int idAzienda, int idFiliale)
        {
            // A new session context per call means each call builds its own web service, notifier
            // and job, and nothing is reused between calls.
            var sessionContext = _sessionContextFactory.Invoke();
            // The same AsyncLazy instance is awaited on every call, so the configuration is
            // resolved through one shared lazy value across calls.
            string webServiceUrl = (await _configuration.Value).HubServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hubNotifier = _hubNotifierFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hubNotifier, sessionContext.DbContext);
            // Assigned after the job is built but before it runs, so the job and the notifier,
            // which share this DbContext, see the lock value while working.
            sessionContext.DbContext.LockGuid = LockGuid;
            // Authentication info is awaited only after the whole chain is built; if resolving it
            // throws, the job never starts.
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, idAzienda, idFiliale, token);
        }

        /// <summary>
        /// Same construction chain as the first overload; only the arguments forwarded to the job
        /// differ, here a synchronization flag.
        /// </summary>
        public async Task DoWorkAsync(CancellationToken token, bool fullOrPartialSynchronization)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            string webServiceUrl = (await _configuration.Value).HubServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hubNotifier = _hubNotifierFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hubNotifier, sessionContext.DbContext);
            sessionContext.DbContext.LockGuid = LockGuid;
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, fullOrPartialSynchronization, token);
        }

        /// <summary>
        /// Same chain again, forwarding a single Guid to the job instead of company and branch ids.
        /// </summary>
        public async Task DoWorkAsync(CancellationToken token, Guid id)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            string webServiceUrl = (await _configuration.Value).HubServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hubNotifier = _hubNotifierFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hubNotifier, sessionContext.DbContext);
            sessionContext.DbContext.LockGuid = LockGuid;
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, id, token);
        }
    }

    /// <summary>
    /// Holds named variables filled by InitializeAsync from the database and read back by Get.
    /// </summary>
    internal class InternalOBRAZOEnvironment : IDMTEnvironment, IAsyncInitializable
    {
        private Func<IDbContextFactory<DorriNexDbContext>> _dbContextUowFactory;
        private Lazy<IDMTSettings> _settings;
        /// <summary>
        /// After a successful InitializeAsync it may contain "AziendaCorrente" and
        /// "AnagraficaAziendaCorrente", the second only when the first was found.
        /// </summary>
        private Dictionary<string, object> _variables = new Dictionary<string, object>();

        public InternalOBRAZOEnvironment(Lazy<IDMTSettings> settings, Func<IDbContextFactory<DorriNexDbContext>> dbContextUowFactory)
        {
            _settings = settings;
            _dbContextUowFactory = dbContextUowFactory;
        }

        public T Get<T>(string name)
        {
            // Throws KeyNotFoundException for a name not loaded, for example before
            // InitializeAsync or when no Azienda row matched, and InvalidCastException if T does
            // not match the stored object.
            return (T)_variables[name];
        }

        public async Task InitializeAsync()
        {
            // The unit of work is disposed at the end of the block, so the stored entities are
            // detached from any live context afterwards.
            using (var dbContextUow = _dbContextUowFactory.Invoke())
            {
                // Throws InvalidCastException if the setting is not a boxed int, and
                // NotImplementedException from InternalOBRAZOSettings for an unknown name.
                int idAzienda = _settings.Value.GetSetting<int>("IDAzienda");
                // SingleOrDefaultAsync yields null for no match and throws if more than one
                // Azienda row has this ID.
                var aziendaCorrente = await dbContextUow.DbContext.Azienda.Where(r => r.ID == idAzienda).SingleOrDefaultAsync();
                if (aziendaCorrente != null)
                {
                    // Dictionary.Add throws on a duplicate key, so a second InitializeAsync on the
                    // same instance throws once the company is found again.
                    _variables.Add("AziendaCorrente", aziendaCorrente);
                    // Runs synchronously on the same context, matching IDAnagrafica of the company
                    // just loaded.
                    var anagraficaCorrente = dbContextUow.DbContext.Anagrafica.Where(r => r.ID == aziendaCorrente.IDAnagrafica).SingleOrDefault();
                    if (anagraficaCorrente != null)
                    {
                        _variables.Add("AnagraficaAziendaCorrente", anagraficaCorrente);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stores the constructor values as boxed objects, so GetSetting only succeeds when T is the
    /// exact stored type.
    /// </summary>
    internal class InternalOBRAZOSettings : IDMTSettings
    {
        object _connectionString;
        object _idAzienda;
        object _userName;

        public InternalOBRAZOSettings(string connectionString, int idAzienda, string userName)
        {
            _connectionString = connectionString;
            _idAzienda = idAzienda;
            _userName = userName;
        }

        /// <summary>
        /// Unboxing requires the exact type: GetSetting&lt;int&gt;("IDAzienda") returns the id,
        /// while GetSetting&lt;long&gt;("IDAzienda") throws InvalidCastException because a boxed
        /// int cannot unbox to long.
        /// </summary>
        public T GetSetting<T>(string name)
        {
            // Names compare with ordinal, case-sensitive equality, so "connectionstring" matches
            // nothing and reaches the throw at the end.
            if (name == "ConnectionString")
            {
                return (T)_connectionString;
            }
            else if (name == "IDAzienda")
            {
                return (T)_idAzienda;
            }
            else if (name == "UserName")
            {
                return (T)_userName;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ignores both arguments; every value this class returns comes from the constructor.
        /// </summary>
        public void Initialize(string nomeGestore, string nomeCompSW)
        {
        }
    }

    /// <summary>
    /// Runs a download job through the same per-call chain as the other sessions, but never touches
    /// a lock Guid on the DbContext.
    /// </summary>
    internal class ScaricamentoFepaSession
    {
        private AsyncLazy<ITSHubConfiguration>                    _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHub>  _downloaderFactory;
        private Func<string, IHubWebService>                      _webServiceFactory;
        private Func<IHub, DorriNexDbContext, IDownloadFepaJob> _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>             _sessionContextFactory;

        public ScaricamentoFepaSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> downloaderFactory,
            Func<IHub, DorriNexDbContext, IDownloadFepaJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _jobFactory = jobFactory;
            _downloaderFactory = downloaderFactory;
            _sessionContextFactory = sessionContextFactory;
        }

        public async Task DoWorkAsync(CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            // Uses HubServiceUri, the same configuration value the CambioStatoSession calls read.
            string webServiceUrl = (await _configuration.Value).HubServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hub = _downloaderFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hub, sessionContext.DbContext);
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, token);
        }
    }

    /// <summary>
    /// Same per-call chain, but with the message web service type built from a different
    /// configuration URI.
    /// </summary>
    internal class ScaricamentoMessaggiSession
    {
        private AsyncLazy<ITSHubConfiguration>                               _configuration;
        private Func<IHubMessageWebService, DorriNexDbContext, IHubMessagesDownloader> _downloaderFactory;
        private Func<string, IHubMessageWebService>                         _webServiceFactory;
        private Func<IHubMessagesDownloader, DorriNexDbContext, IDownloadMessagesJob>                    _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>                        _sessionContextFactory;
        private int                                                          _idAzienda;

        public ScaricamentoMessaggiSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubMessageWebService> webServiceFactory,
            Func<IHubMessageWebService, DorriNexDbContext, IHubMessagesDownloader> downloaderFactory,
            Func<IHubMessagesDownloader, DorriNexDbContext, IDownloadMessagesJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _jobFactory = jobFactory;
            _downloaderFactory = downloaderFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
        }

        public async Task DoWorkAsync(int idAzienda, int idFiliale, CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            // MessageServiceUri rather than HubServiceUri, so this session talks to a separate
            // endpoint from the others.
            string webServiceUrl = (await _configuration.Value).MessageServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hubNotifier = _downloaderFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hubNotifier, sessionContext.DbContext);
            // The company and branch ids passed in are forwarded to the job as given.
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, idAzienda, idFiliale, token);
        }

        /// <summary>
        /// Same chain as the overload above, forwarding one Guid instead of company and branch ids.
        /// </summary>
        public async Task DoWorkAsync(Guid id, CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            string webServiceUrl = (await _configuration.Value).MessageServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hubNotifier = _downloaderFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hubNotifier, sessionContext.DbContext);
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, id, token);
        }
    }

}
