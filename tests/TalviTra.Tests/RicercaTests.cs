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
            "DELETE FROM Anagrafica WHERE IDAnagrafica IN (2711, 2712)", "DELETE FROM Funzione WHERE IDFunzione IN (29, 88)",
            "DELETE FROM TipoOggetto WHERE IDTipoOggetto IN (4, 131)", "DELETE FROM ConfigurazioneVendite WHERE IDAzienda = @I",
            "DELETE FROM Sezionale WHERE IDSezionale IN (@I, @L)", "DELETE FROM Oggetto WHERE IDAzienda = @I",
            "DELETE FROM DettaglioScadenza WHERE IDTestataScadenza = @I", "DELETE FROM TestataScadenza WHERE IDTestataScadenza = @I" };

        public RicercaTests()
        {
            Nuovo();
            Sql(Pulizia);
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (2711, 'Ferramenta Rossi')",
                "INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (2712, 'Bulloneria Bianchi')",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice) VALUES (2711, 2, @I, 'C001')",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice, BloccoEmissioneDoc) VALUES (2712, 2, @I, 'C002', 1)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (29, @T, 'Anagrafiche', GETDATE(), 1, 0)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (88, @T, 'Scadenze', GETDATE(), 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (4, 0, 'Documento', @T, 'Fattura', 0, 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (131, 0, 'Scadenza', @T, 'Scadenze', 0, 0, 0)",
                "INSERT INTO ConfigurazioneVendite (IDAzienda, FatturaPA_AllegaPDF) VALUES (@I, 0)",
                "INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (@I, GETDATE(), 0, @I, 1, 'Sede', 0)",
                "INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete) VALUES (@L, GETDATE(), 0, @L, 1, 'Lecco', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2711, 4, GETDATE(), GETDATE(), @I, @I, @T, @I, 1, 'Fattura', '7', 0)",
                "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (2712, 4, GETDATE(), GETDATE(), @I, @I, @T, @L, 1, 'Fattura', '8', 0)",
                "INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDAnagrafica_CF, IDTipoAnagrafica_CF, NumeroDocumento) VALUES (@I, @I, @I, 2711, 2, '7')",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, IDTipoPosizioneScadenza, IDTipoStatoScadenza) VALUES (2711, @I, 1, '2020-01-31', 100, 1, 1)",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, IDTipoPosizioneScadenza, IDTipoStatoScadenza) VALUES (2712, @I, 2, '2099-01-31', 100, 1, 1)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 4)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @L, 1, 4)",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 131)");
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
    }
}
