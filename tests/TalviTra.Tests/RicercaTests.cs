using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>
    /// Le ricerche (Trova) e le stampe della finestra principale. I clienti Ferramenta Rossi e Bulloneria
    /// Bianchi (bloccata), il fornitore Rossetti Forniture, un articolo, due fatture (tipo 4) nelle filiali
    /// Sede e Lecco, una fattura d'acquisto, una registrazione contabile, due rate del cliente (una scaduta,
    /// una no) e una del fornitore; il gruppo di tt27 vede questi tipi nella Sede (le fatture anche a Lecco).
    /// Le funzioni delle schede (29 anagrafiche, 88 scadenze) sono del gestore di prova.
    /// </summary>
    public class RicercaTests : IClassFixture<Ambiente>, IDisposable
    {
        const string TrovaClienti = "802a8bda-ddeb-405c-b220-491eb70624e3", Vendite = "843843f1-48e5-4d6e-9262-3139f8cf5904";
        static readonly string Report = Path.Combine(Path.GetDirectoryName(Cartella), "Report");

        static readonly string[] Pulizia = {
            "DELETE FROM XpoTask WHERE OID = '" + TrovaClienti + "'", "DELETE FROM AnagraficaPerTipo WHERE IDAzienda = @I",
            "DELETE FROM Anagrafica WHERE IDAnagrafica IN (2711, 2712, 2713)", "DELETE FROM Funzione WHERE IDFunzione IN (29, 88)",
            "DELETE FROM TipoOggetto WHERE IDTipoOggetto IN (3, 4, 16, 131)", "DELETE FROM Articolo WHERE IDAzienda = @I",
            "DELETE FROM TestataMovimentoContabile WHERE IDAzienda = @I", "DELETE FROM Gruppo WHERE IDGruppo = @I",
            "DELETE FROM ElementoPDC WHERE IDElementoPDC = 2711", "DELETE FROM ContoPDC WHERE IDContoPDC = 2711",
            "DELETE FROM PianoDeiConti WHERE IDPianoDeiConti = 2711", "DELETE FROM Esercizio WHERE IDEsercizio = 2711", "DELETE FROM ConfigurazioneVendite WHERE IDAzienda = @I",
            "DELETE FROM Sezionale WHERE IDSezionale IN (@I, @L)", "DELETE FROM Oggetto WHERE IDAzienda = @I",
            "DELETE FROM DettaglioScadenza WHERE IDTestataScadenza IN (@I, @L)", "DELETE FROM TestataScadenza WHERE IDAzienda = @I" };

        public RicercaTests()
        {
            Nuovo();
            Sql(Pulizia);
            Sql("INSERT INTO Gruppo (IDGruppo, Gruppo) VALUES (@I, 'Amministrazione')",
                "INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (2711, 'Ferramenta Rossi')",
                "INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (2712, 'Bulloneria Bianchi')",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice) VALUES (2711, 2, @I, 'C001')",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice, BloccoEmissioneDoc) VALUES (2712, 2, @I, 'C002', 1)",
                "INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (2713, 'Rossetti Forniture')",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice) VALUES (2713, 3, @I, 'F001')",
                "INSERT INTO Articolo (IDArticolo, IDAzienda, CodiceArticolo, Articolo) VALUES (2711, @I, 'VITE-M6', 'Vite M6')",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (29, @T, 'Anagrafiche', GETDATE(), 1, 0)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (88, @T, 'Scadenze', GETDATE(), 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (4, 0, 'Documento', @T, 'Fattura', 0, 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (3, 0, 'Documento', @T, 'Fattura acquisto', 0, 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (16, 0, 'Registrazione', @T, 'Registrazione contabile', 0, 0, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (131, 0, 'Scadenza', @T, 'Scadenze', 0, 0, 0)",
                "INSERT INTO ConfigurazioneVendite (IDAzienda, FatturaPA_AllegaPDF) VALUES (@I, 0)",
                "INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (@I, GETDATE(), 0, @I, 1, 'Sede', 0)",
                "INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (@L, GETDATE(), 0, @L, 1, 'Lecco', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2711, 4, '2024-05-10', GETDATE(), @I, @I, @T, @I, 1, 'Fattura', '7', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2712, 4, '2024-05-11', GETDATE(), @I, @I, @T, @L, 1, 'Fattura', '8', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2713, 3, GETDATE(), GETDATE(), @I, @I, @T, @I, 1, 'Fattura acquisto', '9', 0)",
                "INSERT INTO TestataMovimentoContabile (IDTestataMovimentoContabile, IDAzienda, IDSezionale, IDTipoOggetto, DataRegistrazione, NumeroRegistrazione, NumeroDocumento, IDFiliale) VALUES (2711, @I, @I, 16, GETDATE(), 1, '7', @I)",
                "INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDAnagrafica_CF, IDTipoAnagrafica_CF, ScadenzaAttivaPassiva, NumeroDocumento) VALUES (@L, @I, @I, 2713, 3, 1, '9')",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, IDTipoPosizioneScadenza, IDTipoStatoScadenza) VALUES (2713, @L, 1, '2020-02-28', 50, 1, 1)",
                "INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDAnagrafica_CF, IDTipoAnagrafica_CF, NumeroDocumento) VALUES (@I, @I, @I, 2711, 2, '7')",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, IDTipoPosizioneScadenza, IDTipoStatoScadenza) VALUES (2711, @I, 1, '2020-01-31', 100, 1, 1)",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, IDTipoPosizioneScadenza, IDTipoStatoScadenza) VALUES (2712, @I, 2, '2099-01-31', 100, 1, 1)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 4)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @L, 1, 4)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 131)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 3)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 16)");
        }

        public void Dispose()
        {
            Sql(Pulizia);
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Sezione, false);
            if (Directory.Exists(Report)) Directory.Delete(Report, true);
        }

        const string Sezione = @"Software\VB and VBA Program Settings\DMT Professional v3.9\DMT Professional v3.9VENDITE27";

        /// <summary>I valori che il menu lascia al gestore per aprire un elemento (la sezione Client del suo avvio).</summary>
        static string[] Scheda(params string[] nomi)
        {
            using (var chiave = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Sezione))
                return nomi.Select(n => Convert.ToString(chiave?.GetValue(n))).ToArray();
        }

        static void Login() => Chiama(typeof(TalviTraTests), "Login");
        static MainForm Principale() => (MainForm)Chiama(typeof(TalviTraTests), "Principale", false);
        static void Carica(MainForm form) => Chiama(typeof(TalviTraTests), "Carica", form);

        /// <summary>La ricerca aperta dalla finestra (come da Home_FindTaskClicked), a ricerca finita.</summary>
        static T Trova<T>(MainForm form, string oid) where T : Control
        {
            var task = new Lorbemex.OBRAZO.Navigator.Task(DMTApplicationGlobals.Instance.GetSession()) { OID = new Guid(oid), Description = "Trova" };
            Chiama(form, "Home_FindTaskClicked", null, new TaskClickedEventArgs(task));
            return Finita((T)Campo<Dictionary<string, IMenuLoadableControl>>(form, "menuControls")[typeof(T).Name].Control);
        }

        static T Finita<T>(T ricerca) where T : Control
        {
            var lavoro = (System.ComponentModel.BackgroundWorker)typeof(Lorbemex.OBRAZO.UI.AsyncListControl).GetField("backgroundWorker", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ricerca);
            Assert.True(Attendi(() => ricerca.Enabled && !lavoro.IsBusy));
            Application.DoEvents();
            return ricerca;
        }

        static GridControl Griglia(Control c) => c.Controls.OfType<GridControl>().Single();

        static List<string> Colonna(Control c, string campo)
        {
            var vista = (GridView)Griglia(c).MainView;
            return Enumerable.Range(0, vista.RowCount).Select(r => Convert.ToString(vista.GetRowCellValue(r, campo))).ToList();
        }

        /// <summary>Il doppio clic dell'utente su una riga: il puntatore sulla cella, poi il gestore della griglia.</summary>
        static void DoppioClic(Control ricerca, string gestore, int riga)
        {
            var griglia = Griglia(ricerca);
            var vista = (GridView)griglia.MainView;
            vista.FocusedRowHandle = riga;
            var celle = Campo<DataGridView>(vista, "_griglia");
            var cella = celle.GetCellDisplayRectangle(0, riga, false);
            Cursor.Position = celle.PointToScreen(new System.Drawing.Point(cella.X + cella.Width / 2, cella.Y + cella.Height / 2));
            Chiama(ricerca, gestore, griglia, EventArgs.Empty);
        }

        [Fact]
        public void Trova_ClientiDallaBarraDiNavigazione_ApreLaSchedaNelGestore()
        {
            Sql("INSERT INTO XpoTask (OID, Description, ImageResourceName, Menu, Position) VALUES ('" + TrovaClienti + "', 'Trova clienti', 'IDI_NOTASK_ICON', '" + Vendite + "', 1)");
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Carica(form);
                var gruppo = Campo<NavBarControl>(form, "navBarControl").Groups["navBar" + Vendite];
                var collegamenti = gruppo.ControlContainer.Controls.OfType<GroupLinkTask>().Single();
                Chiama(collegamenti, "findGrid_DoubleClick", null, EventArgs.Empty);

                var clienti = Finita((FindCliente)Campo<Dictionary<string, IMenuLoadableControl>>(form, "menuControls")["FindCliente"].Control);
                Assert.True(clienti.Visible);
                Assert.Equal(new[] { "Ferramenta Rossi" }, Colonna(clienti, "Denominazione"));
                DoppioClic(clienti, "gridCustomers_DoubleClick", 0);
            });

            Assert.Contains("\tIDFunction=29", Avvio("VENDITE27"));
            Assert.Equal(new[] { "2711", "2", "2" }, Scheda("IDField", "IDTipoAnagrafica", "Modality"));
        }
    
        // Ogni ricerca della finestra si apre dal suo task e mostra le righe della sua vista.
        [Theory]
        [InlineData("58b32504-effd-49d3-ab77-24d976f563c1", typeof(FindDocumento), "Numero", "8|7")]
        [InlineData("d113dfef-1cd4-4af1-a97b-f0efaa9d8354", typeof(FindDocumentoAcquisti), "Numero", "9")]
        [InlineData("5d4e9c29-2784-4ea5-94ec-dc25b707190a", typeof(FindFornitori), "Denominazione", "Rossetti Forniture")]
        [InlineData("7c17364b-bcf5-49b8-b504-fb38f84cb0e7", typeof(FindArticolo), "Descrizione", "Vite M6")]
        [InlineData("253f8b2e-aaea-4e9b-ac4c-679df64bbd1a", typeof(FindRegistrazioneContabile), "NumeroDocumento", "7")]
        [InlineData("7805ca39-095c-42e2-8c05-fe53e55c5e12", typeof(FindScadenza), "DataScadenza", "2020-01-31")]
        [InlineData("053e15ac-4a2c-4e21-abd3-21598efde5f7", typeof(FindScadenzaAcquisti), "DataScadenza", "2020-02-28")]
        public void Trova_OgniRicerca_MostraLeRigheDellaSuaVista(string oid, Type ricerca, string campo, string attese)
        {
            List<string> righe = null;
            SulThreadUI(() =>
            {
                Login();
                var form = Principale();
                Carica(form);
                var controllo = (Control)typeof(RicercaTests).GetMethod("Trova", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).MakeGenericMethod(ricerca).Invoke(null, new object[] { form, oid });
                righe = Colonna(controllo, campo).Select(v => DateTime.TryParse(v, out var d) ? d.ToString("yyyy-MM-dd") : v).ToList();
            });
            Assert.Equal(attese.Split('|'), righe);
        }
    
        /// <summary>La finestra caricata con, come a fine Load, il cambio di gruppo che mostra la home del gruppo.</summary>
        static MainForm Caricata()
        {
            Login();
            var form = Principale();
            Carica(form);
            Campo<NavBarControl>(form, "navBarControl").ActiveGroupChanged += (s, e) => Chiama(form, "navBarControl_ActiveGroupChanged", s, e);
            return form;
        }

        const string ReportVendite = "7a02a9dd-40b2-4e75-9fc1-81e9d05ef313", ReportContabilita = "2996b411-a317-4fa5-9085-6179eaefc1fb";

        /// <summary>
        /// La pagina dei report come AnalisiHome la crea e reportsControl_ItemClick la ricarica per la
        /// sottocategoria scelta nel gruppo Stampe, con il report scelto nell'elenco.
        /// </summary>
        static ReportHome Stampe(string sottocategoria, string report)
        {
            Login();
            Assert.True(DMTApplicationGlobals.Instance.CheckFiliale(DMTApplicationGlobals.Instance.GetSession()));
            var home = new ReportHome();
            new Form { Controls = { home } }.Show();
            home.SubCategoryGuid = new Guid(sottocategoria);
            home.Reload();
            var elenco = Campo<DevExpress.XtraEditors.ImageListBoxControl>(home, "imageListBoxControl1");
            elenco.SelectedIndex = ((System.Collections.IEnumerable)elenco.DataSource).Cast<Lorbemex.OBRAZO.Navigator.Task>().ToList().FindIndex(t => t.Description == report);
            return home;
        }

        static void Modello(string nome)
        {
            Directory.CreateDirectory(Report);
            File.WriteAllText(Path.Combine(Report, nome), "");
        }

        /// <summary>Il titolo e il testo dell'anteprima aperta (poi chiusa), o null.</summary>
        static string Anteprima()
        {
            var anteprima = Application.OpenForms.OfType<ReportPreviewForm>().SingleOrDefault();
            if (anteprima == null) return null;
            var testo = anteprima.Text + "|" + string.Join("|", anteprima.Controls.OfType<DevExpress.XtraEditors.LabelControl>().Select(l => l.Text));
            anteprima.Close();
            return testo;
        }

        static void Clic(Control c, string pulsante) => Campo<DevExpress.XtraEditors.SimpleButton>(c, pulsante).PerformClick();

        [Fact]
        public void Stampe_ReportVendite_AnteprimaConNomeEPeriodo()
        {
            Modello("AvvioFatturatoClienteConMarginalita.rpt");
            string anteprima = null;
            SulThreadUI(() =>
            {
                var home = Stampe(ReportVendite, "Marginalità per Cliente");
                Campo<DevExpress.XtraEditors.DateEdit>(home, "_dtPickerDa").EditValue = new DateTime(2026, 3, 1);
                Clic(home, "simpleButtonPreview");
                anteprima = Anteprima();
            });
            Assert.Equal("AvvioFatturatoClienteConMarginalita|Report: " + Path.Combine(Report, "AvvioFatturatoClienteConMarginalita.rpt")
                + "\nPeriodo: " + new DateTime(2026, 3, 1).ToString("d") + " - " + DateTime.Today.ToString("d") + "\nConto: 0", anteprima);
        }

        [Fact]
        public void Stampe_Mastrino_ContoSceltoDalPianoDeiConti()
        {
            Modello("AvvioContabilitaMastrino.rpt");
            Sql("INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio, Esercizio) VALUES (2711, @I, 1, '2026')",
                "INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC, PianoDeiConti) VALUES (2711, 2711, 1, 'Piano 2026')",
                "INSERT INTO ContoPDC (IDContoPDC, ContoPDC) VALUES (2711, 'Banca Popolare')",
                "INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, IDContoPDC) VALUES (2711, 2711, 1, '18.01.001', 2711)");
            string anteprima = null, conto = null;
            SulThreadUI(() =>
            {
                var home = Stampe(ReportContabilita, "Mastrino");
                Rispondi(DialogResult.OK, f =>
                {
                    var griglia = f.Controls.OfType<GridControl>().Single();
                    Application.DoEvents();
                    ((GridView)griglia.MainView).FocusedRowHandle = 0;
                    ((Button)f.AcceptButton).PerformClick();
                });
                var pdc = Campo<DevExpress.XtraEditors.ButtonEdit>(home, "buttonEditPDC");
                Chiama(home, "buttonEditPDC_Properties_ButtonPressed", pdc, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(pdc.Properties.Buttons[0]));
                conto = Convert.ToString(pdc.EditValue);
                Clic(home, "simpleButtonPreview");
                anteprima = Anteprima();
            });
            Assert.Equal("18.01.001 - Banca Popolare", conto);
            Assert.EndsWith("\nConto: 2711", anteprima);
        }

        // Ogni controllo dei parametri ferma la stampa con il suo messaggio, prima del caricamento del report.
        [Theory]
        [InlineData(ReportVendite, "Marginalità per Cliente", true, "L'intervallo di date inserito non è corretto.")]
        [InlineData(ReportContabilita, "Mastrino", false, "Inserire un valore nel campo Conto")]
        [InlineData(ReportVendite, "Marginalità per Cliente", false, "Report non trovato.")]
        public void Stampe_ParametriNonValidiOModelloAssente_MessaggioESenzaAnteprima(string sottocategoria, string report, bool dateInvertite, string messaggio)
        {
            List<string> messaggi = null;
            string anteprima = "";
            SulThreadUI(() =>
            {
                var home = Stampe(sottocategoria, report);
                if (dateInvertite) Campo<DevExpress.XtraEditors.DateEdit>(home, "_dtPickerDa").EditValue = DateTime.Today.AddDays(1);
                messaggi = Rispondi(DialogResult.OK);
                Clic(home, "simpleButtonPreview");
                anteprima = Anteprima();
            });
            Assert.Equal(messaggio, Assert.Single(messaggi));
            Assert.Null(anteprima);
        }

        [Fact]
        public void Stampe_UtenteSenzaReportVendite_PulsantiSpentiEAvviso()
        {
            Sql("UPDATE Utente SET NoReportVendite = 1 WHERE IDUtente = @I");
            try
            {
                SulThreadUI(() =>
                {
                    var home = Stampe(ReportVendite, "Marginalità per Cliente");
                    Assert.False(Campo<DevExpress.XtraEditors.SimpleButton>(home, "simpleButtonPreview").Enabled);
                    Assert.False(Campo<DevExpress.XtraEditors.SimpleButton>(home, "simpleButtonPrint").Enabled);
                    Assert.True(Campo<DevExpress.XtraEditors.LabelControl>(home, "labelControlWarning").Visible);
                });
            }
            finally { Sql("UPDATE Utente SET NoReportVendite = 0 WHERE IDUtente = @I"); }
        }
    
        // I filtri della ricerca clienti: tipo di vista (bloccati/non bloccati/tutti), testo libero con '*', lettera dell'indice.
        [Theory]
        [InlineData("bloccati", null, null, "Bulloneria Bianchi")]
        [InlineData("tutti", "*bianchi", null, "Bulloneria Bianchi")]
        [InlineData("tutti", null, "barButtonF", "Ferramenta Rossi")]
        [InlineData("tutti", "Rossi", null, "")]
        public void TrovaClienti_Filtri_VistaTestoEIndice(string vista, string testo, string lettera, string attesi)
        {
            List<string> righe = null;
            SulThreadUI(() =>
            {
                var form = Caricata();
                var clienti = Trova<FindCliente>(form, TrovaClienti);
                Campo<DevExpress.XtraBars.BarEditItem>(clienti, "barEditViewTypeCombo").EditValue = vista;
                Finita(clienti);
                if (testo != null) Campo<DevExpress.XtraBars.BarEditItem>(clienti, "barEditSearchFieldText").EditValue = testo;
                if (lettera != null) Campo<DevExpress.XtraBars.BarButtonItem>(clienti, lettera).PerformClick();
                righe = Colonna(Finita(clienti), "Denominazione");
            });
            Assert.Equal(attesi.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries), righe);
        }

        [Fact]
        public void TrovaDocumenti_DocumentoDiUnAltraFiliale_AvvisoInveceDellApertura()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                var documenti = Trova<FindDocumento>(Caricata(), "58b32504-effd-49d3-ab77-24d976f563c1");
                messaggi = Rispondi(DialogResult.OK);
                DoppioClic(documenti, "gridControlMain_DoubleClick", 0);
                Assert.Null(Avvio("VENDITE27", 0));
                DoppioClic(documenti, "gridControlMain_DoubleClick", 1);
            });
            Assert.Equal("Attenzione! Per aprire il documento selezionato occorre essere attivi sulla Filiale da cui è stato generato (Lecco)", Assert.Single(messaggi));
            Assert.Contains("\tIDFunction=" + Fatture, Avvio("VENDITE27"));
            Assert.Equal(new[] { "2711", "2" }, Scheda("IDField", "Modality"));
        }

        [Fact]
        public void TrovaClienti_Stampa_AnteprimaDellaGriglia()
        {
            string anteprima = null;
            SulThreadUI(() =>
            {
                var clienti = Trova<FindCliente>(Caricata(), TrovaClienti);
                Rispondi(DialogResult.OK, f =>
                {
                    try { anteprima = f.GetType().Name + " " + (Campo<PrintPreviewControl>(f, "_anteprima").Document != null); }
                    finally { f.Close(); }
                });
                Campo<DevExpress.XtraBars.BarButtonItem>(clienti, "barButtonItemPrint").PerformClick();
            });
            Assert.Equal("PrintPreviewFormEx True", anteprima);
        }

        [Fact]
        public void TrovaClienti_DisposizioneDellaGriglia_SalvataAllaChiusuraERiapplicata()
        {
            var impostazioni = (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("TalviTra.Properties.Settings").GetProperty("Default").GetValue(null);
            try
            {
                SulThreadUI(() =>
                {
                    var form = Caricata();
                    var clienti = Trova<FindCliente>(form, TrovaClienti);
                    Campo<DevExpress.XtraGrid.Columns.GridColumn>(clienti, "colCodice").Visible = false;
                    Campo<DevExpress.XtraGrid.Columns.GridColumn>(clienti, "colDenominazione").Width = 333;
                    Rispondi(DialogResult.Yes);
                    form.Close();
                    Assert.True(form.IsDisposed);

                    Spring.Context.Support.ContextRegistry.GetContext().Dispose();
                    clienti = Trova<FindCliente>(Caricata(), TrovaClienti);
                    Assert.False(Campo<DevExpress.XtraGrid.Columns.GridColumn>(clienti, "colCodice").Visible);
                    Assert.Equal(333, Campo<DevExpress.XtraGrid.Columns.GridColumn>(clienti, "colDenominazione").Width);
                });
            }
            finally
            {
                var vuota = new System.Xml.XmlDocument();
                vuota.LoadXml("<View />");
                impostazioni["DxGridControlFindCliente"] = vuota;
                impostazioni.Save();
            }
        }
    
        [Fact]
        public void TrovaScadenze_RateNonScadute_AperteNellaFunzioneDelleScadenze()
        {
            List<string> date = null;
            SulThreadUI(() =>
            {
                var scadenze = Trova<FindScadenza>(Caricata(), "7805ca39-095c-42e2-8c05-fe53e55c5e12");
                Campo<DevExpress.XtraBars.BarEditItem>(scadenze, "barEditViewTypeCombo").EditValue = "nonscadute";
                date = Colonna(Finita(scadenze), "DataScadenza").Select(d => DateTime.Parse(d).ToString("yyyy-MM-dd")).ToList();
                DoppioClic(scadenze, "gridControlMain_DoubleClick", 0);
            });
            Assert.Equal(new[] { "2099-01-31" }, date);
            Assert.Contains("\tCaption=Scadenze", Avvio("VENDITE27"));
            Assert.Equal(new[] { Id.ToString() }, Scheda("IDField"));
        }
    }
}
