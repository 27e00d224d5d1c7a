using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Autofac;
using Enterprise.Tests;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;

namespace Lorbemex.OBRAZO.DorriNex.DES.Tests
{
    /// <summary>
    /// Due aziende sullo stand-in: A (DorriNexAttivo) invia le fatture, B (DorriNexPassivo, con i
    /// job che MelnoRa vi aggiunge) le riceve. I contenitori sono quelli dei programmi, costruiti
    /// dal loro BuildContainer dopo il controllo della licenza.
    /// </summary>
    static class Contenitori
    {
        public const int A = 9201, B = 9202;
        public const string CfA = "04815230158", CfB = "07329460336";
        public static readonly string Url = "https://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEBSERVICES_PORT") ?? "8443");

        public static object Sql(string sql, params object[] valori) => TestDatabase.Execute(sql, valori);

        public static IContainer Programma(string programma, int azienda)
        {
            Type tipo = Type.GetType(programma + ".Program, " + programma, true);
            object opzioni = Activator.CreateInstance(tipo.Assembly.GetType(programma + ".CommandLineOptions"), true);
            opzioni.GetType().GetProperty("ConnectionString").SetValue(opzioni, TestDatabase.ConnectionString);
            opzioni.GetType().GetProperty("IDAzienda").SetValue(opzioni, azienda);
            return (IContainer)tipo.GetMethod("BuildContainer", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { opzioni });
        }

        public static IContainer Attivo() => Programma("DorriNexAttivo", A);

        /// <summary>DorriNexPassivo con le registrazioni di MelnoRa per i job che non ha.</summary>
        public static ILifetimeScope Passivo() => Programma("DorriNexPassivo", B).BeginLifetimeScope(b =>
        {
            b.RegisterType<AnagraficaServiceWrapper>().As<IAziendaWebService>();
            b.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
            b.RegisterType<EFatturaServiceWrapper>().As<IEFatturaWebService>();
            b.RegisterType<EFatturaDownloader>().As<IEFatturaDownloader>();
            b.RegisterType<SincronizzaAziendaJob>().As<ISincronizzaAziendaJob>();
            b.RegisterType<ConfermaDocumentoJob>().As<IConfermaDocumentoJob>();
            b.RegisterType<AccettaDocumentoJob>().As<IAccettaDocumentoJob>();
            b.RegisterType<RifiutaDocumentoJob>().As<IRifiutaDocumentoJob>();
        });

        /// <summary>Una sessione, classe interna del programma, risolta come la risolve Program.</summary>
        public static object Sessione(IComponentContext c, string tipo) => c.Resolve(Type.GetType(tipo + ", " + tipo.Split('.')[0], true));

        public static Task Esegui(this object sessione, string metodo, params object[] argomenti) =>
            (Task)sessione.GetType().GetMethod(metodo, argomenti.Select(a => a.GetType()).ToArray()).Invoke(sessione, argomenti);

        public static async Task<IAuthenticationInfo> Identità(IComponentContext c) => (await c.Resolve<AsyncLazy<IAuthenticationInfoProvider>>()).Info;

        public static async Task<SvcIdentità> Svc(IComponentContext c)
        {
            var info = await Identità(c);
            return new SvcIdentità { appName = info.AppName, Id = info.Id, SecurityToken = info.SecurityToken, EmailBody = info.EmailBody };
        }

        public static async Task<IHub> Hub(IComponentContext c, DorriNexDbContext db) =>
            c.Resolve<Func<IHubWebService, DorriNexDbContext, IHub>>()(c.Resolve<Func<string, IHubWebService>>()((await c.Resolve<AsyncLazy<ITSHubConfiguration>>()).HubServiceUri), db);

        /// <summary>Il lavoro di un job di MelnoRa: hub e job sul contesto della stessa unità di lavoro.</summary>
        public static async Task Job<TJob>(ILifetimeScope c, Func<TJob, IAuthenticationInfo, Task> lavoro)
        {
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                await lavoro(c.Resolve<Func<IHub, DorriNexDbContext, TJob>>()(await Hub(c, uow.DbContext), uow.DbContext), await Identità(c));
        }

        public static async Task<IQueryResultItem> SullHub(IComponentContext c, Guid hubId, params string[] destinatari)
        {
            using (var db = new DorriNexDbContext(TestDatabase.ConnectionString))
                return (await (await Hub(c, db)).QueryAsync(await Svc(c), new Filter { HubId = hubId.ToString(), RecipientIds = destinatari.Length > 0 ? destinatari : null })).Documents.Single();
        }

        public static HUB_Documento Leggi(Guid id)
        {
            using (var db = new DorriNexDbContext(TestDatabase.ConnectionString))
                return db.HUB_Documento.AsNoTracking().Include(d => d.DocExchange.BinaryData).Single(d => d.ID == id);
        }

        public static void Pulisci()
        {
            foreach (var sql in new[] {
                "DELETE FROM DocExchangeResult WHERE IDDocExchange IN (SELECT IDDocExchange FROM HUB_Documento WHERE IDAzienda IN (@a, @b))",
                "DELETE FROM DocExchange WHERE IDDocExchange IN (SELECT IDDocExchange FROM HUB_Documento WHERE IDAzienda IN (@a, @b))",
                "DELETE FROM HUB_Documento WHERE IDAzienda IN (@a, @b)", "DELETE FROM FlussoPassivoCCT WHERE IDAzienda = @b",
                "DELETE FROM Oggetto WHERE IDTipoOggetto = @a", "DELETE FROM HUB_RepDatiDocumento WHERE IDTipoOggetto = @a",
                "DELETE FROM TipoOggetto WHERE IDTipoOggetto = @a", "DELETE FROM TipoFile WHERE IDTipoFile = @a",
                "DELETE FROM Anagrafica WHERE IDAnagrafica BETWEEN @a AND @b + 20", "DELETE FROM Azienda WHERE IDAzienda IN (@a, @b)",
                "DELETE FROM HUB_Configurazione WHERE IDAzienda IN (@a, @b)", "DELETE FROM HUB_Servizi WHERE IDServizi IN (@a, @b)" })
                Sql(sql, "@a", A, "@b", B);
            Azienda(A, CfA, "Officine Meccaniche Brianza S.r.l.", "Brianza-2024");
            Azienda(B, CfB, "Ceramiche Val Tidone S.p.A.", "ValTidone-2024");
            Sql("INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@a, 0, 'Fattura', 0, 0, 0)", "@a", A);
            Sql("INSERT INTO TipoFile (IDTipoFile, TipoCanaleHUB, TipoFile) VALUES (@a, N'XML', 'Fattura XML')", "@a", A);
        }

        static void Azienda(int id, string cf, string nome, string secret)
        {
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva, HubID) VALUES (@id, @n, @cf, @cf, @cf)", "@id", id, "@n", nome, "@cf", cf);
            Sql("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@id, @id)", "@id", id);
            Sql("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, EmailBody, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) " +
                "VALUES (@id, @x, 'Prova', @id, 1, 'Corpo', 0, 0, 0, 0)", "@id", id, "@x",
                $"<ConfigurazioniAzienda><Id>{cf}</Id><Secret>{secret}</Secret><HubServiceUri>{Url}/hub/read/v7|{Url}/hub/write/v7</HubServiceUri><AnagraficaServiceUri>{Url}/anagrafica/v3</AnagraficaServiceUri>" +
                $"<EFatturaServiceUri>{Url}/efattura/v1</EFatturaServiceUri><MessageServiceUri>{Url}/messages/v1</MessageServiceUri><AuthServiceUri>{Url}/auth/v1</AuthServiceUri></ConfigurazioniAzienda>");
            Sql("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri, DigitalCommUrl, ConvertFattSemplificataUrl) VALUES (@id, N'TS060', @u, @l, @f)",
                "@id", id, "@u", Url + "/auth/v1", "@l", Url + "/liquidazione/v2", "@f", Url + "/fsm10/convert");
        }

        /// <summary>Un documento di A estratto (stato 3) sul canale SDI, con oggetto, dati e file di scambio.</summary>
        public static Guid Documento(int n, byte[] contenuto, string destinatario)
        {
            Guid id = Guid.NewGuid();
            int scambio = Math.Max((Sql("SELECT MAX(IDDocExchange) FROM DocExchange") as int? ?? 0) + 1, 92001);
            Sql("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) " +
                "VALUES (@o, @a, @d, @d, 0, @a, 0, 0, 'Fattura', @o, 0)", "@o", 92000 + n, "@a", A, "@d", DateTime.Today);
            Sql("INSERT INTO HUB_RepDatiDocumento (IDOggetto, IDTipoOggetto, ClienteNazionale, EscludiInvioAgyo, Object) VALUES (@o, @a, 1, 0, N'Fattura')", "@o", 92000 + n, "@a", A);
            Sql("INSERT INTO DocExchange (IDDocExchange, IDOggetto, IDTipoOggetto, IDTipoFileDocExchange, NomeDocExchange, DataCreazione, DocExchange) VALUES (@x, @o, @a, @a, @nome, @d, @c)",
                "@x", scambio, "@o", 92000 + n, "@a", A, "@nome", $"IT{CfA}_{n:D5}.xml", "@d", DateTime.Now, "@c", contenuto);
            Sql("INSERT INTO HUB_Documento (IDDocumento, IDAzienda, IDStatoDocumento, IDTipoTrasferimento, IDTipoCanale, IDOggetto, IDTipoOggetto, IDDocExchange, RecipientID, SenderID, TransmitterID, HubStatoFinale, MessaggiDaLeggere, FileFirmatoDaLeggere) " +
                "VALUES (@id, @a, 3, 1, 1, @o, @a, @x, @r, @s, @s, 0, 0, 0)", "@id", id, "@a", A, "@o", 92000 + n, "@x", scambio, "@r", destinatario, "@s", CfA);
            return id;
        }

        /// <summary>Una fattura ordinaria (FPR12) o semplificata (FSM10) con un PDF allegato.</summary>
        public static byte[] Fattura(string numero, string formato = "FPR12")
        {
            bool semplificata = formato == "FSM10";
            string radice = semplificata ? "FatturaElettronicaSemplificata" : "FatturaElettronica";
            string righe = semplificata ? "<DatiBeniServizi><Descrizione>Piastrelle</Descrizione><Importo>122.00</Importo><DatiIVA><Aliquota>22.00</Aliquota></DatiIVA></DatiBeniServizi>" : "";
            return Encoding.UTF8.GetBytes($"<p:{radice} xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.{(semplificata ? 0 : 2)}\" versione=\"{formato}\">" +
                $"<FatturaElettronicaHeader><DatiTrasmissione><ProgressivoInvio>{numero}</ProgressivoInvio><FormatoTrasmissione>{formato}</FormatoTrasmissione></DatiTrasmissione>" +
                $"<CedentePrestatore><CodiceFiscale>{CfA}</CodiceFiscale><Denominazione>Officine Meccaniche Brianza S.r.l.</Denominazione></CedentePrestatore></FatturaElettronicaHeader>" +
                $"<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>{(semplificata ? "TD07" : "TD01")}</TipoDocumento><Numero>{numero}</Numero></DatiGeneraliDocumento></DatiGenerali>{righe}" +
                $"<Allegati><NomeAttachment>{numero}.pdf</NomeAttachment><FormatoAttachment>PDF</FormatoAttachment><Attachment>JVBERi0=</Attachment></Allegati></FatturaElettronicaBody></p:{radice}>");
        }
    }
}
