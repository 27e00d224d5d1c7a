using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;

namespace DorriNexPassivo
{
    /// <summary>
    /// Session context whose DbContext comes from the injected factory on every read.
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
    /// Verifica dei documenti messi a disposizione dall'hub per l'azienda.
    /// </summary>
    internal class DocumentiADisposizioneSession
    {
        private AsyncLazy<ITSHubConfiguration>                              _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHub>               _hubFactory;
        private Func<string, IHubWebService>                                _webServiceFactory;
        private Func<IHub, DorriNexDbContext, IDocumentiADisposizioneJob>   _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>                    _sessionContextFactory;
        private int                                                         _idAzienda;

        public DocumentiADisposizioneSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<IHub, DorriNexDbContext, IDocumentiADisposizioneJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _hubFactory = hubFactory;
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
        }

        public async Task DoWorkAync(CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            var webService = _webServiceFactory((await _configuration.Value).HubServiceUri);
            var hub = _hubFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hub, sessionContext.DbContext);
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, _idAzienda, token);
        }
    }

    /// <summary>
    /// Invio all'hub dei file XML in Xmls per conto dell'azienda.
    /// </summary>
    internal class InviaDocumentiSession
    {
        private AsyncLazy<ITSHubConfiguration>                         _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHub>          _hubFactory;
        private Func<string, IHubWebService>                           _webServiceFactory;
        private Func<IHub, DorriNexDbContext, IInviaDocumentiJob>      _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>               _sessionContextFactory;
        private int                                                    _idAzienda;

        public IList<string> Xmls { get; } = new List<string>();

        public InviaDocumentiSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<IHub, DorriNexDbContext, IInviaDocumentiJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _hubFactory = hubFactory;
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
        }

        public async Task DoWorkAync(CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            var webService = _webServiceFactory((await _configuration.Value).HubServiceUri);
            var hub = _hubFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hub, sessionContext.DbContext);
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, Xmls, _idAzienda, token);
        }
    }

    /// <summary>
    /// Scarica i documenti ricevuti ancora a disposizione (stato 9) e senza contenuto.
    /// </summary>
    internal class ScaricamentoSession
    {
        private AsyncLazy<ITSHubConfiguration>                    _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHub>     _hubFactory;
        private Func<string, IHubWebService>                      _webServiceFactory;
        private Func<IHub, DorriNexDbContext, IDownloadJob>       _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>          _sessionContextFactory;
        private Lazy<IDMTSettings>                                _settings;

        private const int TipoTrasferimento_Ricezione = 2;
        // ID dello stato documento "A DISPOSIZIONE"
        private const int StatoDocumento_ADisposizione = 9;

        public ScaricamentoSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<IHub, DorriNexDbContext, IDownloadJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory,
            Lazy<IDMTSettings> settings)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _hubFactory = hubFactory;
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
            _settings = settings;
        }

        public async Task DoWorkAync(CancellationToken token)
        {
            int idAzienda = _settings.Value.GetSetting<int>("IDAzienda");
            var sessionContext = _sessionContextFactory.Invoke();
            List<Guid> hubIds = await sessionContext.DbContext.HUB_Documento
                .Where(x =>
                    x.IDAzienda == idAzienda &&
                    x.IDTipoTrasferimento == TipoTrasferimento_Ricezione &&
                    x.IDStatoDocumento == StatoDocumento_ADisposizione &&
                    x.IDExchange == null &&
                    x.HubID != null)
                .Select(x => x.HubID.Value)
                .ToListAsync(token);
            var webService = _webServiceFactory((await _configuration.Value).HubServiceUri);
            var hub = _hubFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hub, sessionContext.DbContext);
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, hubIds, idAzienda, token);
        }
    }

    /// <summary>
    /// Archiviazione in CCT dei documenti ricevuti. Program la crea e la rilascia senza eseguirla.
    /// </summary>
    internal class ArchiviaCCTDocumentoSession
    {
        private Func<IHub, DorriNexDbContext, IArchiviaCCTDocumentoJob> _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>                _sessionContextFactory;
        private int                                                     _idAzienda;

        public ArchiviaCCTDocumentoSession(
            Func<IHub, DorriNexDbContext, IArchiviaCCTDocumentoJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda)
        {
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
        }
    }

    internal class InternalDMTEnvironment : IDMTEnvironment, IAsyncInitializable
    {
        private Func<IDbContextFactory<DorriNexDbContext>> _dbContextUowFactory;
        private Lazy<IDMTSettings> _settings;
        private Dictionary<string, object> _variables = new Dictionary<string, object>();

        public InternalDMTEnvironment(Lazy<IDMTSettings> settings, Func<IDbContextFactory<DorriNexDbContext>> dbContextUowFactory)
        {
            _settings = settings;
            _dbContextUowFactory = dbContextUowFactory;
        }

        public T Get<T>(string name)
        {
            return (T)_variables[name];
        }

        /// <summary>
        /// AziendaCorrente e AnagraficaAziendaCorrente, se l'azienda e la sua anagrafica esistono.
        /// </summary>
        public async Task InitializeAsync()
        {
            using (var dbContextUow = _dbContextUowFactory.Invoke())
            {
                int idAzienda = _settings.Value.GetSetting<int>("IDAzienda");
                var aziendaCorrente = await dbContextUow.DbContext.Azienda.Where(r => r.ID == idAzienda).SingleOrDefaultAsync();
                if (aziendaCorrente != null)
                {
                    _variables.Add("AziendaCorrente", aziendaCorrente);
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
    /// Settings fixed at construction ("ConnectionString" and "IDAzienda"); GetSetting&lt;T&gt; must
    /// ask for exactly the stored type.
    /// </summary>
    internal class InternalDMTSettings : IDMTSettings
    {
        object _connectionString;
        object _idAzienda;

        public InternalDMTSettings(string connectionString, int idAzienda)
        {
            _connectionString = connectionString;
            _idAzienda = idAzienda;
        }

        public T GetSetting<T>(string name)
        {
            if (name == "ConnectionString")
            {
                return (T)_connectionString;
            }
            else if (name == "IDAzienda")
            {
                return (T)_idAzienda;
            }
            throw new NotImplementedException();
        }

        public void Initialize(string nomeGestore, string nomeCompSW)
        {
        }
    }
}
