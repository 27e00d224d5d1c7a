using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Autofac;
using Autofac.AsyncLazyInitialization;
using DevExpress.Mvvm.POCO;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using MelnoRa.Mvpvm;
using MelnoRa.Presenter;
using MelnoRa.Service;
using MelnoRa.View;
using MelnoRa.ViewModel;

namespace MelnoRa.Tests
{
    /// <summary>
    /// MelnoRa da dopo il controllo della licenza, per l'azienda 34 sul catalogo e sui servizi degli
    /// stand-in: le registrazioni di Program per i lavori provati, con impostazioni e ambiente di un
    /// avvio già abilitato e i messaggi annotati invece che mostrati.
    /// </summary>
    static class Prova
    {
        public const int Azienda = 34;
        public const string CodiceFiscale = "04815230158";
        public static readonly string Servizi = "https://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEBSERVICES_PORT") ?? "8443");
        public static readonly List<string> Messaggi = new List<string>();

        static Prova()
        {
            // L'indirizzo delle anteprime ASW (appSettings del programma) è quello dello stand-in.
            var config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, System.Configuration.ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove("UrlAnteprimaASW");
            config.AppSettings.Settings.Add("UrlAnteprimaASW", Servizi + "/");
            config.Save();
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
            // Gli errori dei gestori async void del ciclo dei messaggi finiscono fra i messaggi.
            Application.ThreadException += (s, e) => { lock (Messaggi) Messaggi.Add(e.Exception.ToString()); };
            foreach (var sql in new[] {
                "DELETE FROM FlussoPassivoCCT WHERE IDAzienda = 34", "DELETE FROM AttivitaPianificataHistory WHERE IDDocumento IN (SELECT IDDocumento FROM HUB_Documento WHERE IDAzienda = 34)",
                "DELETE FROM DocExchange WHERE IDDocExchange IN (SELECT IDDocExchange FROM HUB_Documento WHERE IDAzienda = 34)", "DELETE FROM HUB_Documento WHERE IDAzienda = 34",
                "DELETE FROM HUB_Configurazione WHERE IDAzienda = 34", "DELETE FROM Oggetto WHERE IDAzienda = 34", "DELETE FROM HUB_Servizi WHERE IDServizi = 34", "DELETE FROM Filiale WHERE IDFiliale = 34",
                "DELETE FROM Azienda WHERE IDAzienda = 34", "DELETE FROM Utente WHERE IDUtente = 34", "DELETE FROM Anagrafica WHERE IDAnagrafica = 34" })
                TestDatabase.Execute(sql);
            TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva, HubID) VALUES (34, 'Officine Meccaniche Brianza S.r.l.', @cf, @cf, @cf)", "@cf", CodiceFiscale);
            TestDatabase.Execute("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (34, 34)");
            TestDatabase.Execute("INSERT INTO Utente (IDUtente, Utente) VALUES (34, 'prova')");
            TestDatabase.Execute("INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (34, @d, 'Monza', 34, 34, 0)", "@d", DateTime.Today);
            TestDatabase.Execute("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri) VALUES (34, N'TS060', @u)", "@u", Servizi + "/auth/v1");
            TestDatabase.Execute("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, EmailBody, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (34, @x, 'DorriNex', 34, 1, 'In allegato la fattura.', 0, 0, 0, 0)",
                "@x", "<ConfigurazioniAzienda><Id>" + CodiceFiscale + "</Id><Secret>Brianza-2024</Secret><FirmType>PA</FirmType><HubServiceUri>" + Servizi + "/hub/read/v7|" + Servizi + "/hub/write/v7</HubServiceUri>" +
                "<AnagraficaServiceUri>" + Servizi + "/anagrafica/v3</AnagraficaServiceUri></ConfigurazioniAzienda>");
        }

        public static IContainer Contenitore()
        {
            var builder = new ContainerBuilder();
            builder.RegisterSource(new AsyncLazyRegistrationSource());
            builder.RegisterType<Impostazioni>().As<IDMTSettings>().SingleInstance();
            builder.RegisterType<DMTEnvironment>().As<IDMTEnvironment>().InstancePerLifetimeScope();
            builder.RegisterInstance<IMessageBoxService>(new Messaggeria());
            // Da qui come in Program.
            foreach (var t in new[] { typeof(MainForm), typeof(DocumentoView), typeof(CronologiaGlobaleView), typeof(CronologiaDocumentoView), typeof(DocumentiADisposizioneView), typeof(InviaDocumentiView), typeof(ConfigurazioniView), typeof(ConfigurazioniPresenter),
                typeof(DocumentoPresenter), typeof(CronologiaGlobalePresenter), typeof(CronologiaDocumentoPresenter), typeof(DocumentiADisposizionePresenter), typeof(InviaDocumentiPresenter), typeof(ServiceFactory) })
                builder.RegisterType(t).AsSelf().PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new DocumentoViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new CronologiaGlobaleViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new CronologiaDocumentoViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new DocumentiADisposizioneViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new InviaDocumentiViewModel())).PropertiesAutowired();
            builder.Register(ctx => ViewModelSource.Create(() => new ConfigurazioniViewModel())).PropertiesAutowired();
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>().ExternallyOwned();
            builder.RegisterType<AHDbContextFactory>().As<IDbContextFactory<AHDbContext>>().ExternallyOwned();
            builder.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();
            builder.RegisterType<CryptoService>().As<ICryptoService>();
            builder.RegisterType<AuthServiceWrapper>().As<IAuthenticationWebService>();
            builder.RegisterType<Authentication>().As<IAuthentication>();
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().InstancePerLifetimeScope();
            builder.RegisterType<AnagraficaServiceWrapper>().As<IAziendaWebService>();
            builder.RegisterType<HubServiceWrapper>().As<IHubWebService>();
            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>().InstancePerLifetimeScope();
            builder.RegisterType<Hub>().As<IHub>();
            builder.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
            builder.RegisterGeneric(typeof(XmlSerializerService<>)).As(typeof(IXmlSerializerService<>));
            builder.RegisterType<DorriNexPassivoActivityHistoryWriter>().As<IActivityHistoryWriter>();
            builder.RegisterType<ConfigurazioniFormService>().Named<IActionService>("VerificaCredenziali");
            builder.RegisterType<AcquisisciDocumentiFormService>().Named<IActionService>("AcquisisciDocumenti");
            builder.RegisterType<InviaDocumentiFormService>().Named<IActionService>("InviaDocumenti");
            builder.RegisterType<AggiornaAction>().Named<IActionService>("Aggiorna");
            builder.RegisterType<ConfermaAction>().Named<IActionService>("ConfermaDocumenti");
            builder.RegisterType<ConfermaDocumentoAction>().Named<IActionService<Guid>>("ConfermaDocumento");
            builder.RegisterType<AccettaDocumentoAction>().Named<IActionService<Guid>>("AccettaDocumento");
            builder.RegisterType<RifiutaDocumentoAction>().Named<IActionService<Guid>>("RifiutaDocumento");
            builder.RegisterType<ArchiviaCCTDocumentoAction>().Named<IActionService<Guid>>("ArchiviaCCTDocumento");
            builder.RegisterType<ImportatoDocumentoAction>().Named<IActionService<Guid>>("ImportatoDocumento");
            builder.RegisterType<EliminaDocumentoAction>().Named<IActionService<Guid>>("EliminaDocumento");
            builder.RegisterType<AzzeraStatoDocumentoAction>().Named<IActionService<Guid>>("AzzeraStatoDocumento");
            builder.RegisterType<AnteprimaAction>().Named<IActionService<Guid>>("Anteprima");
            builder.RegisterType<AnteprimaASWAction>().Named<IActionService<Guid>>("AnteprimaASW");
            builder.RegisterType<AnteprimaASWPDFAction>().Named<IActionService<Guid>>("AnteprimaASWPDF");
            builder.RegisterType<SeltaRen.Service.PreviewService>().As<SeltaRen.Service.IPreviewService>();
            builder.RegisterType<PreviewASWService>().As<IPreviewASWService>();
            builder.RegisterType<LoadingService>().As<ILoadingService>();
            builder.RegisterType<DownloadJob>().As<IDownloadJob>();
            builder.RegisterType<ConfermaDocumentoJob>().As<IConfermaDocumentoJob>();
            builder.RegisterType<AccettaDocumentoJob>().As<IAccettaDocumentoJob>();
            builder.RegisterType<RifiutaDocumentoJob>().As<IRifiutaDocumentoJob>();
            builder.RegisterType<InviaDocumentiJob>().As<IInviaDocumentiJob>();
            builder.RegisterType<ArchiviaCCTDocumentoJob>().As<IArchiviaCCTDocumentoJob>();
            builder.RegisterType<ImportatoDocumentoJob>().As<IImportatoDocumentoJob>();
            builder.RegisterType<EliminaDocumentoJob>().As<IEliminaDocumentoJob>();
            builder.RegisterType<AzzeraStatoDocumentoJob>().As<IAzzeraStatoDocumentoJob>();
            builder.RegisterType<SeltaRen.Service.LeggiDatiCommercialistiJob>().As<SeltaRen.Service.ILeggiDatiCommercialistiJob>();
            builder.RegisterType<CondividiDocumentoJob>().As<ICondividiDocumentoJob>();
            return builder.Build();
        }

        /// <summary>
        /// Mostra la finestra principale come Program dopo il controllo della licenza e vi esegue la
        /// prova, nel thread dell'interfaccia.
        /// </summary>
        public static void Finestra(Func<IContainer, MainForm, Task> prova)
        {
            ThreadUI.Esegui(async () =>
            {
                // La chiave del gestore, che il menu scrive prima di avviarlo; la finestra è del
                // contenitore, che la chiude alla fine.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\DMT Professional v3.9\MelnoRa").Dispose();
                using (var c = Contenitore())
                {
                    var form = c.Resolve<MainForm>();
                    form.HubConfiguration = c.Resolve<AsyncLazy<ITSHubConfiguration>>();
                    form.Show();
                    _errore = null;
                    try { await prova(c, form); }
                    finally { if (_errore != null) throw new AggregateException(_errore); }
                }
            });
        }

        /// <summary>Lascia girare il ciclo dei messaggi finché la condizione vale (al più 30 secondi).</summary>
        public static async Task Attendi(Func<bool> condizione, [System.Runtime.CompilerServices.CallerLineNumber] int riga = 0)
        {
            for (var limite = DateTime.Now.AddSeconds(30); !condizione(); await Task.Delay(100))
                if (DateTime.Now > limite) throw new TimeoutException("riga " + riga + ": " + string.Join(" | ", Messaggi));
        }

        static Exception _errore;

        /// <summary>Alla prossima finestra aperta che contiene un controllo T esegue l'azione (una volta).</summary>
        public static void AllApertura<T>(Func<T, Task> azione) where T : Control
        {
            EventHandler idle = null;
            idle = async (s, e) =>
            {
                var c = Application.OpenForms.Cast<Form>().SelectMany(f => new Control[] { f }.Concat(f.Controls.Cast<Control>())).OfType<T>().FirstOrDefault(x => x.Created);
                if (c == null) return;
                Application.Idle -= idle;
                try { await azione(c); }
                catch (Exception ex)
                {
                    // L'errore fa fallire la prova; le finestre modali si chiudono perché finisca.
                    _errore = _errore ?? ex;
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Abort;
                }
            };
            Application.Idle += idle;
        }

        /// <summary>Un documento d'acquisto inviato dall'azienda a se stessa: sull'hub resta a disposizione.</summary>
        public static async Task<Guid> SullHub(IContainer c, string nome)
        {
            System.IO.File.WriteAllBytes(nome, Fattura(nome));
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
            {
                var hub = await Hub(c, uow.DbContext);
                await c.Resolve<Func<IHub, DorriNexDbContext, IInviaDocumentiJob>>()(hub, uow.DbContext).DoWorkAsync(await Info(c), new List<string> { nome }, Azienda, default);
                return (await Cerca(hub, await Info(c), nome)).HubId;
            }
        }

        /// <summary>Il documento inviato, scaricato nei documenti ricevuti dell'azienda.</summary>
        public static async Task<HUB_Documento> Ricevuto(IContainer c, string nome)
        {
            Guid hubId = await SullHub(c, nome);
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                await c.Resolve<Func<IHub, DorriNexDbContext, IDownloadJob>>()(await Hub(c, uow.DbContext), uow.DbContext).DoWorkAsync(await Info(c), new List<Guid> { hubId }, Azienda, default);
            return Leggi(hubId);
        }

        public static HUB_Documento Leggi(Guid hubId)
        {
            using (var db = new DorriNexDbContext(TestDatabase.ConnectionString))
                return db.HUB_Documento.AsNoTracking().SingleOrDefault(d => d.IDAzienda == Azienda && d.HubID == hubId);
        }

        public static async Task<IQueryResultItem> Cerca(IHub hub, IAuthenticationInfo info, string nome, string destinatario = null) =>
            (await hub.QueryAsync(new Lorbemex.OBRAZO.DorriNex.DES.Model.SvcIdentità { appName = info.AppName, Id = info.Id, SecurityToken = info.SecurityToken },
                new Filter { FileId = nome, RecipientIds = destinatario == null ? null : new[] { destinatario } })).Documents.Single();

        public static async Task<IHub> Hub(IContainer c, DorriNexDbContext db) =>
            c.Resolve<Func<IHubWebService, DorriNexDbContext, IHub>>()(c.Resolve<Func<string, IHubWebService>>()((await c.Resolve<AsyncLazy<ITSHubConfiguration>>()).HubServiceUri), db);

        public static async Task<IAuthenticationInfo> Info(IContainer c) => (await c.Resolve<AsyncLazy<IAuthenticationInfoProvider>>()).Info;

        public static byte[] Fattura(string numero) => Encoding.UTF8.GetBytes(
            "<p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\"><FatturaElettronicaHeader><DatiTrasmissione><FormatoTrasmissione>FPR12</FormatoTrasmissione></DatiTrasmissione>" +
            "<CedentePrestatore><DatiAnagrafici><Anagrafica><Denominazione>Fonderia Valtrompia</Denominazione></Anagrafica></DatiAnagrafici></CedentePrestatore></FatturaElettronicaHeader>" +
            "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Numero>" + numero + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>");

        class Messaggeria : IMessageBoxService
        {
            public DialogResult ShowMessage(IWin32Window owner, MessageType type, string caption, string message)
            {
                lock (Messaggi) Messaggi.Add(caption + ": " + message);
                return DialogResult.OK;
            }
        }

        class Impostazioni : IDMTSettings
        {
            public T GetSetting<T>(string name)
            {
                object v = name == "ConnectionString" ? TestDatabase.ConnectionString : name == "IDAzienda" || name == "IDFiliale" || name == "IdUtente" ? (object)Azienda
                    : name == "UserName" ? "prova" : throw new NotImplementedException(name);
                return (T)v;
            }

            public void Initialize(string nomeGestore, string nomeCompSW) { }
        }
    }
}
