using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DMTStoragePanel;
using DMTStoragePanel.Configurations;
using DMTStoragePanel.Controls;
using DMTStoragePanel.Filters;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using Microsoft.Win32;
using Xunit;
using static Enterprise.Tests.Pannello;

namespace Enterprise.Tests
{
    public class PannelloTests
    {
        public PannelloTests() { Prepara(); }

        static RiepilogoGeneraleControl Riepilogo(MainForm f) => Campo<RiepilogoGeneraleControl>(f, "riepilogoGeneraleControl");

        /// <summary>Porta il fuoco della griglia del riepilogo sull'attività.</summary>
        static AttivitaArchiviazione Seleziona(RiepilogoGeneraleControl riepilogo, Guid id)
        {
            var griglia = Campo<GridView>(riepilogo, "gridViewRiepilogo");
            griglia.FocusedRowHandle = Enumerable.Range(0, griglia.RowCount).Single(r => ((AttivitaArchiviazione)griglia.GetRow(r)).IDDocumento == id);
            return (AttivitaArchiviazione)griglia.GetFocusedRow();
        }

        static int Conta(string sql, Guid id) => Convert.ToInt32(Valore(sql, "@Id", id));

        static int ContaAttivita(string condizione) => Convert.ToInt32(Valore("SELECT COUNT(*) FROM DMS_Documento WHERE IDFiliale = @A AND " + condizione, "@A", Azienda));

        static string[] AttivitaPianificate() => Directory.GetFiles(Path.Combine(Cartella, "TaskScheduler", "Lorbemex"), "*.xml").Select(File.ReadAllText).ToArray();

        [Fact]
        public void AvvioRifiutatoDalControlloDelModulo()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                typeof(MainForm).Assembly.GetType("DMTStoragePanel.Program").GetMethod("ThisApplicationRun", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            Assert.Equal(new[] { Resources.MsgModuloNAbilitato }, messaggi);
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\DMT Professional v3.9\DMTStoragePanel"));
        }

        [Fact]
        public void AvvioFuoriDalMenuRimandaAlMenu()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB and VBA Program Settings\DMT Professional v3.9\DMTStoragePanel");
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                messaggi = Rispondi(DialogResult.OK);
                typeof(MainForm).Assembly.GetType("DMTStoragePanel.Program").GetMethod("ThisApplicationRun", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            Assert.Equal(new[] { string.Format(Resources.EseguitoFuoriDaLorbemex, DMTApplicationGlobals.Instance.ProductNameVersion) }, messaggi);
        }

        [Fact]
        public void ProgressiviRegistriAvviaIlGestoreConIValoriDelMenu()
        {
            Sql("DELETE FROM Funzione WHERE IDFunzione = 258", "DELETE FROM TipoOggetto WHERE IDTipoOggetto = @A", "DELETE FROM Gestore WHERE IDGestore = @A",
                "DELETE FROM UtentePerFiliale WHERE IDFiliale = @A", "DELETE FROM AbilitaPerTipoOggettoPerUtente WHERE IDFiliale = @A",
                "INSERT INTO Gestore (IDGestore, Gestore) VALUES (@A, 'NumerazioneRegistri')",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@A, 0, 'NumerazionePerRegistro', @A, 'Numerazione registri', 0, 0, 0)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (258, @A, 'Progressivi registri', GETDATE(), 1, 0)",
                "INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (1, @A)", "INSERT INTO AbilitaPerTipoOggettoPerUtente (IDUtente, IDFiliale, IDAzione, IDTipoOggetto) VALUES (1, @A, 1, @A)");
            File.Copy(Path.Combine(Cartella, "StorageRun.exe"), Path.Combine(Cartella, "NumerazioneRegistri.EXE"), true);
            ConMainForm(f => Chiama(f, "barButtonProgressiviNumerazioneRegistri_ItemClick", null, null));
            Assert.Equal("NumerazioneRegistri.EXE\t", File.ReadLines(LogStorageRun).First());
            foreach (string valore in new[] { "Branch=Sede", "Caption=Progressivi registri", "FirmName=Archivi Srl", "IDFunction=258", "IDUser=1", "lIDBranch=" + Azienda, "lIDFirm=" + Azienda, "TableName=NumerazionePerRegistro" })
                Assert.Contains("\t" + valore + "\n", File.ReadAllText(LogStorageRun));
        }

