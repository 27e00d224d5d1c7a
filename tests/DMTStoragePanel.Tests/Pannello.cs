using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DMTStoragePanel;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Microsoft.Win32;

namespace Enterprise.Tests
{
    /// <summary>
    /// Il pannello da dopo il controllo del modulo: i valori di registro che il menu lascia, un'azienda
    /// di prova con filiale, esercizio e periodo IVA dell'anno, la MainForm creata come la crea Program,
    /// le finestre di messaggio a cui rispondere. StorageRun.exe è lo stand-in dei programmi della suite.
    /// </summary>
    static class Pannello
    {
        public const int Azienda = 2801;
        public static readonly string Cartella = Path.Combine(Path.GetTempPath(), "DMTStoragePanel.Tests");
        public static readonly string LogStorageRun = Path.Combine(Cartella, "StorageRun.log");
        public static readonly int Anno = DateTime.Today.Year;

        public static void Prepara()
        {
            Directory.CreateDirectory(Cartella);
            string attivitaPianificate = Path.Combine(Cartella, "TaskScheduler");
            if (Directory.Exists(attivitaPianificate)) Directory.Delete(attivitaPianificate, true);
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", attivitaPianificate);
            Environment.SetEnvironmentVariable("LEGACYEXE_LOG", LogStorageRun);
            string legacy = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Pannello).Assembly.CodeBase).LocalPath), "../../../../stubs/LegacyExe/bin/Debug/LegacyExe.exe");
            File.Copy(legacy, Path.Combine(Cartella, "StorageRun.exe"), true);

            var cs = new SqlConnectionStringBuilder(TestDatabase.ConnectionString);
            string root = @"Software\VB and VBA Program Settings\DMT Professional v3.9\";
            using (var menu = Registry.CurrentUser.CreateSubKey(root + "MenuSettings"))
            {
                menu.SetValue("ConnectionString", "Provider=SQLOLEDB.1;Data Source=" + cs.DataSource + ";Initial Catalog=" + cs.InitialCatalog);
                menu.SetValue("TrustedConnection", "0");
                menu.SetValue("LASTUSER", cs.UserID);
                menu.SetValue("LastUserPWD", new string(cs.Password.Select(c => (char)(c ^ 150)).ToArray()));
                menu.SetValue("Path", Cartella);
            }
            using (var gestore = Registry.CurrentUser.CreateSubKey(root + "DMTStoragePanel"))
            {
                foreach (var v in new[] { "IDUser=1", "lIDFirm=" + Azienda, "lIDBranch=" + Azienda, "UserName=" + cs.UserID, "Password=" + cs.Password, "FirmName=Archivi Srl", "Branch=Sede" })
                    gestore.SetValue(v.Split('=')[0], v.Split('=')[1]);
            }

            Sql("DELETE FROM DMS_Log WHERE IDDocumento IN (SELECT IDDocumento FROM DMS_Documento WHERE IDFiliale = @A)",
                "DELETE FROM DMS_Documento WHERE IDFiliale = @A", "DELETE FROM AttivitaPianificate WHERE IDAzienda = @A",
                "DELETE FROM DMS_Configurazione WHERE IDAzienda = @A", "DELETE FROM Oggetto WHERE IDAzienda = @A",
                "DELETE FROM AttivitaAzienda WHERE IDAzienda = @A", "DELETE FROM Filiale WHERE IDFiliale = @A", "DELETE FROM Esercizio WHERE IDAzienda = @A",
                "DELETE FROM PeriodoIva WHERE IDAzienda = @A", "DELETE FROM AttivitaAziendaPerPeriodoIva WHERE IDAttivitaAzienda = @A",
                "DELETE FROM NumerazionePerRegistro WHERE IDAzienda = @A", "DELETE FROM ConfigurazioneContabilita WHERE IDAzienda = @A",
                "INSERT INTO ConfigurazioneContabilita (IDAzienda, DataOrdinamento) VALUES (@A, 1)",
                "INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (@A, @A, 'Commercio')",
                "INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@A, GETDATE(), 'Sede', @A, 1, 0)",
                "INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio, Esercizio, DataInizio, DataFine) VALUES (@A, @A, 1, 'Esercizio', @Inizio, @Fine)",
                "INSERT INTO PeriodoIva (IDPeriodoIva, PeriodoIva, IDAzienda, Anno) VALUES (@A, 'Periodo', @A, @Anno)",
                "INSERT INTO AttivitaAziendaPerPeriodoIva (IDAttivitaAzienda, IDPeriodoIva, TipoLiquidazioneIva) VALUES (@A, @A, 0)",
                "INSERT INTO NumerazionePerRegistro (IDNumerazionePerRegistro, IDAzienda, IDRegistroIva) SELECT @A * 10 + n, @A, n FROM (SELECT 1 AS n UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5) r");
            foreach (var f in Directory.GetFiles(Cartella, "*.log")) File.Delete(f);
        }

        /// <summary>Esegue le istruzioni con i parametri dell'azienda di prova (@A, @Anno, @Inizio, @Fine) e gli altri dati.</summary>
        public static void Sql(params string[] istruzioni) => Sql(istruzioni, new object[0]);

        public static void Sql(string[] istruzioni, params object[] nomiValori)
        {
            using (var connection = new SqlConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                foreach (string sql in istruzioni)
                    using (var command = new SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@A", Azienda);
                        command.Parameters.AddWithValue("@Anno", Anno);
                        command.Parameters.AddWithValue("@Inizio", new DateTime(Anno, 1, 1));
                        command.Parameters.AddWithValue("@Fine", new DateTime(Anno, 12, 31));
                        for (int i = 0; i + 1 < nomiValori.Length; i += 2)
                            command.Parameters.AddWithValue((string)nomiValori[i], nomiValori[i + 1] ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>Un'attività di archiviazione (capogruppo) dell'azienda di prova.</summary>
        public static Guid Attivita(TipoOggetto tipo, TipoStato stato, DateTime pianificata, string filtri = null)
        {
            Guid id = Guid.NewGuid();
            Sql(new[] { "INSERT INTO DMS_Documento (IDDocumento, Stato, Descrizione, IDTipoOggetto, Filtri, DataCreazione, DataUltimaModificaStato, IDFiliale, Capogruppo, DataPianificazione, IDUtente) VALUES (@Id, @Stato, @Descrizione, @Tipo, @Filtri, GETDATE(), GETDATE(), @A, 1, @Data, 1)" },
                "@Id", id, "@Stato", (int)stato, "@Descrizione", "Prova " + tipo, "@Tipo", (int)tipo, "@Filtri", filtri, "@Data", pianificata);
            return id;
        }

        public static object Valore(string sql, params object[] nomiValori) => TestDatabase.Execute(sql, nomiValori);

        /// <summary>Un campo privato di un oggetto del programma.</summary>
        public static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Chiama(object o, string metodo, params object[] argomenti) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argomenti);

        /// <summary>
        /// Esegue l'azione in un thread dell'interfaccia con la MainForm creata e mostrata come la crea
        /// Program dopo il controllo del modulo.
        /// </summary>
        public static void ConMainForm(Action<MainForm> azione) => SulThreadUI(() =>
        {
            int idUtente = DMTApplicationGlobals.Instance.RegistryInfo.IDUser;
            new ApplicationGlobals("DMTSTORAGEPANEL", "TSCCT___");
            var form = new MainForm();
            form.Show();
            Attendi(() => false, 500);
            try { azione(form); }
            finally { form.Dispose(); }
        });

        static Exception _errore;
        static System.Windows.Forms.Timer _risponditore;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> _coda = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Un solo thread dell'interfaccia per tutti i test: il contesto di sincronizzazione di
        /// WinForms di Mono consegna le continuazioni al thread che lo ha creato per primo.
        /// </summary>
        static Pannello()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => _errore = _errore ?? e.Exception;
                foreach (var azione in _coda.GetConsumingEnumerable()) azione();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void SulThreadUI(Action azione)
        {
            using (var fatto = new ManualResetEventSlim())
            {
                _coda.Add(() =>
                {
                    _errore = null;
                    try { azione(); }
                    catch (Exception e) { _errore = _errore ?? e; }
                    finally { fatto.Set(); }
                });
                fatto.Wait();
            }
            if (_errore != null) throw new AggregateException(_errore);
        }

        /// <summary>Fa girare i messaggi finché la condizione vale o scade il tempo.</summary>
        public static bool Attendi(Func<bool> condizione, int millisecondi = 20000)
        {
            var fine = DateTime.Now.AddMilliseconds(millisecondi);
            while (DateTime.Now < fine)
            {
                Application.DoEvents();
                if (condizione()) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>
        /// Risponde con il pulsante indicato a ogni finestra di messaggio che si apre; restituisce il
        /// testo dei messaggi risposti.
        /// </summary>
        public static System.Collections.Generic.List<string> Rispondi(DialogResult risposta)
        {
            var testi = new System.Collections.Generic.List<string>();
            _risponditore?.Dispose();
            var timer = _risponditore = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var pulsante = f.GetType().Name == "MessageBoxForm" ? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == risposta.ToString() || b.Text == "OK") : null;
                    if (pulsante == null) continue;
                    testi.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                    pulsante.PerformClick();
                }
            };
            timer.Start();
            return testi;
        }
    }
}
