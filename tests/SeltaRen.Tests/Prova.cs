using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Autofac;
using Autofac.AsyncLazyInitialization;
using DevExpress.Mvvm.POCO;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Presenter;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;
using SeltaRen.Configuration;
using SeltaRen.Presenter;
using SeltaRen.Service;
using SeltaRen.View;
using SeltaRen.ViewModel;

namespace SeltaRen.Tests
{
    /// <summary>
    /// SeltaRen da dopo il controllo della licenza, per l'azienda 32 sul catalogo e sui servizi degli
    /// stand-in: il contenitore con le registrazioni di Program (quelle dei lavori provati), con le
    /// impostazioni e l'ambiente di un avvio già abilitato; i programmi avviati sono copie di
    /// stubs/LegacyExe che annotano nome e argomenti in <see cref="Log"/>.
    /// </summary>
    static class Prova
    {
        public const int Azienda = 32;
        public const string CodiceFiscale = "04815230158", Servizi = "https://127.0.0.1:8443";
        public static readonly string Cartella = Path.Combine(Path.GetTempPath(), "SeltaRen.Tests");
        public static readonly string Log = Path.Combine(Cartella, "avvii.log");

        public static readonly byte[] Fattura = Encoding.UTF8.GetBytes(
            "<p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\"><FatturaElettronicaHeader>" +
            "<CedentePrestatore><DatiAnagrafici><Anagrafica><Denominazione>Officine Meccaniche Brianza</Denominazione></Anagrafica></DatiAnagrafici></CedentePrestatore>" +
            "</FatturaElettronicaHeader><FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Numero>32/1</Numero></DatiGeneraliDocumento></DatiGenerali>" +
            "<DatiBeniServizi><DettaglioLinee><NumeroLinea>1</NumeroLinea><Descrizione>Tornitura</Descrizione><PrezzoTotale>100.00</PrezzoTotale></DettaglioLinee></DatiBeniServizi></FatturaElettronicaBody></p:FatturaElettronica>");

