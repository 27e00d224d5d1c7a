using System;
using System.IO;
using System.Linq;
using Enterprise.Tests;
using Lorbemex.OBRAZO.WTaskScheduler;
using Xunit;

namespace DorriNexPassivo.Tests
{
    /// <summary>
    /// DorriNexPassivo per l'azienda 33 sugli stand-in; le fatture che riceve le manda l'azienda 31
    /// con DorriNexAttivo, un documento per Guid. Una sola classe: i test girano in sequenza.
    /// </summary>
    public class ProgramTests
    {
        public ProgramTests()
        {
            Dati.Aziende();
            TestDatabase.Execute("DELETE FROM DocExchange WHERE IDDocExchange IN (SELECT IDDocExchange FROM HUB_Documento WHERE IDAzienda = 33)");
            TestDatabase.Execute("DELETE FROM HUB_Documento WHERE IDAzienda = 33");
        }

        static int Passivo(params string[] argomenti) => Programma.Esegui("DorriNexPassivo", argomenti.Concat(new[] { "-a", "33" }).ToArray());

        static int Conta(string sql, params object[] valori) => Convert.ToInt32(TestDatabase.Execute(sql, valori));

        /// <summary>L'azienda 31 manda all'azienda 33 una fattura SDI; torna l'id dell'hub.</summary>
        static Guid Inviata(int n)
        {
            using (Programma.Turno())
            {
                var id = Dati.Documento(n, Dati.CodiceFiscale33);
                Assert.Equal(0, Programma.Esegui("DorriNexAttivo", "-p", id.ToString(), "-b", "-a", "31"));
                return Dati.Leggi(d => d.ID == id).HubID.Value;
            }
        }

        [Fact]
        public void DocumentiADisposizione_PoiScaricamentoEConferma()
        {
            Guid hubId = Inviata(901);

            Assert.Equal(0, Passivo("-b"));

            var d = Dati.Leggi(x => x.IDAzienda == 33 && x.HubID == hubId);
            Assert.Equal(new object[] { 10, "RICEVUTO", 2, 1, "SDI" }, new object[] { d.IDStatoDocumento, d.HubStato, d.IDTipoTrasferimento, d.IDTipoCanale, d.Flusso });
            Assert.Equal(Dati.CodiceFiscale31, d.SenderID);
            Assert.Equal(Dati.Fattura, d.DocExchange.BinaryData.DocExchange);
        }

        [Fact]
        public void Pianificato_AttivaEDisattivaIlTask_AvvisoSeGiaAttivo()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(Path.GetTempPath(), "TaskScheduler-" + Guid.NewGuid()));
            TestDatabase.Execute("DELETE FROM AttivitaPianificate WHERE TipoAttivita = 4 AND IDAzienda = 33");
            using (var tsm = new TaskSchedulerManager(TestDatabase.ConnectionString, 4, 33))
            {
                tsm.CreateRecurrentTask("Lorbemex", 60, "DorriNexPassivo.exe", "-p all -a 33", "DorriNex Passivo", "utente", "segreta", 1, Guid.NewGuid());
                Guid hubId = Inviata(902);
                var inizio = DateTime.Now.AddSeconds(-1);

                Assert.Equal(0, Passivo());

                Assert.Equal(10, Dati.Leggi(x => x.IDAzienda == 33 && x.HubID == hubId).IDStatoDocumento);
                Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificate WHERE TipoAttivita = 4 AND IDAzienda = 33 AND Attiva = 0 AND AttivaDa >= @t", "@t", inizio));

                // Un'altra esecuzione in corso: nessun lavoro, l'avviso 10001 nella cronologia.
                tsm.AttivaTask();
                Guid fermo = Inviata(903);
                int prima = Conta("SELECT ISNULL(MAX(ID), 0) FROM AttivitaPianificataHistory");

                Assert.Equal(0, Passivo());

                Assert.Null(Dati.Leggi(x => x.IDAzienda == 33 && x.HubID == fermo));
                Assert.Equal(1, Conta("SELECT COUNT(*) FROM AttivitaPianificataHistory WHERE ID > @p AND TipoAttivita = 4 AND Dettaglio LIKE @t",
                    "@p", prima, "@t", "L'attività di sincronizzazione si è interrotta in quanto risulta attiva%"));
            }
        }
    }
}
