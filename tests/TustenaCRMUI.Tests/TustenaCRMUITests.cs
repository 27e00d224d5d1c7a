using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.OBRAZO.WTaskScheduler;
using Microsoft.Win32;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using TustenaCRMUI.Provisioning;
using TustenaCRMUI.UITools;
using Xunit;

namespace TustenaCRMUI.Tests
{
    /// <summary>
    /// Il programma da dopo il controllo del modulo: i valori di registro che il menu lascia per il
    /// gestore, un'azienda di prova visibile all'utente (filiale, magazzino, sezionali degli ordini e
    /// dei preventivi, mastro dei clienti), i tipi di documento; le form create come le crea il
    /// programma, le finestre di messaggio a cui rispondere.
    /// </summary>
    public partial class TustenaCRMUITests
    {
        const int A = 3501;
        static readonly string Cs = TestDatabase.ConnectionString;
        static readonly string Cartella = Path.Combine(Path.GetTempPath(), "TustenaCRMUI.Tests");
        static readonly string Programmi = Path.GetDirectoryName(new Uri(typeof(TustenaCRMUITests).Assembly.CodeBase).LocalPath);
        const string Root = @"Software\VB and VBA Program Settings\DMT Professional v3.9\";

        public TustenaCRMUITests()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", Path.Combine(Cartella, "TaskScheduler"));
            if (Directory.Exists(Cartella)) Directory.Delete(Cartella, true);
            Directory.CreateDirectory(Cartella);
            var cs = new SqlConnectionStringBuilder(Cs);
            using (var menu = Registry.CurrentUser.CreateSubKey(Root + "MenuSettings"))
            {
                menu.SetValue("ConnectionString", "Provider=SQLOLEDB.1;Data Source=" + cs.DataSource + ";Initial Catalog=" + cs.InitialCatalog);
                menu.SetValue("TrustedConnection", "0");
                menu.SetValue("LASTUSER", cs.UserID);
                menu.SetValue("LastUserPWD", new string(cs.Password.Select(c => (char)(c ^ 150)).ToArray()));
                menu.SetValue("Path", Programmi);
            }
            using (var gestore = Registry.CurrentUser.CreateSubKey(Root + TCApplicationGlobals.NomeGestore))
                foreach (var v in new[] { "IDUser=" + A, "lIDFirm=" + A, "lIDBranch=" + A, "UserName=" + cs.UserID })
                    gestore.SetValue(v.Split('=')[0], v.Split('=')[1]);
            ActivityHistoryManager.DeleteHistoryByTask(Cs, TipoAttivitaPianificata.DMTTustena);
            TestDatabase.Execute(@"DELETE FROM TestataIE; DELETE FROM TestataIELog; DELETE FROM GT_ConfigurazioneAziendaXTipo; DELETE FROM GT_ConfigurazioneAzienda;
                DELETE FROM AttivitaPianificate WHERE TipoAttivita = 1; DELETE FROM TipoOggetto WHERE IDTipoOggetto IN (15, 294);
                DELETE FROM Utente WHERE IDUtente = @a; DELETE FROM UtentePerFiliale WHERE IDUtente = @a; DELETE FROM Anagrafica WHERE IDAnagrafica = @a OR PartitaIva = '03500350035';
                DELETE FROM AnagraficaPerTipo WHERE IDAzienda = @a; DELETE FROM Azienda WHERE IDAzienda = @a; DELETE FROM AttivitaAzienda WHERE IDAzienda = @a; DELETE FROM Filiale WHERE IDFiliale IN (@a, @a + 2);
                DELETE FROM Magazzino WHERE IDMagazzino IN (@a, @a + 2); DELETE FROM Sezionale WHERE IDFiliale IN (@a, @a + 2); DELETE FROM Esercizio WHERE IDAzienda = @a;
                DELETE FROM PianoDeiConti WHERE IDPianoDeiConti = @a; DELETE FROM ElementoPDC WHERE IDPianoDeiConti = @a;
                INSERT INTO Utente (IDUtente, Utente) VALUES (@a, 'crm');
                INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (@a, 'Tessiture Lariane Spa');
                INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a);
                INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (@a, @a, 'Commercio');
                INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@a, GETDATE(), 'Como', @a, 1, 0);
                INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@a, @a);
                INSERT INTO Magazzino (IDMagazzino, Magazzino, IDFiliale) VALUES (@a, 'Centrale', @a);
                INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete, IDTipoOggetto)
                    VALUES (@a, GETDATE(), 0, @a, 1, 'Ordini CRM', 0, 15), (@a + 1, GETDATE(), 0, @a, 1, 'Preventivi CRM', 0, 294);
                INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio) VALUES (@a, @a, 1);
                INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC) VALUES (@a, @a, 1);
                INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, ElementoPDC) VALUES (@a, @a, 6, '04.01', 'Clienti Italia');
                INSERT INTO TipoOggetto (IDTipoOggetto, Oggetto, Entita, AbilitaMenuPopup, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva)
                    VALUES (15, 'Ordine cliente', 'Oggetto', 0, 0, 0, 0), (294, 'Preventivo', 'Oggetto', 0, 0, 0, 0)", "@a", A);
        }

        static void Configurazione() => TestDatabase.Execute(@"INSERT INTO GT_ConfigurazioneAzienda (IDAzienda, IDListino, IDFiliale, IDMagazzino, IDSezionalePreventivo, IDSezionaleOrdine, ElementoPDC, ImportAttivo)
            VALUES (@a, 0, @a, @a, @a + 1, @a, '04.01', 0)", "@a", A);

        static void AttivitaPianificata() => TestDatabase.Execute("INSERT INTO AttivitaPianificate (TipoAttivita, Nome, NomePC, Attiva, IDUtente, IntervalloSincronizzazione, IDRefAttivita, IDAzienda) VALUES (1, 'TustenaCRM_x', 'altro-pc', 0, @a, 30, @r, 0)",
            "@a", A, "@r", TCApplicationGlobals.Instance.IdRefAttivita);

        /// <summary>Una testata clienti del CRM con il file dati dato.</summary>
        static void TestataClienti(params string[] righe)
        {
            string file = Path.Combine(Cartella, "clienti.csv");
            File.WriteAllLines(file, righe);
            TestDatabase.Execute("INSERT INTO TestataIE (IDTestataIE, TestataIE, NomeClasseOggetto, NomeClasseFormato, ConfigurazioneFormato, ConfigurazioneTustena) VALUES (1, 'Clienti dal CRM', 'DmtIE.IEAnagraphic', 'DmtIE.FormatCSV', @f, 1)",
                "@f", "<DataFiles><DataFile Name=\"Anagrafiche\" FileName=\"" + file + "\"/></DataFiles>");
        }

        static string[] Cronologia() => ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DMTTustena).OrderBy(h => h.ID).Select(h => h.Titolo).ToArray();

        /// <summary>Comando e argomenti dell'unica attività registrata nell'Utilità di pianificazione.</summary>
        static string[] Attivita()
        {
            var azione = XElement.Load(Directory.GetFiles(Path.Combine(Cartella, "TaskScheduler"), "*.xml", SearchOption.AllDirectories).Single()).Descendants().Single(e => e.Name.LocalName == "Exec");
            return azione.Elements().Select(e => e.Value).ToArray();
        }

        [Fact]
        public void Cronologia_MostrataEdEliminataDopoConferma()
        {
            ActivityHistoryManager.CreateRowHistory(Cs, "Avvio importazione", "Clienti", TipoHistory.Info, TipoAttivitaPianificata.DMTTustena);
            ConForm(() => new MainForm(), form =>
            {
                Assert.Equal("Avvio importazione", ((IEnumerable<AttivitaPianificataHistory>)Campo<BindingSource>(form, "bindingSourceLog").DataSource).Single().Titolo);
                var messaggi = Rispondi(DialogResult.Yes);
                Campo<DevExpress.XtraBars.BarItem>(form, "barButtonItemEliminaCronologia").PerformClick();
                Assert.Single(messaggi);
                Assert.Empty((IEnumerable<AttivitaPianificataHistory>)Campo<BindingSource>(form, "bindingSourceLog").DataSource);
            });
            Assert.Empty(Cronologia());
        }

        [Fact]
        public void Chiusura_SalvaLaFinestraECancellaLaChiaveDelGestore()
        {
            ConForm(() => new MainForm(), form =>
            {
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(Root + TCApplicationGlobals.NomeGestore).GetValue("hExe"));
                form.Size = new System.Drawing.Size(777, 555);
                form.Close();
            });
            Assert.Null(Registry.CurrentUser.OpenSubKey(Root + TCApplicationGlobals.NomeGestore));
            ConForm(() => new MainForm(), form => Assert.Equal(new System.Drawing.Size(777, 555), form.Size));
        }

        [Fact]
        public void UltimaImportazione_MessaggiPerTestataDelCRM()
        {
            TestataClienti("Anagrafica");
            TestDatabase.Execute("INSERT INTO TestataIELog (IDTestataIELog, Tipo, IDTestataIE, Testo, Sorgente, DataOra, Descrizione) VALUES (@g, 2, 1, @t, 'Anagrafiche', GETDATE(), 'Riga 2')",
                "@g", Guid.NewGuid(), "@t", "<?xml version=\"1.0\"?><Log><Testo>Partita IVA mancante</Testo></Log>");
            ConForm(() => new MainForm(), form =>
            {
                var testata = ((IEnumerable<DettagliUltimaImportazione>)Campo<BindingSource>(form, "bindingSourceLastDetail").DataSource).Single();
                Assert.Equal("Clienti dal CRM", testata.Descrizione);
                Assert.Equal(TipoDettagliUltimaImportazioneEnum.Error, testata.Dettagli.Single().Tipo);
                Assert.Equal("Partita IVA mancante", testata.Dettagli.Single().Testo);
            });
        }

        [Fact]
        public void Esegui_SenzaAttivitaPianificata_Rifiutato()
        {
            ConForm(() => new MainForm(), form =>
            {
                var messaggi = Rispondi(DialogResult.OK);
                Campo<DevExpress.XtraBars.BarItem>(form, "barButtonItemEsegui").PerformClick();
                Assert.Contains("Nessuna attività di sincronizzazione schedulata", messaggi.Single());
            });
            Assert.Empty(Cronologia());
        }

        [Fact]
        public void Esegui_ImportaEdEsportaERegistraLaCronologia()
        {
            Configurazione();
            AttivitaPianificata();
            TestataClienti("Anagrafica;PartitaIva", "Filati Brianza Srl;03500350035");
            ConForm(() => new MainForm(), form =>
            {
                var messaggi = Rispondi(DialogResult.OK);
                Campo<DevExpress.XtraBars.BarItem>(form, "barButtonItemEsegui").PerformClick();
                Assert.True(Attendi(() => messaggi.Count > 0));
                Assert.Equal("Attività di sincronizzazione conclusa", messaggi.Single());
                Assert.True(Campo<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(form, "ribbonPageGroupSincronizzazione").Enabled);
            });
            Assert.Equal(new[] { "Avvio sincronizzazione manuale", "Avvio importazione", "Importazione conclusa con successo", "Avvio esportazione", "Esportazione conclusa con successo" }, Cronologia());
            Assert.Equal(A, TestDatabase.Execute("SELECT t.IDAzienda FROM Anagrafica a INNER JOIN AnagraficaPerTipo t ON t.IDAnagrafica = a.IDAnagrafica WHERE a.PartitaIva = '03500350035'"));
            Assert.NotNull(TestDatabase.Execute("SELECT DataUltimaEsportazione FROM TestataIE WHERE IDTestataIE = 1") as DateTime?);
        }

        [Fact]
        public void Pianifica_CreaLAttivitaConLaConnessioneCifrata()
        {
            AttivitaPianificata();
            ConForm(() => new PianificaForm(), form =>
            {
                Assert.Equal(LayoutVisibilita(form, "layoutControlGroupAttivitaEsistente"), DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                var pianifica = Campo<Button>(form, "simpleButtonPianifica");
                Assert.False(pianifica.Enabled);
                Credenziali(Campo<OpzioniRicorrenzaControl>(form, "opzioniRicorrenzaControl"));
                pianifica.PerformClick();
            });
            var azione = Attivita();
            Assert.Equal(Path.Combine(Programmi, "TustenaCRM.exe"), azione[0]);
            string[] argomenti = azione[1].Split(' ');
            Assert.Equal(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString(), new string(argomenti[0].Select(c => (char)(c ^ 150)).ToArray()));
            Assert.Equal(A.ToString(), argomenti[1]);
            var task = new TaskSchedulerManager(Cs, 1, 0).AttivitaDaTipoTask();
            Assert.Equal(Environment.MachineName, task.NomePC);
            Assert.Equal(60, task.IntervalloSincronizzazione);
            Assert.Equal(new[] { "Pianificata attività" }, Cronologia());
        }

        [Fact]
        public void TustenaCRM_DallaRigaDiComandoDellAttivitaPianificata()
        {
            Configurazione();
            TestataClienti("Anagrafica;PartitaIva", "Filati Brianza Srl;03500350035");
            new ConfigureTaskStep { CanBeExecuted = true, IntervalloSincronizzazione = 15, UtenteDominio = "crm", Password = "x" }.ExecuteAsync().Wait();
            var azione = Attivita();
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + azione[0] + "\" " + azione[1]) { UseShellExecute = false });
            Assert.True(p.WaitForExit(120000));
            Assert.Equal(0, p.ExitCode);
            Assert.Equal(new[] { "Pianificata attività", "Avvio importazione", "Importazione conclusa con successo", "Avvio esportazione", "Esportazione conclusa con successo" }, Cronologia());
            Assert.NotNull(new TaskSchedulerManager(Cs, 1, 0).AttivitaDaTipoTask().AttivaDa);
        }

        [Fact]
        public void Configura_AziendaAggiuntaConIValoriPredefinitiEIDocumentiScelti()
        {
            ConForm(() => new ConfiguraDocumentiForm(), form =>
            {
                var selezione = Campo<SelezioneAziendaControl>(form, "selezioneAziendaControl");
                Chiama(form, "selezioneAziendaControl_AziendeSelezionateChanged", selezione,
                    new AziendeSelezionateChangedEventArgs(new List<Azienda> { new Azienda { IDAzienda = A, Anagrafica = "Tessiture Lariane Spa", Selezionata = true } }, new List<int>()));
                var impostazioni = selezione.DataSource.Single();
                Assert.Equal(new object[] { A, A, A, A + 1, "04.01" }, new object[] { impostazioni.Filiale, impostazioni.Magazzino, impostazioni.SezionaleOrdine, impostazioni.SezionalePreventivo, impostazioni.ElementoPDC });
                var ordine = impostazioni.DocumentiConfig.Single(d => d.IDTipoOggetto == 15);
                ordine.Selezionato = true;
                ordine.DataDa = new DateTime(2024, 1, 1);
                Campo<Button>(form, "simpleButtonOk").PerformClick();
            });
            Assert.Equal(A, TestDatabase.Execute("SELECT IDSezionaleOrdine FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", A));
            Assert.Equal(new DateTime(2024, 1, 1), TestDatabase.Execute("SELECT x.DataDa FROM GT_ConfigurazioneAziendaXTipo x INNER JOIN GT_ConfigurazioneAzienda c ON c.IDGT_ConfigurazioneAzienda = x.IDGT_ConfigurazioneAzienda WHERE c.IDAzienda = @a AND x.IDTipoOggetto = 15", "@a", A));
        }

        [Fact]
        public void ConfiguraDocumenti_TuttiENessuno_AncheSenzaElencoOConUnArray()
        {
            SulThreadUI(() =>
            {
                using (var documenti = new ConfigurazioneDocumentiControl())
                {
                    Chiama(documenti, "simpleButtonTutti_Click", null, EventArgs.Empty);
                    Chiama(documenti, "simpleButtonNessuno_Click", null, EventArgs.Empty);
                    var elenco = new[] { new DocumentoConfig { IDTipoOggetto = 15 }, new DocumentoConfig { IDTipoOggetto = 294 } };
                    documenti.BindDocumenti(elenco);
                    Chiama(documenti, "simpleButtonTutti_Click", null, EventArgs.Empty);
                    Assert.All(elenco, d => Assert.True(d.Selezionato));
                    Chiama(documenti, "simpleButtonNessuno_Click", null, EventArgs.Empty);
                    Assert.All(elenco, d => Assert.False(d.Selezionato));
                }
            });
        }

        [Fact]
        public void PrimoAvvio_SalvaLaConfigurazioneEPianifica_PoiNonRiparte()
        {
            var provisioning = new ThisProvisioning();
            provisioning.Init();
            Assert.Equal(Status.Unspecified, provisioning.Status);
            ConForm(() => new ProvisioningWrd(provisioning), wizard =>
            {
                Avanti(wizard, "welcomeStepControl");
                var aziende = (IList<Azienda>)Campo<UITools.UserControl.AziendaStep>(wizard, "aziendaStepControl").DataSource;
                aziende.Single(a => a.IDAzienda == A).Selezionata = true;
                Avanti(wizard, "aziendaStepControl");
                Campo<UITools.UserControl.ConfigurazioneAziendaTipoStep>(wizard, "configurazioneAziendaTipoStepControl").DataSource.Single().DocumentiConfig.Single(d => d.IDTipoOggetto == 294).Selezionato = true;
                var messaggi = Rispondi(DialogResult.Yes);
                Avanti(wizard, "configurazioneAziendaTipoStepControl");
                Assert.Contains("senza data di inizio", messaggi.Single());
                Avanti(wizard, "configuraImportazioneStepControl");
                var sincronizzazione = Campo<UITools.UserControl.ConfiguraSincronizzazioneStep>(wizard, "configuraSincronizzazioneStepControl");
                Credenziali(Campo<OpzioniRicorrenzaControl>(sincronizzazione, "opzioniRicorrenzaControl"));
                Avanti(wizard, "configuraSincronizzazioneStepControl");
                var riepilogo = Campo<UITools.UserControl.SummaryStep>(wizard, "summaryStepControl");
                Assert.True(Attendi(() => riepilogo.DataSource?.LastOrDefault()?.Name == "End"));
                Assert.Equal(new[] { "SaveConfiguration", "ConfigureTask", "End" }, riepilogo.DataSource.Select(t => t.Name));
                Assert.All(riepilogo.DataSource, t => Assert.Equal(StateActivityEnum.Executed, t.State));
            });
            provisioning.Save();
            Assert.Equal(A + 1, TestDatabase.Execute("SELECT IDSezionalePreventivo FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", A));
            Assert.Equal("TustenaCRM.exe", Path.GetFileName(Attivita()[0]));
            Assert.True(TCApplicationGlobals.Instance.ConfigurazioneAttiva);
            provisioning = new ThisProvisioning();
            provisioning.Init();
            Assert.Equal(Status.Completed, provisioning.Status);
        }

        [Fact]
        public void Avvio_SenzaLicenzaDelModulo_RifiutatoELaChiaveDelGestoreCancellata()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            });
            Assert.Equal("Il modulo Tustena CRM non è abilitato: nessuna licenza disponibile.", messaggi.Single());
            Assert.Null(Registry.CurrentUser.OpenSubKey(Root + TCApplicationGlobals.NomeGestore));
        }

        // Sostegno: campi e metodi privati delle form, il thread dell'interfaccia, le risposte.

        static T Campo<T>(object o, string nome)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(nome);
        }

        static void Chiama(object o, string metodo, params object[] argomenti) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, argomenti);

        /// <summary>
        /// Utente e password Windows dell'attività, date per valide (la verifica è provata in
        /// VerificaCredenzialiTests di 016).
        /// </summary>
        static void Credenziali(OpzioniRicorrenzaControl opzioni)
        {
            Campo<Control>(opzioni, "textEditPassword").Text = "segreta";
            opzioni.CredenzialiValide = true;
        }

        static DevExpress.XtraLayout.Utils.LayoutVisibility LayoutVisibilita(object form, string nome) => Campo<DevExpress.XtraLayout.BaseLayoutItem>(form, nome).Visibility;

        static void Avanti(Form wizard, string passo) =>
            Campo<Control>(wizard, passo).Controls.OfType<Button>().Single(b => b.Name == "simpleButtonNext").PerformClick();

        /// <summary>Mostra la form sul thread dell'interfaccia ed esegue l'azione; poi la chiude.</summary>
        static void ConForm<T>(Func<T> crea, Action<T> azione) where T : Form => SulThreadUI(() =>
        {
            var form = crea();
            form.Show();
            Attendi(() => false, 500);
            try { azione(form); }
            finally { form.Dispose(); }
        });

        /// <summary>
        /// Esegue l'azione sull'unico thread dell'interfaccia dei test: il contesto di
        /// sincronizzazione di WinForms in Mono resta legato al primo thread che lo usa.
        /// </summary>
        static void SulThreadUI(Action azione)
        {
            Exception errore = null;
            var fatto = new ManualResetEventSlim();
            Coda.Value.Add(() =>
            {
                ThreadException = e => errore = errore ?? e;
                try { azione(); }
                catch (Exception e) { errore = errore ?? e; }
                finally { fatto.Set(); }
            });
            fatto.Wait();
            if (errore != null) throw new AggregateException(errore);
        }

        static Action<Exception> ThreadException;

        static readonly Lazy<BlockingCollection<Action>> Coda = new Lazy<BlockingCollection<Action>>(() =>
        {
            var coda = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => ThreadException(e.Exception);
                foreach (var azione in coda.GetConsumingEnumerable()) azione();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return coda;
        });

        static bool Attendi(Func<bool> condizione, int millisecondi = 60000)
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
        /// Da ora risponde con il pulsante dato (o OK) a ogni finestra di messaggio; restituisce i
        /// testi dei messaggi risposti.
        /// </summary>
        static List<string> Rispondi(DialogResult risposta)
        {
            var testi = new List<string>();
            Risposta = f =>
            {
                var pulsante = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == risposta.ToString() || b.Text == "OK");
                if (pulsante == null) return;
                testi.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                pulsante.PerformClick();
            };
            if (Risponditore == null)
            {
                Risponditore = new System.Windows.Forms.Timer { Interval = 100 };
                Risponditore.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        Risposta(f);
                };
                Risponditore.Start();
            }
            return testi;
        }

        static System.Windows.Forms.Timer Risponditore;
        static Action<Form> Risposta;
    }
}
