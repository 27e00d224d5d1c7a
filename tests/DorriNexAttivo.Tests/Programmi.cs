using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using CommandLine;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Enterprise.Tests
{
    /// <summary>
    /// DorriNexAttivo e DorriNexPassivo da dopo il controllo della licenza, come in Main: le opzioni
    /// lette dalla riga di comando, il contenitore di BuildContainer, Program risolto nello scope
    /// "Main" e il suo RunAsync.
    /// </summary>
    static class Programma
    {
        const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        /// <summary>
        /// DorriNexAttivo per l'azienda 31 gira anche dai test di DorriNexPassivo, in un altro
        /// processo: le esecuzioni si alternano (un file creato in esclusiva), perché ognuna prende
        /// tutti i documenti pronti dell'azienda e l'hub tiene un solo nonce di accesso per id.
        /// </summary>
        public static IDisposable Turno()
        {
            string file = Path.Combine(Path.GetTempPath(), "DorriNexAttivo-31.lock");
            for (var limite = DateTime.Now.AddMinutes(3); ; Thread.Sleep(200))
                try { return new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose); }
                catch (IOException) { if (DateTime.Now > limite) File.Delete(file); }
        }

        /// <summary>
        /// Ogni esecuzione nel suo thread, come Main nel suo processo: il mutex del percorso
        /// pianificato è del thread che lo crea, e Mono lo libera solo quando quel thread finisce.
        /// </summary>
        public static int Esegui(string programma, params string[] argomenti) =>
            Task.Factory.StartNew(() => Avvia(programma, argomenti), TaskCreationOptions.LongRunning).Result;

        static int Avvia(string programma, string[] argomenti)
        {
            Type program = Type.GetType(programma + ".Program, " + programma, true);
            Type tipoOpzioni = program.Assembly.GetType(programma + ".CommandLineOptions", true);
            object risultato = typeof(Parser).GetMethods().Single(m => m.Name == "ParseArguments" && m.IsGenericMethod && m.GetParameters().Length == 1)
                .MakeGenericMethod(tipoOpzioni).Invoke(Parser.Default, new object[] { argomenti.Concat(new[] { "-c", TestDatabase.ConnectionString }) });
            object opzioni = risultato.GetType().GetProperty("Value").GetValue(risultato);
            using (var container = (IContainer)program.GetMethod("BuildContainer", Privato).Invoke(null, new[] { opzioni }))
            using (var scope = container.BeginLifetimeScope("Main"))
            {
                program.GetField("_container", Privato).SetValue(null, container);
                object p = scope.Resolve(program);
                return ((Task<int>)program.GetMethod("RunAsync", Privato).Invoke(p, new[] { opzioni, CancellationToken.None })).Result;
            }
        }
    }

    /// <summary>
    /// Le aziende 31 (ciclo attivo) e 33 (ciclo passivo) con la configurazione DorriNex verso lo
    /// stand-in dei servizi web, e le fatture dell'azienda 31 pronte per l'estrazione.
    /// </summary>
    static class Dati
    {
        public const string CodiceFiscale31 = "03100310315", CodiceFiscale33 = "03312340339", Cliente = "01234567897";
        public const string Servizi = "https://127.0.0.1:8443";

        public static readonly byte[] Fattura = Encoding.UTF8.GetBytes(
            "<p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
            "<FatturaElettronicaHeader><DatiTrasmissione><FormatoTrasmissione>FPR12</FormatoTrasmissione></DatiTrasmissione></FatturaElettronicaHeader>" +
            "<FatturaElettronicaBody><DatiGenerali/></FatturaElettronicaBody></p:FatturaElettronica>");

        /// <summary>
        /// Le righe mancano solo alla prima esecuzione; i due progetti di test le condividono, quindi
        /// non si cancellano e un inserimento già fatto dall'altro viene ignorato.
        /// </summary>
        static void Riga(string sql, params object[] valori)
        {
            try { TestDatabase.Execute(sql, valori); }
            catch (SqlException) { }
        }

        public static void Aziende()
        {
            Azienda(31, CodiceFiscale31, "segreto", false);
            Azienda(33, CodiceFiscale33, "segreto", true);
            Riga("INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (31, 0, 'Fattura', 0, 0, 0)");
            Riga("INSERT INTO TipoFile (IDTipoFile, TipoCanaleHUB, TipoFile) VALUES (31, N'XML', 'Fattura XML')");
            Riga("INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (31, @d, 1, 1, 0, 'Vendite', 0)", "@d", DateTime.Today);
        }

        static void Azienda(int id, string codiceFiscale, string secret, bool confermaAutomatica)
        {
            Riga("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva, HubID) VALUES (@a, @n, @cf, @cf, @cf)", "@a", id, "@n", "Azienda " + id, "@cf", codiceFiscale);
            Riga("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a)", "@a", id);
            Riga("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, EmailBody, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (@a, @x, 'DorriNex', @a, 1, 'In allegato la fattura.', @c, 0, 0, 0)",
                "@a", id, "@c", confermaAutomatica, "@x", "<ConfigurazioniAzienda><Id>" + codiceFiscale + "</Id><Secret>" + secret + "</Secret>" +
                "<HubServiceUri>" + Servizi + "/hub/read/v7|" + Servizi + "/hub/write/v7</HubServiceUri><AnagraficaServiceUri>" + Servizi + "/anagrafica/v3</AnagraficaServiceUri>" +
                "<EFatturaServiceUri>" + Servizi + "/efattura/v1</EFatturaServiceUri><MessageServiceUri>" + Servizi + "/messages/v1</MessageServiceUri>" +
                "<AuthServiceUri>" + Servizi + "/auth/v1</AuthServiceUri></ConfigurazioniAzienda>");
            Riga("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri, ConvertFattSemplificataUrl) VALUES (@a, N'TS060', @u, @f)",
                "@a", id, "@u", Servizi + "/auth/v1", "@f", Servizi + "/fsm10/convert");
        }

        /// <summary>
        /// Una fattura SDI dell'azienda 31 (oggetto, dati, file di scambio) in stato 1, pronta per
        /// l'estrazione; n la distingue e ne fa gli id.
        /// </summary>
        public static Guid Documento(int n, string destinatario)
        {
            var id = new Guid("31a00000-0000-0000-0000-" + n.ToString("D12"));
            int oggetto = 31000 + n;
            foreach (var sql in new[] { "DELETE FROM HUB_Documento WHERE IDDocumento = @id", "DELETE FROM DocExchangeResult WHERE IDDocExchange = @o",
                "DELETE FROM DocExchange WHERE IDDocExchange = @o", "DELETE FROM HUB_RepDatiDocumento WHERE IDOggetto = @o AND IDTipoOggetto = 31",
                "DELETE FROM Oggetto WHERE IDOggetto = @o AND IDTipoOggetto = 31" })
                TestDatabase.Execute(sql, "@id", id, "@o", oggetto);
            TestDatabase.Execute("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) " +
                "VALUES (@o, 31, @d, @d, 0, 31, 31, 0, 'Fattura', @num, 0)", "@o", oggetto, "@d", DateTime.Today, "@num", n.ToString());
            TestDatabase.Execute("INSERT INTO HUB_RepDatiDocumento (IDOggetto, IDTipoOggetto, ClienteNazionale, EscludiInvioAgyo, Nom_codice_fiscale, Object) VALUES (@o, 31, 1, 0, @cf, @ogg)",
                "@o", oggetto, "@cf", destinatario, "@ogg", "Fattura " + n);
            TestDatabase.Execute("INSERT INTO DocExchange (IDDocExchange, IDOggetto, IDTipoOggetto, IDTipoFileDocExchange, NomeDocExchange, DataCreazione, DocExchange) VALUES (@o, @o, 31, 31, @nome, @d, @x)",
                "@o", oggetto, "@nome", "IT" + CodiceFiscale31 + "_" + n + ".xml", "@d", DateTime.Now, "@x", Fattura);
            TestDatabase.Execute("INSERT INTO HUB_Documento (IDDocumento, IDAzienda, IDStatoDocumento, IDOggetto, IDTipoOggetto, HubStatoFinale, MessaggiDaLeggere, FileFirmatoDaLeggere) VALUES (@id, 31, 1, @o, 31, 0, 0, 0)",
                "@id", id, "@o", oggetto);
            return id;
        }

        public static HUB_Documento Leggi(Expression<Func<HUB_Documento, bool>> condizione)
        {
            using (var db = new DorriNexDbContext(TestDatabase.ConnectionString))
                return db.HUB_Documento.AsNoTracking().Include(d => d.DocExchange.BinaryData).SingleOrDefault(condizione);
        }
    }
}