        static Prova()
        {
            Directory.CreateDirectory(Cartella);
            string radice = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(radice, "Enterprise.sln"))) radice = Path.GetDirectoryName(radice.TrimEnd('/'));
            foreach (var nome in new[] { "DorriNexAttivo.exe", "Vendite32", "DorriNexAnagrafiche.exe" })
                File.Copy(Path.Combine(radice, "stubs/LegacyExe/bin/Debug/LegacyExe.exe"), Path.Combine(Cartella, nome), true);
            Environment.SetEnvironmentVariable("LEGACYEXE_LOG", Log);
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(Cartella, "TaskScheduler"));
            Dati();
        }

        public static void Sql(string sql, params object[] valori) => TestDatabase.Execute(sql, valori);

        /// <summary>Righe che restano fra un'esecuzione e l'altra: un inserimento già fatto è ignorato.</summary>
        static void Riga(string sql, params object[] valori)
        {
            try { Sql(sql, valori); } catch (SqlException) { }
        }

        static void Dati()
        {
            Riga("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva) VALUES (32, 'Brianza', @cf, @cf)", "@cf", CodiceFiscale);
            Riga("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (32, 32)");
            Riga("INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (32, @d, 'Monza', 32, 32, 0)", "@d", DateTime.Today);
            Riga("INSERT INTO Utente (IDUtente, Utente) VALUES (32, 'prova')");
            Riga("INSERT INTO ConfigurazioneVendite (IDAzienda, FatturaPA_AllegaPDF) VALUES (32, 0)");
            Riga("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri) VALUES (32, N'TS060', @u)", "@u", Servizi + "/auth/v1");
            Riga("INSERT INTO HUB_Configurazione (IDConfigurazione, Descrizione, IDAzienda, Predefinita, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (32, 'DorriNex', 32, 1, 0, 0, 0, 0)");
            Riga("INSERT INTO Gestore (IDGestore, Gestore) VALUES (32, 'Vendite32'), (171, 'DorriNexAnagrafiche.exe')");
            foreach (var t in new object[] { 339, "Fattura di acconto", "Oggetto", 32, 349, "Anagrafiche", "Anagrafica", 171 }.Select((v, i) => new { v, i }).GroupBy(x => x.i / 4, x => x.v).Select(g => g.ToArray()))
            {
                Riga("INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@t, 0, 0, 0, 0)", "@t", t[0]);
                Sql("UPDATE TipoOggetto SET Oggetto = @o, Entita = @e, IDGestore = @g WHERE IDTipoOggetto = @t", "@t", t[0], "@o", t[1], "@e", t[2], "@g", t[3]);
            }
            Riga("INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (3239, 339, 'Fatture di acconto', @d, 32, 0), (3249, 349, 'Anagrafiche DorriNex', @d, 32, 0)", "@d", DateTime.Today);
            Riga("INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (32, @d, 1, 32, 32, 'Vendite', 0)", "@d", DateTime.Today);
            Riga("INSERT INTO HUB_SezionaleVendite (IDSezionale, IDAzienda, Sezionale) VALUES (32, 32, 'Vendite')");
            Riga("INSERT INTO Iva (IDIva, Iva, Codice, AliquotaIva, RiportoSuChiusuraIVA, StampaSuRegistriIVA, NoRiportoInDichiarazione, EsclusaDallaCompensazioneIva, IvaSuAcquistiInDetrazione, NoCalcoloProRata, NoCalcoloVolumeAffari) VALUES (3201, 'Non imponibile art. 8', 3201, 0, 1, 1, 0, 0, 0, 0, 0)");
            Riga("INSERT INTO AswIva (IDAswIva) VALUES (3201)");
            Riga("INSERT INTO Provincia (IDProvincia, Provincia, NomeProvincia) VALUES (32, 'MB', 'Monza e della Brianza')");
            Riga("INSERT INTO Comune (IDComune, Comune, IDProvincia) VALUES (3201, 'Monza', 32), (3202, 'Agrate Brianza', 32)");
        }

        /// <summary>
        /// La configurazione dell'hub dell'azienda: con le credenziali, i servizi dello stand-in;
        /// senza, vuota come al primo avvio.
        /// </summary>
        public static void Configurazione(bool credenziali)
        {
            Sql("UPDATE HUB_Configurazione SET Configurazioni = @x WHERE IDAzienda = 32", "@x", !credenziali ? "" : "<ConfigurazioniAzienda><Id>" + CodiceFiscale + "</Id><Secret>Brianza-2024</Secret><FirmType>PA</FirmType>" +
                "<HubServiceUri>" + Servizi + "/hub/read/v7|" + Servizi + "/hub/write/v7</HubServiceUri><AnagraficaServiceUri>" + Servizi + "/anagrafica/v3</AnagraficaServiceUri>" +
                "<EFatturaServiceUri>" + Servizi + "/efattura/v1</EFatturaServiceUri><MessageServiceUri>" + Servizi + "/messages/v1</MessageServiceUri>" +
                "<PortaleUrl>" + Servizi + "/portale</PortaleUrl></ConfigurazioniAzienda>");
        }

        /// <summary>Un oggetto del gestionale (fattura di acconto 32000+n), con i suoi dati; documento dell'hub se id è dato.</summary>
        public static void Oggetto(int n, Guid? id = null)
        {
            int o = 32000 + n;
            Sql("DELETE FROM HUB_Documento WHERE IDOggetto = @o AND IDTipoOggetto = 339; DELETE FROM DocExchange WHERE IDDocExchange = @o; DELETE FROM HUB_RepDatiDocumento WHERE IDOggetto = @o AND IDTipoOggetto = 339; DELETE FROM Oggetto WHERE IDOggetto = @o AND IDTipoOggetto = 339", "@o", o);
            Sql("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Numero, HUB_IDDocumento, VirtualDelete) VALUES (@o, 339, @d, @d, 32, 32, 32, 32, @n, @id, 0)",
                "@o", o, "@d", DateTime.Today, "@n", "32/" + n, "@id", id);
            Sql("INSERT INTO HUB_RepDatiDocumento (IDOggetto, IDTipoOggetto, ClienteNazionale, EscludiInvioAgyo, RagioneSociale) VALUES (@o, 339, 1, 0, 'Ceramiche Val Tidone')", "@o", o);
            if (id == null) return;
            Sql("INSERT INTO DocExchange (IDDocExchange, IDOggetto, IDTipoOggetto, NomeDocExchange, DataCreazione, DocExchange) VALUES (@o, @o, 339, 'fattura.xml', @d, @x)", "@o", o, "@d", DateTime.Now, "@x", Fattura);
            Sql("INSERT INTO HUB_Documento (IDDocumento, IDAzienda, IDStatoDocumento, IDOggetto, IDTipoOggetto, IDTipoTrasferimento, IDDocExchange, HubStatoFinale, MessaggiDaLeggere, FileFirmatoDaLeggere) VALUES (@id, 32, 1, @o, 339, 1, @o, 0, 0, 0)", "@id", id, "@o", o);
        }

        public static int Conta(string sql, params object[] valori) => Convert.ToInt32(TestDatabase.Execute(sql, valori));

        public static string[] Avvii() => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

        public static IContainer Contenitore()
        {
            var b = new ContainerBuilder();
            b.RegisterSource(new AsyncLazyRegistrationSource());
            b.RegisterInstance<Configuration.IConfigurationSectionHandler>(new ConfigurationSectionHandler { DorriNexAttivo = new DorriNexAttivoConfigurationElement { AbsolutePathDebug = Cartella } });
            b.RegisterType<Impostazioni>().As<IDMTSettings>().SingleInstance();
            b.RegisterType<DMTEnvironment>().As<IDMTEnvironment>().InstancePerLifetimeScope();
            // Da qui come in Program.
            b.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();
            b.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().InstancePerLifetimeScope();
            b.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>().InstancePerLifetimeScope();
            b.RegisterGeneric(typeof(XmlSerializerService<>)).As(typeof(IXmlSerializerService<>));
            foreach (var t in new[] { typeof(MainForm), typeof(DocumentoView), typeof(CronologiaGlobaleView), typeof(CronologiaDocumentoView), typeof(AcquisisciDocumentiView), typeof(AnagraficaView),
                typeof(ConfigurazioniView), typeof(MappaturaDatiView), typeof(MappaturaDatiASWView), typeof(OpzioniRicorrenzaView), typeof(PianificaView),
                typeof(ThisProvisioning), typeof(StartConditionInfo), typeof(DocumentoPresenter), typeof(CronologiaGlobalePresenter), typeof(CronologiaDocumentoPresenter),
                typeof(ServiceFactory), typeof(AcquisisciDocumentiPresenter), typeof(AnagraficaPresenter), typeof(MappaturaDatiPresenter), typeof(MappaturaDatiASWPresenter), typeof(ConfigurazioniPresenter) })
                b.RegisterType(t).AsSelf().PropertiesAutowired();
            foreach (var t in new[] { typeof(DocumentoViewModel), typeof(CronologiaGlobaleViewModel), typeof(CronologiaDocumentoViewModel), typeof(AcquisisciDocumentiViewModel), typeof(AnagraficaViewModel),
                typeof(ConfigurazioniViewModel), typeof(MappaturaDatiViewModel), typeof(MappaturaDatiASWViewModel), typeof(OpzioniRicorrenzaViewModel), typeof(PianificaViewModel) })
                b.Register(ctx => Activator.CreateInstance(ViewModelSource.GetPOCOType(t))).As(t).PropertiesAutowired();
            b.RegisterType<OpzioniRicorrenzaPresenter>().AsSelf();
            b.RegisterType<PianificaPresenter>().AsSelf();
            foreach (var (t, s) in new[] { (typeof(DorriNexDbContextFactory), typeof(IDbContextFactory<DorriNexDbContext>)), (typeof(AHDbContextFactory), typeof(IDbContextFactory<AHDbContext>)),
                (typeof(CryptoService), typeof(ICryptoService)), (typeof(AuthServiceWrapper), typeof(IAuthenticationWebService)), (typeof(Authentication), typeof(IAuthentication)),
                (typeof(AnagraficaServiceWrapper), typeof(IAziendaWebService)), (typeof(EFatturaServiceWrapper), typeof(IEFatturaWebService)), (typeof(AziendaDownloader), typeof(IAziendaDownloader)),
                (typeof(EFatturaDownloader), typeof(IEFatturaDownloader)), (typeof(DORRINEXAttivoConfig), typeof(IAttivitaPianificataConfig)), (typeof(ProcessService), typeof(IProcessService)),
                (typeof(DatiAnagraficaManager), typeof(IDatiAnagraficaManager)), (typeof(DorriNexAttivoActivityHistoryWriter), typeof(IActivityHistoryWriter)),
                (typeof(LeggiDatiAziendaJob), typeof(ILeggiDatiAziendaJob)), (typeof(MessageBoxService), typeof(IMessageBoxService)), (typeof(PreviewService), typeof(IPreviewService)),
                (typeof(PreviewASWService), typeof(IPreviewASWService)), (typeof(DownloadDialectJob), typeof(IDownloadDialectJob)), (typeof(LeggiDatiCommercialistiJob), typeof(ILeggiDatiCommercialistiJob)),
                (typeof(LoadingService), typeof(ILoadingService)) })
                b.RegisterType(t).As(s);
            foreach (var (t, s, n) in new[] { (typeof(AcquisisciDocumentiFormService), typeof(IActionService), "AcquisisciDocumenti"), (typeof(LeggiDatiAziendaFormService), typeof(IActionService), "LeggiDatiAzienda"),
                (typeof(ConfigurazioniFormService), typeof(IActionService), "VerificaCredenziali"), (typeof(OpzioniRicorrenzaFormService), typeof(IActionService), "Pianifica"),
                (typeof(SincronizzaAction), typeof(IActionService), "Sincronizza"), (typeof(SincronizzaDocumentoAction), typeof(IActionService<Guid>), "SincronizzaDocumento"),
                (typeof(AcquisisciDocumentiJob), typeof(IAcquisisciDocumentiJob), "AcquisisciDocumentiJob"), (typeof(AnteprimaAction), typeof(IActionService<Guid>), "Anteprima"),
                (typeof(AnteprimaASWAction), typeof(IActionService<Guid>), "AnteprimaASW"), (typeof(AnteprimaASWPDFAction), typeof(IActionService<Guid>), "AnteprimaASWPDF"),
                (typeof(MappaturaDatiFormService), typeof(IActionService), "MappaturaDati"), (typeof(MappaturaDatiASWFormService), typeof(IActionService), "MappaturaDatiASW") })
                b.RegisterType(t).Named(n, s);
            return b.Build();
        }

        static Exception _errore;

        /// <summary>Registra il primo errore e chiude le finestre modali aperte, così la prova finisce.</summary>
        static void Errore(Exception e)
        {
            _errore = _errore ?? e;
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Abort;
        }

        static Contesto _contesto;
        static Control _ui;

        /// <summary>
        /// Esegue la prova nel thread dell'interfaccia, unico per tutte le prove (WinForms di Mono
        /// vuole un solo thread), con il suo ciclo dei messaggi; le eccezioni dei gestori async void
        /// del ciclo fanno fallire la prova.
        /// </summary>
        public static void SulThreadUI(Func<Task> prova)
        {
            if (_ui == null)
            {
                var pronto = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (s, e) => Errore(e.Exception);
                    _contesto = new Contesto();
                    _ui = new Control();
                    _ui.CreateControl();
                    pronto.Set();
                    Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                pronto.Wait();
            }
            _errore = null;
            var fatto = new ManualResetEventSlim();
            _ui.BeginInvoke((Action)(() =>
            {
                SynchronizationContext.SetSynchronizationContext(_contesto);
                prova().ContinueWith(t => { if (t.Exception != null) Errore(t.Exception.GetBaseException()); fatto.Set(); }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            }));
            if (!fatto.Wait(TimeSpan.FromMinutes(1))) Errore(new TimeoutException());
            if (_errore != null) throw new AggregateException(_errore);
        }

        /// <summary>
        /// Il contesto dell'interfaccia, che registra le eccezioni dei gestori async void: Mono non le
        /// passa a Application.ThreadException.
        /// </summary>
        class Contesto : SynchronizationContext
        {
            private readonly WindowsFormsSynchronizationContext _ui = new WindowsFormsSynchronizationContext();

            public override void Post(SendOrPostCallback d, object state) => _ui.Post(s => { try { d(s); } catch (Exception e) { Errore(e); } }, state);

            public override void Send(SendOrPostCallback d, object state) => _ui.Send(d, state);

            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Lascia girare il ciclo dei messaggi finché la condizione vale (al più 30 secondi).</summary>
        public static async Task Attendi(Func<bool> condizione)
        {
            for (var limite = DateTime.Now.AddSeconds(30); !condizione(); await Task.Delay(50))
                if (DateTime.Now > limite) throw new TimeoutException();
        }

        /// <summary>Quando si apre una finestra che contiene un controllo T, esegue l'azione su di esso (una volta).</summary>
        public static void AllApertura<T>(Func<T, Task> azione) where T : Control
        {
            EventHandler idle = null;
            idle = async (s, e) =>
            {
                var c = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>()).OfType<T>().FirstOrDefault();
                if (c == null || !c.Created) return;
                Application.Idle -= idle;
                try { await azione(c); }
                catch (Exception ex) { Errore(ex); }
            };
            Application.Idle += idle;
        }

        class Impostazioni : IDMTSettings
        {
            public T GetSetting<T>(string name)
            {
                object v = name == "ConnectionString" ? TestDatabase.ConnectionString : name == "IDAzienda" || name == "IDFiliale" || name == "IdUtente" ? (object)Azienda
                    : name == "Path" ? Cartella : name == "UserName" ? "prova" : name == "CompanyName" ? "Lorbemex" : name == "Database" ? "OBRAZO" : name == "Server" ? "127.0.0.1" : throw new NotImplementedException(name);
                return (T)v;
            }

            public void Initialize(string nomeGestore, string nomeCompSW) { }
        }
    }
}
