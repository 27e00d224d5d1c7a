using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Enterprise.Tests;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using Lorbemex.OBRAZO.WTaskScheduler;
using Xunit;

namespace DorriNexAttivo.Tests
{
    /// <summary>
    /// DorriNexAttivo per l'azienda 31 sul catalogo e sui servizi degli stand-in. Una sola classe:
    /// i test girano in sequenza, perché ogni esecuzione prende tutti i documenti pronti dell'azienda.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        readonly IDisposable turno = Programma.Turno();

        public void Dispose() => turno.Dispose();

        public ProgramTests()
        {
            Dati.Aziende();
            TestDatabase.Execute("DELETE FROM HUB_Documento WHERE IDAzienda = 31 AND IDDocumento LIKE @p", "@p", "31a00000-0000-0000-0000-00000000000%");
        }

        static int Attivo(params string[] argomenti) => Programma.Esegui("DorriNexAttivo", argomenti.Concat(new[] { "-a", "31", "-u", "prova" }).ToArray());

        static int Conta(string sql, params object[] valori) => Convert.ToInt32(TestDatabase.Execute(sql, valori));

        static int UltimaCronologia() => Conta("SELECT ISNULL(MAX(ID), 0) FROM AttivitaPianificataHistory");

        /// <summary>Il cliente rifiuta la fattura sull'hub, come fa dal suo ciclo passivo.</summary>
        static void Rifiuta(Guid hubId)
        {
            string token = new Authentication(new AuthServiceWrapper(Dati.Servizi + "/auth/v1"), new CryptoService()).LoginAsync(Dati.Cliente, "segreto").Result;
            new HubServiceWrapper(Dati.Servizi + "/hub/write/v7").RejectFilesAsync(new SvcIdentità { appName = "TS060", Id = Dati.Cliente, SecurityToken = token }, hubId.ToString(), "Importo errato").Wait();
        }

        [Fact]
        public void TuttiIDocumenti_EstrazioneCaricamentoCambioStatoMessaggiFepa()
        {
            var id = Dati.Documento(1, Dati.Cliente);

            Assert.Equal(0, Attivo("-p", "all", "-b"));

            var d = Dati.Leggi(x => x.ID == id);
            Assert.Equal(new object[] { 9, "A_DISPOSIZIONE", 1, 1 }, new object[] { d.IDStatoDocumento, d.HubStato, d.IDTipoCanale, d.IDTipoTrasferimento });
            // La ricevuta di consegna dello SdI è scaricata.
            Assert.Equal(1, Conta("SELECT COUNT(*) FROM DocExchangeResult WHERE IDDocExchange = @x AND SdiType = 'RC'", "@x", d.IDExchange));
            Assert.False(d.UnreadMessages);

            // Rifiutata dal cliente quando risultava ancora solo caricata: il giro seguente ne segue
            // lo stato, scarica la notifica di esito e il file firmato (Fepa).
            Rifiuta(d.HubID.Value);
            TestDatabase.Execute("UPDATE HUB_Documento SET IDStatoDocumento = 4, HubStato = 'CARICATO' WHERE IDDocumento = @id", "@id", id);
            Assert.Equal(0, Attivo("-p", "all", "-b"));

            d = Dati.Leggi(x => x.ID == id);
            Assert.Equal(new object[] { 13, "RIFIUTATO" }, new object[] { d.IDStatoDocumento, d.HubStato });
            Assert.Equal(1, Conta("SELECT COUNT(*) FROM DocExchangeResult WHERE IDDocExchange = @x AND SdiType = 'NE'", "@x", d.IDExchange));
            Assert.Equal(new[] { false, false }, new[] { d.UnreadMessages, d.UnreadSignedFile });
            Assert.Equal(Dati.Fattura, d.DocExchange.BinaryData.DocSigned);
        }

        [Fact]
        public void UnDocumentoPerGuid_PoiSoloSincronizzazioneCompletaDegliStati()
        {
            var id = Dati.Documento(2, Dati.Cliente);
            var altro = Dati.Documento(3, Dati.Cliente);

            Assert.Equal(0, Attivo("-p", id.ToString(), "-b"));

            var d = Dati.Leggi(x => x.ID == id);
            Assert.Equal("A_DISPOSIZIONE", d.HubStato);
            Assert.Equal(1, Conta("SELECT COUNT(*) FROM DocExchangeResult WHERE IDDocExchange = @x AND SdiType = 'RC'", "@x", d.IDExchange));
            Assert.Equal(1, Dati.Leggi(x => x.ID == altro).IDStatoDocumento);

            // Caricato, ma il cambio di stato non ancora seguito: la sola sincronizzazione completa lo
            // riporta allo stato dell'hub, senza estrarre altro.
            TestDatabase.Execute("UPDATE HUB_Documento SET IDStatoDocumento = 4, HubStato = 'CARICATO' WHERE IDDocumento = @id", "@id", id);
            Assert.Equal(0, Attivo("-p", "all", "-b", "-s"));

            Assert.Equal(9, Dati.Leggi(x => x.ID == id).IDStatoDocumento);
            Assert.Equal(1, Dati.Leggi(x => x.ID == altro).IDStatoDocumento);
        }

