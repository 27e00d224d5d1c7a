using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Autofac.AsyncLazyInitialization;
using Enterprise.Tests;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;

namespace Lorbemex.OBRAZO.DorriNex.Tests
{
    /// <summary>
    /// Il contenitore come lo compongono DorriNexAttivo, DorriNexPassivo e MelnoRa, con le sole
    /// registrazioni dei job provati; impostazioni e ambiente puntano all'azienda di prova.
    /// </summary>
    static class Contenitore
    {
        public const int Azienda = 9101;

        public static IContainer Crea<TWriter>() where TWriter : ActivityHistoryWriter
        {
            var builder = new ContainerBuilder();
            builder.RegisterSource(new AsyncLazyRegistrationSource());
            builder.RegisterType<TWriter>().As<IActivityHistoryWriter>().SingleInstance();
            builder.RegisterType<ImpostazioniProva>().As<IDMTSettings>().SingleInstance();
            builder.RegisterType<AmbienteProva>().As<IDMTEnvironment>().SingleInstance();
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().SingleInstance();
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>();
            builder.RegisterType<EstrazioneJob>().As<IEstrazioneJob>();
            builder.RegisterType<CambioStatoJob>().As<ICambioStatoJob>();
            builder.RegisterType<ImportazioneJob>().As<IImportazioneJob>();
            builder.RegisterType<ImportatoDocumentoJob>().As<IImportatoDocumentoJob>();
            builder.RegisterType<EliminaDocumentoJob>().As<IEliminaDocumentoJob>();
            builder.RegisterType<AzzeraStatoDocumentoJob>().As<IAzzeraStatoDocumentoJob>();
            return builder.Build();
        }
    }

    class ImpostazioniProva : IDMTSettings
    {
        public T GetSetting<T>(string name)
        {
            if (name == "ConnectionString") return (T)(object)TestDatabase.ConnectionString;
            if (name == "IDAzienda") return (T)(object)Contenitore.Azienda;
            throw new NotImplementedException();
        }

        public void Initialize(string nomeGestore, string nomeCompSW) { }
    }

    class AmbienteProva : IDMTEnvironment
    {
        private readonly Dictionary<string, object> _variabili = new Dictionary<string, object>();
        public int Inizializzazioni;

        public T Get<T>(string name) { return (T)_variabili[name]; }

        public Task InitializeAsync()
        {
            Inizializzazioni++;
            _variabili["AziendaCorrente"] = new Azienda { ID = Contenitore.Azienda, IDAnagrafica = Contenitore.Azienda };
            return Task.FromResult(0);
        }
    }

    class IdentitàProva : IAuthenticationInfo
    {
        public string AppName => "TS060";
        public bool cctAutoUpload => false;
        public string FirmType => null;
        public string EmailBody => null;
        public bool ConfermaAutomatica => false;
        public bool AttivaDebug => false;
        public bool FlussoStore => false;
        public bool DocsXFiliale => false;
        public bool AllegaPDF => false;
        public string Id => "ID9101";
        public string SecurityToken => "token";
    }

    /// <summary>
    /// Al posto del rilevamento sull'hub: per il documento chiesto notifica lo stato remoto dato,
    /// con il documento letto dal contesto che condivide con il job.
    /// </summary>
    class NotificaProva : IHubNotifier
    {
        private readonly DorriNexDbContext _dbContext;
        private readonly SvcHubDocumento _remoto;

        public NotificaProva(DorriNexDbContext dbContext, SvcHubDocumento remoto)
        {
            _dbContext = dbContext;
            _remoto = remoto;
        }

        public event EventHandlerAsync<DocumentStatusChangedArgs> DocumentStatusChanged;

        public async Task RunSingleSynchronizationAsync(SvcIdentità identity, Guid id, CancellationToken token)
        {
            var documento = await _dbContext.HUB_Documento.SingleAsync(d => d.HubID == id);
            await DocumentStatusChanged(this, new DocumentStatusChangedArgs(documento, _remoto));
        }

        public Task RunAsync(SvcIdentità identity, CancellationToken token) { throw new NotSupportedException(); }
        public Task RunFullSynchronizationAsync(SvcIdentità identity, CancellationToken token) { throw new NotSupportedException(); }
        public Task RunPartialSynchronizationAsync(SvcIdentità identity, DateTime fromDateTime, CancellationToken token) { throw new NotSupportedException(); }
        public Task RunFullSynchronizationByBranchAsync(SvcIdentità identity, int idFiliale, CancellationToken token) { throw new NotSupportedException(); }
    }
}
