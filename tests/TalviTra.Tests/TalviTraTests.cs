using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Enterprise.Tests;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.VisualBasic;
using Lorbemex.UI.Kickstart;
using Microsoft.Win32;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    public class TalviTraTests : IClassFixture<Ambiente>
    {
        static readonly Type Program = typeof(KickstartFormFactory).Assembly.GetType("TalviTra.Program");
        static readonly Type Impostazioni = typeof(KickstartFormFactory).Assembly.GetType("TalviTra.Properties.Settings");
        static object Impostazione(string nome) => Impostazioni.GetProperty(nome).GetValue(Impostazioni.GetProperty("Default").GetValue(null));

        static DMTApplicationGlobals Globali => DMTApplicationGlobals.Instance;

        public TalviTraTests() => Nuovo();

        /// <summary>La conferma della maschera di accesso, gestita da Program come dopo KickstartCoordinator.Run.</summary>
        static LogonDialogOkEventArgs Accedi(string password = Password)
        {
            var args = new LogonDialogOkEventArgs();
            Globali.InitializeConnectionString();
            Chiama(Program, "KickstartCoordinator_LogonDialogOk", new LoginForm { TextLogin = Utente, TextPwd = password }, args);
            return args;
        }

        internal static void Login()
        {
            Globali.InitializeConnectionString();
            Globali.InitializeConnectionString(Utente, Password);
            Assert.Equal(DMTCredentialCheckStatus.Authenticated, Globali.CheckCredentials(Utente, Password));
        }

        /// <summary>La MainForm creata da Spring come in KickstartFormFactory; senza il Load, che rifiuta il database senza licenza, né il promemoria del backup.</summary>
        internal static MainForm Principale(bool conLoad = false)
        {
            var form = (MainForm)new KickstartFormFactory().CreateMainForm();
            if (!conLoad) form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Load");
            form.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Shown");
            form.Show();
            return form;
        }

        /// <summary>I passi di MainForm_Load dopo il controllo del database, nel loro ordine.</summary>
        internal static void Carica(MainForm form)
        {
            var g = Globali;
            VbLegacy.Initialize(Application.StartupPath, form, g.ConnectionString);
            Assert.True(g.CheckFiliale(g.GetSession()));
            Chiama(form, "NavBarControlInit", g.GetSession());
            foreach (string passo in new[] { "LoadImageLists", "SetBarButtons", "SetBarImages", "ShowFormTitle", "InsertRemoveSaldoConto" }) Chiama(form, passo);
            var dashboard = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
            dashboard.ReloadSettings(true, (DashboardAvailableControlCollection)Impostazione("AvailableControlsLeft"), (DashboardAvailableControlCollection)Impostazione("AvailableControlsRight"));
            dashboard.Refresh(new ArgumentDashboardControls(g.GetSession(), g.Utente, g.Utente.OID, g.Filiale.OID, g.Filiale.Attivita.Azienda, g.ConnectionString, Campo<Hashtable>(form, "DashboardImageList")));
            KickstartCoordinator.SplashForm.SafeClose();
            Chiama(form, "LoadUserSettings");
        }

        [Fact]
        public void Avvio_SecondaIstanzaEsceSubito_VecchioMenuConLUltimoUtente()
        {
            var istanza = new ApplicationInstance();
            Assert.False(istanza.IsPrevInstance(new Guid("CC1DEA27-3865-499A-A9B5-E2AFFC1648EE")));
            using (var seconda = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TalviTra.exe")) { UseShellExecute = false }))
            {
                bool uscita = seconda.WaitForExit(30000);
                if (!uscita) seconda.Kill();
                Assert.True(uscita && seconda.ExitCode == 0, "la seconda istanza non è uscita");
            }
            Program.GetField("applicationInstanceController").SetValue(null, istanza);

            Chiama(Program, "StartOldMenu");

            Assert.Equal("Lorbemex.exe\t/user:tt27 /pwd:prova", Avvio("Lorbemex.exe")[0]);
        }

        [Fact]
        public void Avvio_LicenzaAssente_DopoGestLicLAccessoERifiutato()
        {
            LogonDialogOkEventArgs args = null;
            List<string> messaggi = null;
            SulThreadUI(() => { messaggi = Rispondi(DialogResult.Yes); args = Accedi(); });

            Assert.True(args.ApplicationExit);
            Assert.Equal(2, messaggi.Count);
            Assert.Equal("GestLic.exe\t/UID:tt27/PWD:prova", Avvio("GestLic.exe")[0]);
            Assert.Null(Avvio("GDPRLog.exe", 0));
        }

        // Ogni controllo delle credenziali rimanda alla maschera di accesso, con il suo messaggio.
        [Theory]
        [InlineData("", "sbagliata", "Accesso negato, le credenziali inserite non sono valide!")]
        [InlineData("UPDATE Utente SET AccountBloccato = 1 WHERE IDUtente = @I", Password, "l'utente specificato risulta essere bloccato")]
        [InlineData("UPDATE Utente SET AccountDataFineValidita = '2001-01-01' WHERE IDUtente = @I", Password, "superata la data di fine validità")]
        [InlineData("INSERT INTO Semaforo (IDUtente, IDTipoOggetto, MachineID) VALUES (@I, 120, 'PC-MAGAZZINO')", Password, "L'utente tt27 risulta già attivo sul computer PC-MAGAZZINO")]
        [InlineData("DELETE FROM UtentePerFiliale WHERE IDUtente = @I", Password, "L'utente non ha filiali associate")]
        public void Accesso_CredenzialiNonValide_RitornaAllaMaschera(string sql, string password, string messaggio)
        {
            if (sql != "") Sql(sql);
            LogonDialogOkEventArgs args = null;
            List<string> messaggi = null;
            SulThreadUI(() => { messaggi = Rispondi(DialogResult.OK); args = Accedi(password); });

            Assert.True(args.BadCredentials);
            Assert.False(args.ApplicationExit);
            Assert.Contains(messaggio, Assert.Single(messaggi));
        }

        [Fact]
        public void Accesso_CambioPasswordObbligato_SpPasswordPoiGdprLog()
        {
            Sql("UPDATE Utente SET AccountObbligoCambioPassword = 1 WHERE IDUtente = @I");
            LogonDialogOkEventArgs args = null;
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.Yes, f =>
                {
                    var testi = new[] { "textOld", "textNew", "textConfirm" }.Select(c => Campo<Control>(f, c)).ToArray();
                    testi[0].Text = Password; testi[1].Text = testi[2].Text = "nuova27";
                    try { ((Button)f.AcceptButton).PerformClick(); }
                    finally { if (f.DialogResult != DialogResult.OK) f.Close(); }
                });
                args = Accedi();
            });

            Assert.False(args.BadCredentials);
            Assert.Contains("deve necessariamente cambiare la password", messaggi[0]);
            Assert.Equal("La password è stata aggiornata correttamente.", messaggi[1]);
            Assert.Equal(Xor("nuova27"), TestDatabase.Execute("SELECT Password FROM Utente WHERE IDUtente = @I AND AccountObbligoCambioPassword = 0", "@I", Id));
            Assert.Equal(Xor("Provider=SQLOLEDB.1;Persist Security Info=True;" + Globali.ConnectionString), Avvio("GDPRLog.exe")[0].Split('\t')[1]);
            // Una delle ultime tre password non si riusa.
            string esito = null;
            SulThreadUI(() => esito = new ChangePasswordForm().ChangePassword("nuova27", "nuova27", "nuova27"));
            Assert.StartsWith("Attenzione! È impossibile aggiornare la password", esito);
        }

        [Fact]
        public void TSID_DiUnAltroUtenteONonVerificato_NonSalvato()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                Login();
                foreach (string tsid in new[] { "TS-ALTRO", "TS-2701" })
                    using (var form = new TSIDForm { Connection = new System.Data.SqlClient.SqlConnection(Globali.ConnectionString), Username = Utente, TextTSID = tsid })
                    {
                        form.Show();
                        ((Button)form.AcceptButton).PerformClick();
                        Assert.False(form.Valid);
                    }
            });

            Assert.Contains("precedentemente associato ad un altro utente", messaggi[0]);
            Assert.Equal(2, messaggi.Count);
            Assert.Equal(DBNull.Value, TestDatabase.Execute("SELECT TeamSystemID FROM Utente WHERE IDUtente = @I", "@I", Id));
        }

        [Fact]
        public void MascheraDiAccesso_UltimoUtenteEAvvisoGdprAlSuoFianco()
        {
            SulThreadUI(() =>
            {
                using (var form = new LoginForm())
                {
                    form.Show();
                    Assert.True(Attendi(() => Application.OpenForms.OfType<GDPRDisclaimerForm>().Any()));
                    var avviso = Application.OpenForms.OfType<GDPRDisclaimerForm>().Single();
                    Assert.Equal(Utente, form.TextLogin);
                    Assert.InRange(avviso.PosX - form.Right, -1, 1);
                    avviso.Close();
                }
            });
        }

        [Fact]
        public void FinestraPrincipale_DatabaseSenzaLicenzaChiude_DietroIlControlloNavigatoreEFiliale()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                Login();
                var rifiutata = Principale(conLoad: true);
                Assert.True(Attendi(() => rifiutata.IsDisposed));
                Spring.Context.Support.ContextRegistry.GetContext().Dispose();

                var form = Principale();
                Carica(form);
                Assert.Equal(new[] { "Azienda", "Agenda", "Vendite", "Acquisti", "Contabilità", "Stampe", "Estensioni" },
                    Campo<NavBarControl>(form, "navBarControl").Groups.Cast<NavBarGroup>().Select(g => g.Caption));
                Assert.StartsWith("DMT Professional v3.9 - Officine Brembane srl [Sede] [tt27]", form.Text);
            });
            // La chiusura dal Load chiede conferma come ogni chiusura dell'utente.
            Assert.Equal(new[] { "Il database in uso non è valido per questa installazione. Rivolgersi all'amministratore.", "Confermare l'uscita dall'applicazione?" }, messaggi);
        }

        [Fact]
        public void Funzione_DallaBarraDiNavigazione_AvviaIlGestoreConISuoiValori()
        {
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Assert.True(Globali.CheckFiliale(Globali.GetSession()));
                var task = new Lorbemex.OBRAZO.Navigator.Task(Globali.GetSession()) { Description = "Fatture", Idfunzione = Fatture };
                Chiama(form, "TaskClicked", null, new TaskClickedEventArgs(task));
            });

            var avvio = Avvio("VENDITE27");
            foreach (string valore in new[] { "IDUser=2701", "UserName=tt27", "Password=" + Password, "lIDBranch=2701", "Branch=Sede", "FirmName=Officine Brembane srl", "IDFunction=2703", "Caption=Fatture" })
                Assert.Contains("\t" + valore, avvio);
        }

        [Fact]
        public void Funzione_DalMenuSenzaDiritti_Rifiutata()
        {
            Sql("DELETE FROM AbilitaPerTipoOggettoPerGruppo WHERE IDGruppo = @I");
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                Login();
                var form = Principale();
                Assert.True(Globali.CheckFiliale(Globali.GetSession()));
                Chiama(form, "StartFunction", Fatture);
            });

            Assert.Equal("Attenzione, non si possiedono i diritti per utilizzare l'applicazione Documenti.", Assert.Single(messaggi));
            Assert.Null(Avvio("VENDITE27", 1000));
        }

        [Fact]
        public void Menu_CambiaFiliale_TitoloERegistro()
        {
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Carica(form);
                Rispondi(DialogResult.OK, f =>
                {
                    var albero = Campo<TreeView>(Campo<object>(f, "treeView"), "_albero");
                    albero.ExpandAll();
                    albero.SelectedNode = albero.Nodes.Cast<TreeNode>().SelectMany(a => a.Nodes.Cast<TreeNode>()).SelectMany(a => a.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Lecco");
                    Campo<Button>(f, "okButton").PerformClick();
                });
                Chiama(form, "barButtonApriFiliale_ItemClick", null, null);
                Assert.Contains("Officine Brembane srl [Lecco]", form.Text);
            });
            using (var menu = Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\DMT Professional v3.9\MenuSettings"))
                Assert.Equal("2702", menu.GetValue("LASTBRANCH"));
        }

        [Fact]
        public void Menu_Esci_ChiedeConfermaESalvaLaDisposizione()
        {
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Carica(form);
                form.WindowState = FormWindowState.Normal;
                form.Bounds = new System.Drawing.Rectangle(20, 30, 900, 640);
                Rispondi(DialogResult.No);
                Chiama(form, "barButtonEsci_ItemClick", null, null);
                Assert.False(form.IsDisposed);
                var messaggi = Rispondi(DialogResult.Yes);
                Chiama(form, "barButtonEsci_ItemClick", null, null);
                Assert.True(Attendi(() => form.IsDisposed));
                Assert.Equal("Confermare l'uscita dall'applicazione?", Assert.Single(messaggi));
                Assert.Equal(900, Impostazione("FormMainWidth"));

                Spring.Context.Support.ContextRegistry.GetContext().Dispose();
                var riaperta = Principale();
                Chiama(riaperta, "LoadUserSettings");
                Assert.Equal(new System.Drawing.Size(900, 640), riaperta.Size);
            });
        }

        [Fact]
        public void Menu_StampantePerTipoOggetto_StampantiDellaPostazioneESalvataggio()
        {
            SulThreadUI(() =>
            {
                Login();
                Assert.True(Globali.CheckFiliale(Globali.GetSession()));
                using (var form = new SelectObjectTypePriterForm())
                {
                    form.Show();
                    var stampanti = Campo<DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox>(form, "repositoryItemImageComboBox1").Items;
                    Assert.Contains("Laser ufficio", stampanti.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => i.Description));
                    var riga = Campo<ArrayList>(form, "descrizioneRisorsaTipoOggettoArrayList").Cast<DescrizioneRisorsaTipoOggetto>().Single(d => d.IDTipoOggetto == Fatture);
                    riga.IDRisorsa = Id;
                    riga.NomeRisorsaLorbemex = "Laser ufficio";
                    riga.IsModified = true;
                    Chiama(form, "buttonOK_Click", null, EventArgs.Empty);
                }
            });
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM RisorsaXFilialeXTipoOggetto WHERE IDRisorsa = @I AND IDFiliale = @I AND IDTipoOggetto = @T", "@I", Id, "@T", Fatture)));
        }

        [Fact]
        public void Menu_AggiornamentiFacoltativi_AvviaDBUp()
        {
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Rispondi(DialogResult.OK, f => f.Controls.OfType<Button>().Single(b => b.Text == "Fine").PerformClick());
                Chiama(form, "barButtonOptionalUpgrades_ItemClick", null, null);
            });
            Assert.NotNull(Avvio("DBUp.exe"));
        }

        [Fact]
        public void Avvio_BackupVecchio_PropostoDMTBackupEChiusura()
        {
            var quando = DateTime.Now.AddDays(-10);
            string catalogo = new System.Data.SqlClient.SqlConnectionStringBuilder(TestDatabase.ConnectionString).InitialCatalog;
            TestDatabase.Execute("INSERT INTO msdb.dbo.backupset (database_name, backup_finish_date) VALUES (@db, @d)", "@db", catalogo, "@d", quando);
            try
            {
                List<string> messaggi = null;
                SulThreadUI(() =>
                {
                    messaggi = Rispondi(DialogResult.Yes);
                    Login();
                    var form = Principale();
                    Chiama(form, "MainForm_Shown", form, EventArgs.Empty);
                    Assert.True(form.IsDisposed);
                });
                Assert.Equal("L'ultimo backup del database non è recente. Avviare ora il programma di backup?", Assert.Single(messaggi));
                Assert.NotNull(Avvio("DMTBackup.exe"));
            }
            finally
            {
                TestDatabase.Execute("DELETE FROM msdb.dbo.backupset WHERE database_name = @db AND backup_finish_date < @d", "@db", catalogo, "@d", quando.AddMinutes(1));
            }
        }
    }
}