        [Fact]
        public void ImportazioneCsv_CaricaIlFileSullHub()
        {
            TestDatabase.Execute("DELETE FROM ImportFileCSV WHERE IDImportFileCSV = 31");
            TestDatabase.Execute("INSERT INTO ImportFileCSV (IDImportFileCSV, IDAzienda, FileCSV) VALUES (31, 31, @f)", "@f", Encoding.UTF8.GetBytes("codice;descrizione\r\n1;Prova\r\n"));
            var pronto = Dati.Documento(6, Dati.Cliente);
            int prima = UltimaCronologia();

            Assert.Equal(0, Attivo("-p", "all", "-b", "-i", "31"));

            Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificataHistory WHERE ID > @p AND TipoAttivita = 3 AND IDDocumento IS NULL AND Dettaglio LIKE @t",
                "@p", prima, "@t", "Documento inviato correttamente.%: ________-____-____-____-____________"));
            Assert.Equal(1, Dati.Leggi(x => x.ID == pronto).IDStatoDocumento);
        }

        [Fact]
        public void Pianificato_AttivaEDisattivaIlTask_AvvisoSeGiaAttivo()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(Path.GetTempPath(), "TaskScheduler-" + Guid.NewGuid()));
            TestDatabase.Execute("DELETE FROM AttivitaPianificate WHERE TipoAttivita = 3 AND IDAzienda = 31");
            using (var tsm = new TaskSchedulerManager(TestDatabase.ConnectionString, 3, 31))
            {
                tsm.CreateRecurrentTask("Lorbemex", 60, "DorriNexAttivo.exe", "-p all -a 31", "DorriNex Attivo", "utente", "segreta", 1, Guid.NewGuid());
                var id = Dati.Documento(4, Dati.Cliente);
                var inizio = DateTime.Now.AddSeconds(-1);

                Assert.Equal(0, Attivo("-p", "all"));

                Assert.Equal("A_DISPOSIZIONE", Dati.Leggi(x => x.ID == id).HubStato);
                Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificate WHERE TipoAttivita = 3 AND IDAzienda = 31 AND Attiva = 0 AND AttivaDa >= @t", "@t", inizio));

                // Un'altra esecuzione in corso: nessun lavoro, l'avviso 10001 nella cronologia.
                tsm.AttivaTask();
                var fermo = Dati.Documento(5, Dati.Cliente);
                int prima = UltimaCronologia();

                Assert.Equal(0, Attivo("-p", "all"));

                Assert.Equal(1, Dati.Leggi(x => x.ID == fermo).IDStatoDocumento);
                Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificataHistory WHERE ID > @p AND TipoAttivita = 3 AND Dettaglio LIKE @t",
                    "@p", prima, "@t", "L'attività di sincronizzazione si è interrotta in quanto risulta attiva%"));
            }
        }

        /// <summary>Una tastiera su cui nessuno preme invio finché il test non lo permette.</summary>
        class Tastiera : TextReader
        {
            public readonly ManualResetEventSlim Invio = new ManualResetEventSlim();
            public override string ReadLine() { Invio.Wait(); return ""; }
        }

        /// <summary>
        /// Un'esecuzione pianificata senza la sua attività sul database: il messaggio sulla console,
        /// l'avviso 10003 nella cronologia, e il programma finisce senza attendere invio.
        /// </summary>
        [Fact]
        public void Pianificato_SenzaAttivita_MessaggioEAvvisoSenzaAttendereInvio()
        {
            TestDatabase.Execute("DELETE FROM AttivitaPianificate WHERE TipoAttivita = 3 AND IDAzienda = 31");
            TextReader entrata = Console.In;
            TextWriter uscita = Console.Out;
            var tastiera = new Tastiera();
            var scritto = new StringWriter();
            Console.SetIn(tastiera);
            Console.SetOut(scritto);
            try
            {
                int prima = UltimaCronologia();
                var esecuzione = Task.Run(() => Attivo("-p", "all"));

                Assert.True(esecuzione.Wait(TimeSpan.FromSeconds(30)), "in attesa di invio");
                Assert.Equal(0, esecuzione.Result);
                Assert.Contains(new AttivitaPianificataAssenteException().Message, scritto.ToString());
                Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificataHistory WHERE ID > @p AND TipoAttivita = 3 AND Dettaglio LIKE @t",
                    "@p", prima, "@t", "L'attività di sincronizzazione non è stata avviata in quanto non sono presenti sul database%"));
            }
            finally
            {
                tastiera.Invio.Set();
                Console.SetIn(entrata);
                Console.SetOut(uscita);
            }
        }
    }
}
