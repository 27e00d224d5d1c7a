using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Enterprise.Tests;
using Lorbemex.OBRAZO.WTaskScheduler;
using Xunit;

namespace Lorbemex.OBRAZO.WTaskScheduler.Tests
{
    public class TaskSchedulerManagerTests
    {
        const int Tustena = 1, Azienda = 3;
        readonly string cartella = Path.Combine(Path.GetTempPath(), "TaskScheduler-" + Guid.NewGuid());

        public TaskSchedulerManagerTests()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", cartella);
            TestDatabase.Execute("DELETE FROM AttivitaPianificate WHERE TipoAttivita = @t", "@t", Tustena);
        }

        TaskSchedulerManager Manager() => new TaskSchedulerManager(TestDatabase.ConnectionString, Tustena, Azienda);

        string[] Attivita() => Directory.GetFiles(Path.Combine(cartella, "Lorbemex")).Select(Path.GetFileNameWithoutExtension).ToArray();

        [Fact]
        public void CreaAttivitaRicorrente_SostituitaDallaStessaRiferimento_PoiCancellata()
        {
            var riferimento = Guid.NewGuid();
            string creata = null;
            using (var manager = Manager())
            {
                manager.AttivitaPianificataCreata += (s, e) => creata = e.ToString();
                manager.CreateRecurrentTask("Lorbemex", 90, "TustenaCRM.exe", "cs 1", "Sincronizzazione CRM", "utente", "segreta", 1, riferimento);
                var prima = manager.AttivitaDaIdRefAttivita(riferimento);
                Assert.StartsWith("TustenaCRM_", prima.Nome);
                Assert.Equal(new[] { prima.Nome }, Attivita());
                string xml = File.ReadAllText(Path.Combine(cartella, "Lorbemex", prima.Nome + ".xml"));
                Assert.Contains("PT1H30M", xml);
                Assert.Contains("TustenaCRM.exe", xml);
                Assert.DoesNotContain("segreta", xml);
                Assert.NotNull(creata);

                manager.CreateRecurrentTask("Lorbemex", 45, "TustenaCRM.exe", "cs 1", "Sincronizzazione CRM", "utente", "segreta", 1, riferimento);
                var seconda = manager.AttivitaDaIdRefAttivita(riferimento);
                Assert.NotEqual(prima.Nome, seconda.Nome);
                Assert.Equal(45, seconda.IntervalloSincronizzazione);
                Assert.Equal(new[] { seconda.Nome }, Attivita());

                manager.DeleteTaskByIDRefAttivita("Lorbemex", riferimento);
                Assert.Null(manager.AttivitaDaIdRefAttivita(riferimento));
                Assert.Empty(Attivita());
            }
        }

        [Fact]
        public void AttivaEDisattiva_BloccoDiEsecuzione()
        {
            using (var manager = Manager())
            {
                Assert.Throws<AttivitaPianificataAssenteException>(() => manager.TaskAttivo());
                Assert.Throws<AttivitaPianificataAssenteException>(() => manager.AttivaTask());

                manager.CreateRecurrentTask("Lorbemex", 60, "TustenaCRM.exe", "", "", "utente", "segreta", 1, Guid.NewGuid());
                Assert.True(manager.TaskScheduledFromThisMachine());
                Assert.False(manager.TaskAttivo());
                manager.AttivaTask();
                Assert.True(manager.TaskAttivo());
                manager.DisattivaTask();
                Assert.False(manager.TaskAttivo());

                // Un'attivazione rimasta appesa da più di 24 ore non conta più.
                manager.AttivaTask();
                TestDatabase.Execute("UPDATE AttivitaPianificate SET AttivaDa = @d WHERE TipoAttivita = @t", "@d", DateTime.Now.AddHours(-25), "@t", Tustena);
                using (var altro = Manager())
                    Assert.False(altro.TaskAttivo());
            }
        }

        [Fact]
        public void CreaAttivitaUnaVolta_NuovoRiferimento_LasciaLeAltreAttivitaEseguite()
        {
            using (var manager = Manager())
            {
                manager.CreateRecurrentTask("Lorbemex", 60, "TustenaCRM.exe", "", "", "utente", "segreta", 1, Guid.NewGuid());
                string ricorrente = Attivita().Single();
                // La ricorrente ha già girato con successo (ultimo risultato 0).
                string file = Path.Combine(cartella, "Lorbemex", ricorrente + ".xml");
                var xml = XDocument.Load(file);
                xml.Root.SetAttributeValue("LastTaskResult", 0);
                xml.Save(file);

                var riferimento = Guid.NewGuid();
                manager.CreateRunOnlyOnceTask("Lorbemex", DateTime.Now.AddHours(1), "TustenaCRM.exe", "", "", 1, riferimento, false);
                Assert.Equal(new[] { ricorrente, manager.AttivitaDaIdRefAttivita(riferimento).Nome }.OrderBy(n => n), Attivita().OrderBy(n => n));
            }
        }

        [Fact]
        public void CreaAttivitaUnaVolta_VecchiaGiaTolta_CreaLaNuova()
        {
            var riferimento = Guid.NewGuid();
            using (var manager = Manager())
            {
                manager.CreateRunOnlyOnceTask("Lorbemex", DateTime.Now.AddHours(1), "TustenaCRM.exe", "", "", 1, riferimento, false);
                string vecchia = manager.AttivitaDaIdRefAttivita(riferimento).Nome;
                // Tolta dall'Utilità di pianificazione, la riga resta.
                File.Delete(Path.Combine(cartella, "Lorbemex", vecchia + ".xml"));

                manager.CreateRunOnlyOnceTask("Lorbemex", DateTime.Now.AddHours(2), "TustenaCRM.exe", "", "", 1, riferimento, false);
                string nuova = manager.AttivitaDaIdRefAttivita(riferimento).Nome;
                Assert.NotEqual(vecchia, nuova);
                Assert.Equal(new[] { nuova }, Attivita());
            }
        }
    }
}