        [Fact]
        public void NuovaAttivitaRifiutaUnTipoGiaPianificato()
        {
            Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Schedulato, DateTime.Now.AddDays(1));
            SulThreadUI(() =>
            {
                using (var form = new NuovaAttivitaForm())
                {
                    Assert.Equal("Esiste già un'attività pianificata per questo tipo di documento", ((EsitoValidazione)Chiama(form, "ValidaTipoOggettoPerCreazioneTask", TipoOggetto.GiornaleDiContabilità, DateTime.Now.AddDays(1).AddHours(2)))?.Descrizione);
                    Assert.Null(Chiama(form, "ValidaTipoOggettoPerCreazioneTask", TipoOggetto.StampaMastrini, DateTime.Now.AddDays(1)));
                }
            });
        }

        [Fact]
        public void MattonelleContanoLeAttivitaDelMesePerStato()
        {
            Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Archiviato, DateTime.Now);
            Attivita(TipoOggetto.RegistroIvaAcquisti, TipoStato.Interrotto, DateTime.Now);
            Attivita(TipoOggetto.FatturaImmediata, TipoStato.Schedulato, DateTime.Now);
            ConMainForm(f =>
            {
                var home = Campo<HomeTileControl>(f, "homeTileControl");
                home.ReloadData();
                var mese = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Func<string, string[]> testi = gruppo => Campo<TileGroup>(home, gruppo).Items.Single(t => (DateTime)t.Tag == mese).Elements.Select(e => e.Text).ToArray();
                Assert.Equal(new[] { ModelHelper.GetNomeMeseLocalizzato(mese.Month) + " " + mese.Year, "Attività eseguite: 2", "Attività interrotte: 1", "Documenti archiviati: 1" }, testi("tileGroupContabili"));
                Assert.Contains("Attività programmate: 1", testi("tileGroupVendite"));
                // L'ultima mattonella è il mese prossimo, l'ultimo che la ricerca comprende.
                foreach (var gruppo in new[] { "tileGroupContabili", "tileGroupVendite" })
                    Assert.Equal(mese.AddMonths(1), Campo<TileGroup>(home, gruppo).Items.Max(t => (DateTime)t.Tag));
            });
        }

        [Fact]
        public void RiepilogoMostraAttivitaLogDocumentiCollegatiEDettaglio()
        {
            var filtri = new FilterDocumentiVendite { IDAttivitaAzienda = Azienda, IDFiliale = Azienda, DataInizio = new DateTime(Anno, 1, 1), DataFine = new DateTime(Anno, 1, 31) };
            Guid id = Attivita(TipoOggetto.FatturaImmediata, TipoStato.Archiviato, DateTime.Now, filtri.Serialize()), figlio = Guid.NewGuid();
            Sql(new[] { "INSERT INTO DMS_Log (IDLog, Tipo, IDDocumento, Testo, Sorgente, DataOra) VALUES (@Log, 1, @Id, 'Archiviazione conclusa', 'StorageRun', GETDATE())",
                "INSERT INTO DMS_Documento (IDDocumento, Stato, IDTipoOggetto, DataCreazione, IDFiliale, Capogruppo, IDDocumentoCapogruppo, IDUtente) VALUES (@Figlio, 8, 107, GETDATE(), @A, 0, @Id, 1)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDDocumento, IDSezionale, IDUtenteUltimaVariazione, Numero, VirtualDelete) VALUES (@A, 107, GETDATE(), GETDATE(), @A, @A, @Figlio, 0, 1, '15', 0)" },
                "@Log", Guid.NewGuid(), "@Id", id, "@Figlio", figlio);
            ConMainForm(f =>
            {
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiVendita();
                var attivita = Seleziona(riepilogo, id);
                Chiama(riepilogo, "bindingSourceAttivita_CurrentChanged", Campo<BindingSource>(riepilogo, "bindingSourceAttivitaVendite"), EventArgs.Empty);
                Assert.Equal(TipoStatoAttivita.Eseguito, attivita.StatoAttivita);
                Assert.Equal("Archiviazione conclusa", attivita.Logs.Single().Testo);
                Assert.Equal("15", attivita.DocumentiCollegati.Single().Numero);
                using (var dettaglio = new DettaglioAttivitaForm(attivita))
                {
                    Assert.Equal("Fattura immediata - Dettaglio attività", dettaglio.Text);
                    dettaglio.Show();
                    Campo<SimpleButton>(dettaglio.Controls[0], "simpleButtonChiudi").PerformClick();
                    Assert.True(dettaglio.IsDisposed);
                }
            });
        }

        [Fact]
        public void EseguiGestioneDalPulsanteDelDocumentoCollegato()
        {
            Guid id = Attivita(TipoOggetto.FatturaImmediata, TipoStato.Archiviato, DateTime.Now);
            Sql(new[] { "DELETE FROM Funzione WHERE IDFunzione = @A", "DELETE FROM TipoOggetto WHERE IDTipoOggetto = @A", "DELETE FROM Gestore WHERE IDGestore = @A",
                "DELETE FROM UtentePerFiliale WHERE IDFiliale = @A", "DELETE FROM AbilitaPerTipoOggettoPerUtente WHERE IDFiliale = @A",
                "INSERT INTO Gestore (IDGestore, Gestore) VALUES (@A, 'Vendite2801')",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@A, 0, 'Oggetto', @A, 'Fattura', 0, 0, 0)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@A, @A, 'Fatture immediate', GETDATE(), 1, 0)",
                "INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (1, @A)", "INSERT INTO AbilitaPerTipoOggettoPerUtente (IDUtente, IDFiliale, IDAzione, IDTipoOggetto) VALUES (1, @A, 1, @A)",
                "INSERT INTO DMS_Documento (IDDocumento, Stato, IDTipoOggetto, DataCreazione, IDFiliale, Capogruppo, IDDocumentoCapogruppo, IDUtente) VALUES (@Figlio, 8, 107, GETDATE(), @A, 0, @Id, 1)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDDocumento, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Numero, VirtualDelete) VALUES (@A, 107, GETDATE(), GETDATE(), @A, @A, @Figlio, @A, 0, 1, '16', 0)" },
                "@Id", id, "@Figlio", Guid.NewGuid());
            File.Copy(Path.Combine(Cartella, "StorageRun.exe"), Path.Combine(Cartella, "Vendite2801.EXE"), true);
            ConMainForm(f =>
            {
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiVendita();
                Seleziona(riepilogo, id);
                var documenti = Campo<GridView>(riepilogo, "gridViewListaDocumenti");
                Assert.True(Attendi(() => documenti.RowCount == 1));
                // Il clic del mouse sul pulsante "..." della riga apre il menu, e da lì "Esegui gestione".
                var griglia = documenti.GridControl.Controls.OfType<DataGridView>().Single();
                var cella = griglia.GetCellDisplayRectangle(griglia.Columns["colEleButton"].Index, 0, false);
                var clic = new MouseEventArgs(MouseButtons.Left, 1, cella.X + cella.Width / 2, cella.Y + cella.Height / 2, 0);
                foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(griglia, new object[] { clic });
                var voci = (List<ToolStripItem>)typeof(BarItem).GetField("_viste", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Campo<BarItem>(riepilogo, "barButtonEseguiGestione"));
                voci.Single(v => v.Owner is ContextMenuStrip menu && menu.Visible).PerformClick();
            });
            Assert.Equal("Vendite2801.EXE\t", File.ReadLines(LogStorageRun).First());
            foreach (string valore in new[] { "Caption=Fatture immediate", "IDFunction=" + Azienda })
                Assert.Contains("\t" + valore + "\n", File.ReadAllText(LogStorageRun));
        }

        [Fact]
        public void NuovaAttivitaPerOgniTipoDiDocumento()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                using (var form = new NuovaAttivitaForm())
                {
                    form.Show();
                    var barra = Campo<NavBarControl>(form, "navBarNuovi");
                    foreach (var link in barra.Groups.SelectMany(g => g.ItemLinks).ToList())
                    {
                        barra.PerformClick(link);
                        Attendi(() => false, 100);
                    }
                    Attendi(() => false, 3000);
                    var tipi = Campo<Dictionary<TipoOggetto, IStorageSettings>>(form, "_DataSources");
                    Assert.Equal(16, tipi.Count);
                    // I filtri che l'utente indica nella form: mese di gennaio, periodo IVA e attività dell'azienda.
                    foreach (var settings in tipi.Values)
                    {
                        settings.Elabora = true;
                        foreach (var valore in new (string, object)[] { ("Dal", new DateTime(Anno, 1, 1)), ("Al", new DateTime(Anno, 1, 31)), ("IDMese", 1),
                            ("DataFiniIva", new DateTime(Anno, 1, 31)), ("IDPeriodoIva", Azienda), ("IDAttivitaAzienda", Azienda) })
                            settings.GetType().GetProperty(valore.Item1)?.SetValue(settings, valore.Item2);
                    }

                    messaggi = Rispondi(DialogResult.Yes);
                    bool valida = (bool)Chiama(form, "ValidateDocuments");
                    Assert.Empty(tipi.Values.SelectMany(t => t.Validazioni.Where(v => v.Tipo == LogEventType.Errore).Select(v => t.TipoOggetto + ": " + v.Descrizione)));
                    Assert.True(valida);
                    Chiama(form, "CreateDocuments", "utente", "password");
                }
            });
            Assert.Equal(Resources.CreazioneAttivitaConclusa, messaggi.Last());
            Assert.Equal(16, ContaAttivita("Capogruppo = 1 AND Stato = 2 AND Filtri IS NOT NULL"));
            Assert.Equal(16, AttivitaPianificate().Count(t => t.Contains("StorageRun.exe") && t.Contains("utente")));
        }

        [Fact]
        public void EseguiAdessoAvviaStorageRun()
        {
            Guid id = Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Schedulato, DateTime.Now.AddDays(1));
            ConMainForm(f =>
            {
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiContabili();
                Seleziona(riepilogo, id);
                riepilogo.EseguiAdesso();
                Assert.True(Attendi(() => File.Exists(LogStorageRun)));
            });
            Assert.Contains("StorageRun.exe\t", File.ReadAllText(LogStorageRun));
            Assert.Contains(" IDDOCUMENT=" + id + " USERID=sa", File.ReadAllText(LogStorageRun));
            Assert.Equal(1, Conta("SELECT COUNT(*) FROM DMS_Documento WHERE IDDocumento = @Id AND DataPianificazione < DATEADD(minute, 1, GETDATE())", id));
        }

        [Fact]
        public void InterrompiSegnaLAttivitaETogliePianificazioni()
        {
            Guid id = Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Schedulato, DateTime.Now);
            Sql(new[] { "INSERT INTO AttivitaPianificate (TipoAttivita, Nome, Attiva, AttivaDa, IDUtente, IntervalloSincronizzazione, IDRefAttivita, IDAzienda) VALUES (2, 'Prova', 1, GETDATE(), 1, 0, @Id, @A)" }, "@Id", id);
            ConMainForm(f =>
            {
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiContabili();
                Assert.Equal(TipoStatoAttivita.InEsecuzione, Seleziona(riepilogo, id).StatoAttivita);
                Rispondi(DialogResult.Yes);
                riepilogo.Interrompi();
                Assert.True(Attendi(() => Conta("SELECT COUNT(*) FROM DMS_Documento WHERE IDDocumento = @Id AND Stato = 12", id) == 1));
            });
            Assert.Equal(0, Conta("SELECT COUNT(*) FROM AttivitaPianificate WHERE IDRefAttivita = @Id", id));
        }

        [Fact]
        public void RipianificaRegistraUnaNuovaAttivitaPianificata()
        {
            Guid id = Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Interrotto, DateTime.Now.AddDays(-1));
            DateTime quando = DateTime.Today.AddDays(2).AddHours(10).AddMinutes(30);
            ConMainForm(f =>
            {
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiContabili();
                using (var form = new RipianificaForm(Seleziona(riepilogo, id)))
                {
                    form.Show();
                    Campo<DateEdit>(form, "dateEditData").DateTime = quando.Date;
                    Campo<TextEdit>(form, "textEditOra").Text = "10:30";
                    Campo<TextEdit>(form, "textEditPassword").Text = "password";
                    Campo<SimpleButton>(form, "simpleButtonOk").PerformClick();
                }
            });
            Assert.Equal(1, Conta("SELECT COUNT(*) FROM DMS_Documento WHERE IDDocumento = @Id AND Stato = 2", id));
            Assert.Equal(quando, Convert.ToDateTime(Valore("SELECT DataPianificazione FROM AttivitaPianificate WHERE IDRefAttivita = @Id", "@Id", id)));
            Assert.Single(AttivitaPianificate(), t => t.Contains("IDDOCUMENT=" + id));
        }

        [Fact]
        public void EliminaTogliePianificazioneLogEDocumento()
        {
            Guid id = Attivita(TipoOggetto.StampaMastrini, TipoStato.Schedulato, DateTime.Now.AddDays(1));
            Sql(new[] { "INSERT INTO DMS_Log (IDLog, Tipo, IDDocumento, Testo, Sorgente, DataOra) VALUES (@Log, 1, @Id, 'Pianificata', 'Pannello', GETDATE())" }, "@Log", Guid.NewGuid(), "@Id", id);
            ConMainForm(f =>
            {
                using (var context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
                    CreaAttivitaManager.Pianifica(context.DMS_Documenti.Find(id), "utente", "password");
                Assert.Single(AttivitaPianificate(), t => t.Contains("IDDOCUMENT=" + id));
                var riepilogo = Riepilogo(f);
                riepilogo.ShowDocumentiContabili();
                Seleziona(riepilogo, id);
                Rispondi(DialogResult.Yes);
                Chiama(f, "barButtonItemElimina_ItemClick", null, null);
            });
            Assert.Equal(0, Conta("SELECT COUNT(*) FROM DMS_Documento WHERE IDDocumento = @Id", id) + Conta("SELECT COUNT(*) FROM DMS_Log WHERE IDDocumento = @Id", id)
                + Conta("SELECT COUNT(*) FROM AttivitaPianificate WHERE IDRefAttivita = @Id", id));
            Assert.DoesNotContain(AttivitaPianificate(), t => t.Contains("IDDOCUMENT=" + id));
        }

        [Fact]
        public void OpzioniVerificanoFtpECctESalvanoLaConfigurazione()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                using (var form = new FormOpzioni())
                {
                    form.Show();
                    // Su disco locale il percorso resta un editor a una riga, anche se è l'ultimo della sua colonna.
                    Campo<RadioGroup>(form, "radioGroupStorageModality").EditValue = StorageModality.DMS24;
                    var percorso = Campo<ButtonEdit>(form, "buttonEditPath");
                    Assert.True(percorso.Visible && percorso.Height <= 2 * percorso.Font.Height, percorso.Bounds.ToString());
                    Campo<RadioGroup>(form, "radioGroupStorageModality").EditValue = StorageModality.CCT;
                    foreach (var tentativi in new[] { ("calcEditTentativi", "layoutControlItemNTentativi"), ("calcEditRitardo", "layoutControlItemRitardo") })
                    {
                        var editor = Campo<CalcEdit>(form, tentativi.Item1);
                        Assert.True(editor.Visible && editor.Height > 0 && editor.Height <= Campo<DevExpress.XtraLayout.LayoutControlItem>(form, tentativi.Item2).Height
                            && form.ClientRectangle.Contains(form.RectangleToClient(editor.RectangleToScreen(editor.ClientRectangle))), tentativi.Item1 + " " + editor.Bounds);
                    }
                    // Il numero di tentativi scritto abilita il ritardo mentre lo si scrive, prima di uscire dal campo.
                    var casella = Campo<CalcEdit>(form, "calcEditTentativi").Controls[0].Controls.OfType<TextBox>().Single();
                    casella.Focus();
                    casella.Text = "3";
                    Assert.True(Campo<CalcEdit>(form, "calcEditRitardo").Enabled);
                    // Un nome di host senza schema prende "ftp://", anche se contiene "ftp".
                    Campo<TextEdit>(form, "textEditHostFTP").Text = "ftpserver";
                    Assert.Equal("ftp://ftpserver", Campo<string>(form, "hostFtp"));
                    Campo<TextEdit>(form, "textEditHostFTP").Text = Environment.GetEnvironmentVariable("ENTERPRISE_FTP") ?? "ftp://127.0.0.1:2121";
                    Campo<TextEdit>(form, "textEditUserFTP").Text = "anonymous";
                    Campo<TextEdit>(form, "textEditUrlCCT").Text = Environment.GetEnvironmentVariable("ENTERPRISE_CCT") ?? "https://127.0.0.1:8443/cct";
                    Campo<TextEdit>(form, "textEditNomeUtenteCCT").Text = "utente";
                    Campo<TextEdit>(form, "textEditPasswordCCT").Text = "segreta";
                    messaggi = Rispondi(DialogResult.OK);
                    Chiama(form, "simpleButtonConnetti_Click", null, EventArgs.Empty);
                    Chiama(form, "simpleButtonConnettiCCT_Click", null, EventArgs.Empty);
                    Chiama(form, "simpleButtonSalva_Click", null, EventArgs.Empty);
                }
            });
            Assert.Equal(new[] { Resources.MessageVerificaConnessioneFTP, Resources.MessageVerificaConnessioneCCT }, messaggi);
            var configurazione = ConfigurationDMS.Create((string)Valore("SELECT Configurazioni FROM DMS_Configurazione WHERE IDAzienda = @A", "@A", Azienda));
            Assert.Equal((int)StorageModality.CCT, configurazione.StorageModality);
            Assert.Equal("utente", configurazione.UserNameCCT);
            Assert.Equal(40, Functions.CryptString(configurazione.SecurityTokenCct).Length);
        }

        [Fact]
        public void OpzioniPostelTipiDiDeliverySpuntatiNellaTendinaESalvati()
        {
            SulThreadUI(() =>
            {
                using (var form = new FormOpzioni())
                {
                    form.Show();
                    Campo<RadioGroup>(form, "radioGroupStorageModality").EditValue = StorageModality.Postel;
                    var tipi = Campo<PopupContainerEdit>(form, "popupContainerEditServiceType");
                    tipi.Controls.OfType<Button>().Single().PerformClick();
                    var tendina = (ToolStripDropDown)Campo<PopupContainerControl>(form, "popupContainerControlServiceType").Parent;
                    Assert.True(tendina.Visible);
                    var elenco = Campo<CheckedListBoxControl>(form, "checkedListBoxControlServiceType").Controls.OfType<CheckedListBox>().Single();
                    elenco.SetItemChecked(0, true);
                    elenco.SetItemChecked(2, true);
                    tendina.Close();
                    Attendi(() => !tendina.Visible, 1000);
                    Assert.False(tendina.Visible);
                    Assert.Equal("WEB,PEC", tipi.Text);
                    Chiama(form, "simpleButtonSalva_Click", null, EventArgs.Empty);
                }
            });
            var configurazione = ConfigurationDMS.Create((string)Valore("SELECT Configurazioni FROM DMS_Configurazione WHERE IDAzienda = @A", "@A", Azienda));
            Assert.Equal("WEB,PEC", configurazione.ServiceType);
        }

        [Fact]
        public void RegistroIvaConIlSezionaleDellaNumerazioneScelto()
        {
            var settings = new StorageSettingsDataRegistroIva(TipoOggetto.RegistroIvaVendite) { IDSezionaleNumerazioneRegistro = 7 };
            var filtro = (FilterRegistroIva)settings.ConvertToDocumentBase().Filtri;
            Assert.Equal(7, filtro.IDSezionaleNumerazioneRegistro);
        }

        [Fact]
        public void GiornaleSenzaEsercizioInCorsoConProgressiviAZero()
        {
            Sql("UPDATE Esercizio SET IDTipoEsercizio = 2 WHERE IDAzienda = @A");
            var settings = new StorageSettingsDataGiornale(TipoOggetto.GiornaleDiContabilità);
            using (var context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
                settings.ApplyDefault(context);
            // La finestra propone il primo esercizio dell'elenco.
            settings.IDEsercizio = Azienda;
            var filtro = (FilterGiornale)settings.ConvertToDocumentBase().Filtri;
            Assert.Equal((0, 0, 0m, 0m), (filtro.PaginaUltimaStampa, filtro.RigaUltimaStampa, filtro.TotaleDare, filtro.TotaleAvere));
        }

        [Fact]
        public void FiltroDelGiornaleValidatoSullEsercizio()
        {
            var filtro = new FilterGiornale { IDEsercizio = Azienda, DataInizio = new DateTime(Anno - 1, 12, 1), DataFine = new DateTime(Anno, 1, 31) };
            var esiti = new List<EsitoValidazione>();
            Assert.False(filtro.ValidateFilter(esiti));
            Assert.Contains(Resources.MessageDataInizioNoEsercizio, esiti.Select(e => e.Descrizione));
            filtro.DataInizio = new DateTime(Anno, 2, 1);
            Assert.False(filtro.ValidateFilter(esiti));
            Assert.Equal(new[] { Resources.MessageDataInizioSuperiore }, esiti.Select(e => e.Descrizione));
            filtro.DataInizio = new DateTime(Anno, 1, 1);
            Assert.True(filtro.ValidateFilter(esiti));
        }

        [Fact]
        public void MastriniPerRamoSenzaLimiteDiConto()
        {
            var settings = new StorageSettingsDataMastrini(TipoOggetto.StampaMastrini) { TipoCodice = TipoCodiceMastrini.Ramo, CodificaRamoDaStampare = "01", CodificaContoDaStampare = "01.001" };
            var filtro = (FilterMastrini)settings.ConvertToDocumentBase().Filtri;
            Assert.Equal("01", filtro.CodificaRamoDaStampare);
            Assert.Equal(string.Empty, filtro.CodificaContoDaStampareDa);
            Assert.Equal(string.Empty, filtro.CodificaContoDaStampareA);
        }

        [Fact]
        public void FiltroSenzaXmlDelTipoDellAttivita()
        {
            Assert.IsType<FilterRegistroIva>(new FilterFactory().Create(TipoOggetto.RegistroIvaVendite, (string)null));
            Assert.IsType<FilterDocumentiVendite>(new FilterFactory().Create(TipoOggetto.FatturaImmediata, (string)null));
        }

        [Fact]
        public void ComandiSeguonoLoStatoDellAttivitaSelezionata()
        {
            Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Interrotto, DateTime.Now.AddDays(-1));
            ConMainForm(f =>
            {
                Func<string> comandi = () => string.Concat(new[] { "barButtonItemEsegui", "barButtonItemElimina", "barButtonItemInterrompi", "barButtonItemRipianifica" }
                    .Select(n => Campo<BarButtonItem>(f, n).Enabled ? "1" : "0"));
                foreach (var caso in new[] { (TipoStatoAttivita.NonEseguito, "1100"), (TipoStatoAttivita.Eseguito, "0000"), (TipoStatoAttivita.InEsecuzione, "0010"), (TipoStatoAttivita.Interrotto, "0001") })
                {
                    Chiama(f, "RiepilogoGeneraleControl_RowActivitySelected", null, new RowActivitySelectedArgs(true, caso.Item1));
                    Assert.Equal(caso.Item2, comandi());
                }

                // Riletto l'elenco, sulla riga con il fuoco c'è la nuova attività: i comandi seguono lei.
                Chiama(f, "barButtonItemContabili_ItemClick", null, null);
                Assert.Equal("0001", comandi());
                Attivita(TipoOggetto.StampaMastrini, TipoStato.Schedulato, DateTime.Now.AddDays(1));
                Chiama(f, "barButtonItemAggiorna_ItemClick", null, null);
                Assert.Equal(TipoStatoAttivita.NonEseguito, Riepilogo(f).GetAttivitaSelezionata().StatoAttivita);
                Assert.Equal("1100", comandi());
            });
        }
    }
}
