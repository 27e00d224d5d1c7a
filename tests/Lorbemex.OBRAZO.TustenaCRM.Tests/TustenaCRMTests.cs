using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.WTaskScheduler;
using Xunit;

namespace Lorbemex.OBRAZO.TustenaCRM.Tests
{
    public class TustenaCRMTests
    {
        static readonly string Cs = TestDatabase.ConnectionString;
        const int Azienda = 1801;
        readonly string cartella = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "TustenaCRM-" + Guid.NewGuid())).FullName;

        public TustenaCRMTests()
        {
            ActivityHistoryManager.DeleteHistoryByTask(Cs, TipoAttivitaPianificata.DMTTustena);
            TestDatabase.Execute(@"DELETE FROM TestataIE; DELETE FROM TestataIELog; DELETE FROM GT_ConfigurazioneAzienda; DELETE FROM AttivitaPianificate WHERE TipoAttivita = 1;
                DELETE FROM Anagrafica WHERE IDAnagrafica = @a OR IDAnagrafica IN (SELECT IDAnagrafica FROM AnagraficaPerTipo WHERE IDAzienda = @a);
                DELETE FROM AnagraficaPerTipo WHERE IDAzienda = @a; DELETE FROM Oggetto WHERE IDAzienda = @a; DELETE FROM Azienda WHERE IDAzienda = @a;
                DELETE FROM Filiale WHERE IDFiliale = @a; DELETE FROM Valuta WHERE IDValuta = @a; DELETE FROM Esercizio WHERE IDEsercizio = @a;
                DELETE FROM PianoDeiConti WHERE IDPianoDeiConti = @a; DELETE FROM ElementoPDC WHERE IDElementoPDC = @a;
                INSERT INTO Valuta (IDValuta, Valuta) VALUES (@a, 'EUR');
                INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, Nome, IDValuta) VALUES (@a, 'Lorbemex', 'Srl', @a);
                INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a);
                INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@a, GETDATE(), 'Sede', 1811, 1, 0);
                INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio) VALUES (@a, @a, 1);
                INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC) VALUES (@a, @a, 1);
                INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta) VALUES (@a, @a, 6, '01.02.003');
                INSERT INTO GT_ConfigurazioneAzienda (IDAzienda, IDListino, IDFiliale, IDMagazzino, IDSezionalePreventivo, IDSezionaleOrdine, ElementoPDC, ImportAttivo)
                    VALUES (@a, 1, @a, 5, 31, 32, '01.02.003', 0)", "@a", Azienda);
        }

        /// <summary>Una testata del CRM il cui oggetto di importazione legge il file dati con le righe date.</summary>
        void Testata(int id, string descrizione, string progId, string dataFile, params string[] righe)
        {
            string file = Path.Combine(cartella, id + ".csv");
            if (righe.Length > 0) File.WriteAllLines(file, righe);
            TestDatabase.Execute("INSERT INTO TestataIE (IDTestataIE, TestataIE, NomeClasseOggetto, NomeClasseFormato, ConfigurazioneFormato, ConfigurazioneTustena) VALUES (@id, @d, @p, 'DmtIE.FormatCSV', @f, 1)",
                "@id", id, "@d", descrizione, "@p", progId, "@f", string.Format("<DataFiles><DataFile Name=\"{0}\" FileName=\"{1}\"/></DataFiles>", dataFile, file));
        }

        static void AttivitaTustena() => TestDatabase.Execute("INSERT INTO AttivitaPianificate (TipoAttivita, Nome, Attiva, IDUtente, IntervalloSincronizzazione, IDRefAttivita, IDAzienda) VALUES (1, 'TustenaCRM', 0, 1, 60, @r, 0)", "@r", Guid.NewGuid());

        static AttivitaPianificataHistory[] Cronologia() => ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DMTTustena).OrderBy(h => h.ID).ToArray();

        [Fact]
        public void StartServices_ImportaClientiEDocumenti_Esporta_ELiberaIlTask()
        {
            Testata(1, "Clienti", "DmtIE.IEAnagraphic", "Anagrafiche", "Anagrafica;PartitaIva;Indirizzo", "Rossi Forniture;01234567890;Via Roma 1");
            Testata(2, "Documenti", "DmtIE.IEDocument", "Documenti", "IDTipoOggetto;Numero;DataEmissione;Oggetto", "15;CRM-7;2024-03-05;Ordine dal CRM");
            AttivitaTustena();
            var eventi = "";
            var manager = new TustenaServicesManager(Cs, 9);
            manager.ServicesStarted += (s, e) => eventi += "avvio ";
            manager.ServisEnded += (s, e) => eventi += "fine";

            manager.StartServices();

            Assert.Equal("avvio fine", eventi);
            Assert.Equal(Azienda, TestDatabase.Execute("SELECT t.IDAzienda FROM Anagrafica a INNER JOIN AnagraficaPerTipo t ON t.IDAnagrafica = a.IDAnagrafica WHERE a.PartitaIva = '01234567890' AND t.IDTipoAnagrafica = 2"));
            Assert.Equal(9, TestDatabase.Execute("SELECT IDUtenteUltimaVariazione FROM Oggetto WHERE IDAzienda = @a AND IDTipoOggetto = 15 AND IDSezionale = 32 AND Numero = 'CRM-7' AND IDAttivitaAzienda = 1811", "@a", Azienda));
            Assert.Contains("IDContoPDC_C=\"1801\"", (string)TestDatabase.Execute("SELECT MappaturaDMT FROM TestataIE WHERE IDTestataIE = 1"));
            Assert.Equal(2, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM TestataIE WHERE DataUltimaEsportazione IS NOT NULL")));
            var cronologia = Cronologia();
            Assert.Equal(new[] { "Avvio importazione", "Importazione conclusa con successo", "Avvio importazione", "Importazione conclusa con successo", "Avvio esportazione", "Esportazione conclusa con successo" },
                cronologia.Select(h => h.Titolo));
            Assert.Equal("Clienti per l'azienda Lorbemex Srl (EUR)", cronologia[1].Dettaglio);
            Assert.All(cronologia, h => Assert.Equal(TipoHistory.Info, h.TipoHistory));
            var task = new TaskSchedulerManager(Cs, 1, 0).AttivitaDaTipoTask();
            Assert.False(task.Attiva);
            Assert.True(task.AttivaDa > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public async Task StartServicesAsync_TaskAttivoDuranteIlCiclo()
        {
            AttivitaTustena();
            var attivoDurante = new System.Collections.Generic.List<bool>();
            var manager = new TustenaServicesManager(Cs, 1);
            manager.ServiceInProgress += (s, e) => attivoDurante.Add(new TaskSchedulerManager(Cs, 1, 0).TaskAttivo());

            await manager.StartServicesAsync();

            Assert.Equal(new[] { true, true, true }, attivoDurante);
            Assert.False(new TaskSchedulerManager(Cs, 1, 0).TaskAttivo());
            Assert.Equal("Esportazione conclusa con successo", Cronologia().Last().Titolo);
        }

        [Fact]
        public void StartServices_SenzaAttivitaPianificata_NonImporta()
        {
            Testata(1, "Clienti", "DmtIE.IEAnagraphic", "Anagrafiche", "Anagrafica", "Bianchi");
            var manager = new TustenaServicesManager(Cs, 1);
            bool avviato = false;
            manager.ServicesStarted += (s, e) => avviato = true;

            Assert.Throws<AttivitaPianificataAssenteException>(() => manager.StartServices());

            Assert.True(avviato);
            Assert.Empty(Cronologia());
        }

        [Fact]
        public void Import_ContaGliErroriDelRegistro()
        {
            Testata(1, "Clienti", "DmtIE.IEAnagraphic", "Anagrafiche", "Anagrafica;PartitaIva", ";11111111111", "Verdi;22222222222");
            Testata(2, "Documenti", "DmtIE.IEDocument", "Documenti");

            Assert.True(new ImportService().Start(Cs, 1));

            var cronologia = Cronologia();
            // Import fallito dopo l'inizializzazione: errore, con la descrizione della testata.
            Assert.Equal("Importazione fallita - 1 messaggi di errore", cronologia[1].Titolo);
            Assert.Equal(TipoHistory.Error, cronologia[1].TipoHistory);
            Assert.Equal("Clienti per l'azienda Lorbemex Srl (EUR)", cronologia[1].Dettaglio);
            // Configurazione non valida (file dati assente): informativa, senza la descrizione.
            Assert.Equal("Importazione fallita - 1 messaggi di errore", cronologia[3].Titolo);
            Assert.Equal(TipoHistory.Info, cronologia[3].TipoHistory);
            Assert.Equal(" per l'azienda Lorbemex Srl (EUR)", cronologia[3].Dettaglio);
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM Anagrafica WHERE PartitaIva = '22222222222'")));
        }

        [Fact]
        public void Import_ProgIdSconosciuto_InterrompeELasciaLAziendaInImportazione()
        {
            Testata(1, "Contabilità", "DmtIE.IEContabilita", "Movimenti", "x");

            Assert.False(new ImportService().Start(Cs, 1));

            Assert.Equal(new[] { "Avvio importazione", "Errore importazione" }, Cronologia().Select(h => h.Titolo));
            Assert.True((bool)TestDatabase.Execute("SELECT ImportAttivo FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", Azienda));
        }

        [Fact]
        public void Export_DocumentiDelTipoConfiguratoDallaDataDiInizio_UnaVoltaSola()
        {
            TestDatabase.Execute(@"DELETE FROM TustenaPostaInArrivo; DELETE FROM GT_ConfigurazioneAziendaXTipo;
                INSERT INTO GT_ConfigurazioneAziendaXTipo (IDTipoOggetto, DataDa, IDGT_ConfigurazioneAzienda) SELECT 15, @da, IDGT_ConfigurazioneAzienda FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a;
                INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Numero, VirtualDelete)
                    VALUES (@a, 15, '2024-02-29', GETDATE(), 1811, @a, 32, 1, 'O-1', 0), (@a + 1, 15, '2024-03-01', GETDATE(), 1811, @a, 32, 1, 'O-2', 0),
                    (@a + 2, 294, '2024-03-05', GETDATE(), 1811, @a, 31, 1, 'P-3', 0), (@a + 3, 15, '2024-03-06', GETDATE(), 1811, @a, 32, 1, 'O-4', 1)",
                "@a", Azienda, "@da", new DateTime(2024, 3, 1));

            Assert.True(new ExportService().Start(Cs));
            Assert.True(new ExportService().Start(Cs));

            Assert.Equal(1, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM TustenaPostaInArrivo")));
            Assert.Equal("O-2", TestDatabase.Execute("SELECT Numero FROM TustenaPostaInArrivo WHERE IDAzienda = @a AND IDTipoOggetto = 15", "@a", Azienda));
            Assert.Equal("Esportazione conclusa con successo", Cronologia().Last().Titolo);
        }

        [Fact]
        public void GetOleDbConnectionString_CredenzialiSoloPerLoginSql()
        {
            Assert.Equal("Data Source=srv;Initial Catalog=OBRAZO;Provider=SQLOLEDB.1;User ID=sa;Password=pw;Persist Security Info=True",
                ConnectionStringHelper.GetOleDbConnectionString("Data Source=srv;Initial Catalog=OBRAZO;User ID=sa;Password=pw"));
            Assert.Equal("Data Source=srv;Initial Catalog=OBRAZO;Provider=SQLOLEDB.1;Integrated Security=SSPI",
                ConnectionStringHelper.GetOleDbConnectionString("Data Source=srv;Initial Catalog=OBRAZO;Integrated Security=true"));
        }
    }
}
