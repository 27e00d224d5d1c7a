using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Enterprise.Tests;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>
    /// Le ricerche (Trova) e le stampe della finestra principale. I clienti Ferramenta Rossi e Bulloneria
    /// Bianchi (bloccata), due fatture (tipo 4) nelle filiali Sede e Lecco, due rate del cliente (una
    /// scaduta, una no); le funzioni delle schede (29 anagrafiche, 88 scadenze) sono del gestore di prova.
    /// </summary>
    public class RicercaTests : IClassFixture<Ambiente>, IDisposable
    {
        const string TrovaClienti = "802a8bda-ddeb-405c-b220-491eb70624e3", Vendite = "843843f1-48e5-4d6e-9262-3139f8cf5904";
        static readonly string Report = Path.Combine(Path.GetDirectoryName(Cartella), "Report");

        static readonly string[] Pulizia = {
            "DELETE FROM XpoTask WHERE OID = '" + TrovaClienti + "'", "DELETE FROM AnagraficaPerTipo WHERE IDAzienda = @I",
            "DELETE FROM Anagrafica WHERE IDAnagrafica IN (2711, 2712, 2713)", "DELETE FROM Funzione WHERE IDFunzione IN (29, 88)",
            "DELETE FROM TipoOggetto WHERE IDTipoOggetto IN (3, 4, 16, 131)", "DELETE FROM Articolo WHERE IDAzienda = @I",
            "DELETE FROM TestataMovimentoContabile WHERE IDAzienda = @I", "DELETE FROM Gruppo WHERE IDGruppo = @I", "DELETE FROM ConfigurazioneVendite WHERE IDAzienda = @I",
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
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2711, 4, GETDATE(), GETDATE(), @I, @I, @T, @I, 1, 'Fattura', '7', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2712, 4, GETDATE(), GETDATE(), @I, @I, @T, @L, 1, 'Fattura', '8', 0)",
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
    }
}
