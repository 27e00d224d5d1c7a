using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using Enterprise.Tests;
using Lorbemex.UI.Kickstart;
using Microsoft.Win32;
using Spring.Context.Support;

// Le classi di prova condividono il thread dell'interfaccia, i globali del programma e le righe di prova.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TalviTra.Tests
{
    /// <summary>
    /// I valori di registro del menu (ripristinati alla fine), l'azienda di prova con le filiali Sede e
    /// Lecco, gli utenti tt27 (password "prova") e tt27b, la funzione Fatture del gestore VENDITE27
    /// concessa al gruppo di tt27, una stampante di questa postazione, il navigatore. I programmi della
    /// suite sono lo stand-in LegacyExe nella cartella PATH: ogni avvio è annotato in avvii.log.
    /// </summary>
    public class Ambiente : IDisposable
    {
        public const int Id = 2701, Lecco = 2702, Fatture = 2703;
        public const string Utente = "tt27", Password = "prova";
        const string Chiave = @"Software\VB and VBA Program Settings\DMT Professional v3.9\MenuSettings";
        public static readonly string Cartella = Path.Combine(Path.GetTempPath(), "TalviTra.Tests");
        static readonly string Log = Path.Combine(Cartella, "avvii.log");
        readonly Dictionary<string, object> registro = new Dictionary<string, object>();

        static readonly string[] Pulizia = {
            "DELETE FROM UtentePerFiliale WHERE IDUtente = @I", "DELETE FROM UtentePerGruppo WHERE IDUtente = @I",
            "DELETE FROM AbilitaPerTipoOggettoPerGruppo WHERE IDGruppo = @I", "DELETE FROM Semaforo WHERE IDUtente = @I",
            "DELETE FROM UtenteUltimePassword WHERE IDUtente = @I", "DELETE FROM RisorsaXFilialeXTipoOggetto WHERE IDRisorsa = @I",
            "DELETE FROM RisorsaSistema WHERE IDRisorsa = @I", "DELETE FROM Utente WHERE IDUtente IN (@I, @L)",
            "DELETE FROM Funzione WHERE IDFunzione = @T", "DELETE FROM TipoOggetto WHERE IDTipoOggetto = @T", "DELETE FROM Gestore WHERE IDGestore = @T",
            "DELETE FROM Filiale WHERE IDFiliale IN (@I, @L)", "DELETE FROM AttivitaAzienda WHERE IDAzienda = @I",
            "DELETE FROM Azienda WHERE IDAzienda = @I", "DELETE FROM Anagrafica WHERE IDAnagrafica = @I" };

        public Ambiente()
        {
            Directory.CreateDirectory(Cartella);
            Environment.SetEnvironmentVariable("LEGACYEXE_LOG", Log);
            foreach (string nome in new[] { "GestLic.exe", "GDPRLog.exe", "Lorbemex.exe", "DMTBackup.exe", "DBUp.exe", "VENDITE27" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LegacyExe.exe"), Path.Combine(Cartella, nome), true);
            using (var menu = Registry.CurrentUser.CreateSubKey(Chiave))
                foreach (string valore in menu.GetValueNames()) registro[valore] = menu.GetValue(valore);
            Sql(Pulizia);
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (@I, 'Officine Brembane srl')",
                "INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@I, @I)",
                "INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (@I, @I, 'Officina')",
                "INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@I, GETDATE(), 'Sede', @I, 1, 0)",
                "INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@L, GETDATE(), 'Lecco', @I, 1, 0)",
                "INSERT INTO Utente (IDUtente, IDAzienda, Utente, NomeCompleto, Password, NoGrafici) VALUES (@I, @I, 'tt27', 'Tina Test', @P, 1)",
                "INSERT INTO Utente (IDUtente, IDAzienda, Utente, Password, TeamSystemID) VALUES (@L, @I, 'tt27b', @P, 'TS-ALTRO')",
                "INSERT INTO Gestore (IDGestore, Gestore) VALUES (@T, 'VENDITE27')",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@T, 0, 'Documento', @T, 'Documenti', 0, 1, 0)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@T, @T, 'Fatture', GETDATE(), 1, 0)",
                "INSERT INTO UtentePerGruppo (IDUtente, IDGruppo) VALUES (@I, @I)",
                "INSERT INTO RisorsaSistema (IDRisorsa, IdHWPC, NomeRisorsaLorbemex, NomeRisorsaWindows, Path) VALUES (@I, @H, 'Laser ufficio', 'HP LaserJet', '')");
            var session = new Session { ConnectionString = TestDatabase.ConnectionString };
            if (new XPCollection<Lorbemex.OBRAZO.Navigator.Menu>(session).Count == 0)
            {
                var creator = new Lorbemex.OBRAZO.Navigator.DataCreator { Session = session };
                session.BeginTransaction();
                creator.CreateTaskCategories(); creator.CreateTaskSubCategories(); creator.CreateMenuObjects(); creator.CreateReportTaskObjects();
                session.CommitTransaction();
            }
        }

        /// <summary>Ogni prova parte come un nuovo avvio: utente in ordine, registro, globali e contesto nuovi, splash aperta.</summary>
        public static void Nuovo()
        {
            Sql("UPDATE Utente SET Password = @P, AccountBloccato = 0, AccountDataFineValidita = NULL, AccountObbligoCambioPassword = 0, TeamSystemID = NULL WHERE IDUtente = @I",
                "DELETE FROM Semaforo WHERE IDUtente = @I", "DELETE FROM UtenteUltimePassword WHERE IDUtente = @I",
                "DELETE FROM UtentePerFiliale WHERE IDUtente = @I", "DELETE FROM AbilitaPerTipoOggettoPerGruppo WHERE IDGruppo = @I",
                "DELETE FROM RisorsaXFilialeXTipoOggetto WHERE IDRisorsa = @I",
                "INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@I, @I)", "INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@I, @L)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, @T)");
            var cs = new SqlConnectionStringBuilder(TestDatabase.ConnectionString);
            using (var menu = Registry.CurrentUser.CreateSubKey(Chiave))
                foreach (var v in new[] { "ConnectionString=Provider=SQLOLEDB.1;Data Source=" + cs.DataSource + ";Initial Catalog=" + cs.InitialCatalog,
                    "TrustedConnection=0", "PATH=" + Cartella, "LASTUSER=" + Utente, "LastUserPWD=" + Xor(Password), "LASTBRANCH=" + Id })
                    menu.SetValue(v.Substring(0, v.IndexOf('=')), v.Substring(v.IndexOf('=') + 1));
            foreach (string campo in new[] { "singleton", "session" })
                typeof(DMTApplicationGlobals).GetField(campo, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            File.Delete(Log);
            SulThreadUI(() =>
            {
                ContextRegistry.GetContext().Dispose();
                var kickstart = typeof(KickstartCoordinator);
                kickstart.GetField("syncSplash", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new object());
                kickstart.GetField("splahForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new SplashForm());
            });
        }

        public void Dispose()
        {
            using (var menu = Registry.CurrentUser.CreateSubKey(Chiave))
            {
                foreach (string valore in menu.GetValueNames().Where(v => !registro.ContainsKey(v))) menu.DeleteValue(valore);
                foreach (var valore in registro) menu.SetValue(valore.Key, valore.Value);
            }
            Registry.CurrentUser.DeleteSubKeyTree(Chiave.Replace("MenuSettings", "VENDITE27"), false);
            Sql(Pulizia);
        }

        public static string Xor(string s) => new string(s.Select(c => (char)(c ^ 150)).ToArray());

        /// <summary>Esegue le istruzioni con i parametri delle righe di prova (@I, @L, @T, @P, @H).</summary>
        public static void Sql(params string[] istruzioni)
        {
            using (var connection = new SqlConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                foreach (string sql in istruzioni)
                    using (var command = new SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@I", Id);
                        command.Parameters.AddWithValue("@L", Lecco);
                        command.Parameters.AddWithValue("@T", Fatture);
                        command.Parameters.AddWithValue("@P", Xor(Password));
                        command.Parameters.AddWithValue("@H", Environment.MachineName);
                        command.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>Nome e argomenti dell'avvio del programma, poi i valori della sua sezione di registro; null se non avviato.</summary>
        public static string[] Avvio(string programma, int attesa = 20000)
        {
            for (var fine = DateTime.Now.AddMilliseconds(attesa); DateTime.Now < fine; Thread.Sleep(100))
            {
                var righe = File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
                int i = Array.FindIndex(righe, r => r.StartsWith(programma + "\t"));
                if (i >= 0) return righe.Skip(i).TakeWhile((r, n) => n == 0 || r.StartsWith("\t")).ToArray();
            }
            return null;
        }

        public static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Chiama(object o, string metodo, params object[] argomenti) =>
            (o as Type ?? o.GetType()).GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o is Type ? null : o, argomenti);

        static Exception _errore;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> _coda = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>Un solo thread dell'interfaccia per tutte le prove, come nel programma.</summary>
        static Ambiente()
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
                    catch (Exception e) { _errore = _errore ?? (e as TargetInvocationException)?.InnerException ?? e; }
                    finally { _risponditore?.Dispose(); fatto.Set(); }
                });
                fatto.Wait();
            }
            if (_errore != null) throw new AggregateException(_errore);
        }

        /// <summary>Fa girare i messaggi finché la condizione vale o scade il tempo.</summary>
        public static bool Attendi(Func<bool> condizione, int millisecondi = 20000)
        {
            for (var fine = DateTime.Now.AddMilliseconds(millisecondi); DateTime.Now < fine; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (condizione()) return true;
            }
            return false;
        }

        static System.Windows.Forms.Timer _risponditore;

        /// <summary>Risponde con il pulsante dato (o il primo) a ogni messaggio, passa ogni altra nuova finestra ad altre.</summary>
        public static List<string> Rispondi(DialogResult risposta, Action<Form> altre = null)
        {
            var testi = new List<string>();
            var viste = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            _risponditore?.Dispose();
            var timer = _risponditore = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var pulsante = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == risposta.ToString()) ?? f.Controls.OfType<Button>().First();
                        testi.Add(Campo<string>(f, "msgbox_text"));
                        pulsante.PerformClick();
                    }
                    else if (viste.Add(f) && altre != null)
                        f.BeginInvoke(altre, f);
            };
            timer.Start();
            return testi;
        }
    }
}
