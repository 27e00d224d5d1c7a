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
using Lorbemex.OBRAZO.DorriNex.Jobs;

namespace DorriNexAttivo
{
    /// <summary>
    /// Caricamento sull'hub dei documenti che l'estrazione ha lasciato nello stato 3 con il suo
    /// LockGuid, di un solo documento, oppure del file CSV indicato con ImportFileCSV.
    /// </summary>
    internal class CaricamentoSession
    {
        private AsyncLazy<ITSHubConfiguration>                   _configuration;
        private Func<IHubWebService, DorriNexDbContext, IHub>    _hubFactory;
        private Func<string, IHubWebService>                     _webServiceFactory;
        private Func<IHub, DorriNexDbContext, ICaricamentoJob>   _jobFactory;
        private Func<ISessionContext<DorriNexDbContext>>         _sessionContextFactory;
        private int                                              _idAzienda;
        private int                                              _idFileCSV;

        // ID dello stato documento estratto, pronto per l'invio
        private const int StatoDocumento_Estratto = 3;

        public Guid LockGuid { get; set; }

        public CaricamentoSession(
            AsyncLazy<ITSHubConfiguration> configuration,
            Func<string, IHubWebService> webServiceFactory,
            Func<IHubWebService, DorriNexDbContext, IHub> hubFactory,
            Func<IHub, DorriNexDbContext, ICaricamentoJob> jobFactory,
            Func<ISessionContext<DorriNexDbContext>> sessionContextFactory, int idAzienda, int idFileCSV)
        {
            _configuration = configuration;
            _webServiceFactory = webServiceFactory;
            _hubFactory = hubFactory;
            _jobFactory = jobFactory;
            _sessionContextFactory = sessionContextFactory;
            _idAzienda = idAzienda;
            _idFileCSV = idFileCSV;
        }

        /// <summary>
        /// I documenti estratti da questa esecuzione; idFiliale maggiore di zero limita ai sezionali
        /// di quella filiale.
        /// </summary>
        public async Task DoWorkAsync(int idFiliale, CancellationToken token)
        {
            var sessionContext = _sessionContextFactory.Invoke();
            string lockGuid = LockGuid.ToString();
            var documenti = sessionContext.DbContext.HUB_Documento
                .Where(x =>
                    x.IDStatoDocumento == StatoDocumento_Estratto &&
                    x.IDAzienda == _idAzienda &&
                    x.Annotazioni == lockGuid);
            if (idFiliale > 0)
                documenti = documenti.Where(x => x.Oggetto.Sezionale.IDFiliale == idFiliale);
            var ids = await documenti.Select(x => x.ID).ToListAsync(token);
            await DoWorkAsync(sessionContext, ids, 0, token);
        }

        public async Task DoWorkAsync(Guid id, CancellationToken token)
        {
            await DoWorkAsync(_sessionContextFactory.Invoke(), new List<Guid> { id }, 0, token);
        }

        /// <summary>
        /// Solo il file CSV, nessun documento.
        /// </summary>
        public async Task DoWorkAsync(CancellationToken token)
        {
            await DoWorkAsync(_sessionContextFactory.Invoke(), new List<Guid>(), _idFileCSV, token);
        }

        private async Task DoWorkAsync(ISessionContext<DorriNexDbContext> sessionContext, IEnumerable<Guid> ids, int idFileCSV, CancellationToken token)
        {
            string webServiceUrl = (await _configuration.Value).HubServiceUri;
            var webService = _webServiceFactory(webServiceUrl);
            var hub = _hubFactory.Invoke(webService, sessionContext.DbContext);
            var job = _jobFactory.Invoke(hub, sessionContext.DbContext);
            sessionContext.DbContext.LockGuid = LockGuid;
            await job.DoWorkAsync((await sessionContext.AuthenticationInfo.Value).Info, ids, idFileCSV, token);
        }
    }
}
