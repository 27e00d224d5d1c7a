using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Enterprise.Tests;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Provisioning;
using TustenaCRMUI.UITools;
using TustenaCRMUI.Model;
using TustenaCRMUI.UITools.UserControl;
using Xunit;

namespace TustenaCRMUI.Tests
{
    /// <summary>Le griglie e gli elenchi delle finestre come li usa l'utente: righe aperte, spunte, elenchi a discesa.</summary>
    public partial class TustenaCRMUITests
    {
        static IEnumerable<Control> Discendenti(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Discendenti(f)));

        [Fact]
        public void UltimaImportazione_MessaggiSottoLeDueTestate()
        {
            TestataClienti("Anagrafica");
            TestDatabase.Execute(@"INSERT INTO TestataIE (IDTestataIE, TestataIE, ConfigurazioneTustena) VALUES (2, 'Ordini dal CRM', 1);
                INSERT INTO TestataIELog (IDTestataIELog, Tipo, IDTestataIE, Testo, Sorgente, DataOra, Descrizione) VALUES (@g, 2, 1, @t, 'Anagrafiche', GETDATE(), 'Riga 2'), (@h, 1, 2, @u, 'Ordini', GETDATE(), 'Riga 1')",
                "@g", Guid.NewGuid(), "@t", "<?xml version=\"1.0\"?><Log><Testo>Partita IVA mancante</Testo></Log>", "@h", Guid.NewGuid(), "@u", "<?xml version=\"1.0\"?><Log><Testo>Ordine importato</Testo></Log>");
            ConForm(() => new MainForm(), form =>
            {
                // Una finestra bassa: le testate aperte non ci stanno e la griglia ha la barra verticale.
                form.Height = 350;
                // I dati ricaricati (come dopo "Esegui") prima di aprire la scheda.
                Campo<DevExpress.XtraBars.BarItem>(form, "barButtonItemAggiornaCronologia").PerformClick();
                Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl").SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPageDetailImport");
                Attendi(() => false, 300);
                var testate = Campo<GridView>(form, "gridViewLastDetail");
                var griglie = Discendenti(Campo<GridControl>(form, "gridControlLastDetail")).OfType<GridControl>().Where(g => g.Visible).OrderBy(g => g.Top).ToList();
                Assert.True(griglie[0].Bottom <= griglie[1].Top, "i messaggi delle due testate si sovrappongono");
                var barra = griglie[0].Parent.Controls.OfType<VScrollBar>().Single(b => b.Visible);
                Assert.All(griglie, g => Assert.True(g.Right <= barra.Left, "i messaggi coprono la barra di scorrimento"));
                var dettagli = griglie.Select(g => (GridView)g.MainView).ToList();
                // L'ordine delle testate è quello in cui il database rende le righe del registro.
                var perTestata = Enumerable.Range(0, testate.RowCount).ToDictionary(r => (string)testate.GetRowCellValue(r, "Descrizione"), r => dettagli[r]);
                Assert.Equal(new[] { "Clienti dal CRM", "Ordini dal CRM" }, perTestata.Keys.OrderBy(k => k));
                Assert.Equal("Partita IVA mancante", perTestata["Clienti dal CRM"].GetRowCellValue(0, "Testo"));
                Assert.Equal("Ordine importato", perTestata["Ordini dal CRM"].GetRowCellValue(0, "Testo"));
                Assert.Equal(TipoDettagliUltimaImportazioneEnum.Error, perTestata["Clienti dal CRM"].GetRowCellValue(0, "Tipo"));
            });
        }

        /// <summary>Un clic del mouse sulla casella della prima colonna della riga dell'azienda.</summary>
        static void Spunta(AziendaStep passo, string azienda)
        {
            var griglia = Discendenti(passo).OfType<DataGridView>().Single();
            var cella = griglia.GetCellDisplayRectangle(0, Enumerable.Range(0, griglia.RowCount).Single(r => (string)griglia.Rows[r].Cells[1].FormattedValue == azienda), false);
            var clic = new MouseEventArgs(MouseButtons.Left, 1, cella.X + cella.Width / 2, cella.Y + cella.Height / 2, 0);
            foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(griglia, new object[] { clic });
            Attendi(() => false, 100);
        }

        /// <summary>La seconda azienda di ConfiguraAziendeTests, con un secondo mastro dei clienti.</summary>
        static void SecondaAzienda()
        {
            new ConfiguraAziendeTests();
            TestDatabase.Execute("INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, ElementoPDC) VALUES (3512, 3511, 6, '04.03', 'Clienti UE')");
        }

        /// <summary>
        /// Sceglie l'azienda nel suo elenco come l'utente; controlla i cinque elenchi delle impostazioni (filiali, magazzini,
        /// sezionali degli ordini e dei preventivi, mastri): per la seconda azienda sceglie il secondo mastro.
        /// </summary>
        static void ScegliAziende(Control selezione, Control impostazioni)
        {
            Func<Control, ComboBox> elenco = c => Discendenti(c).OfType<ComboBox>().First();
            Action<ComboBox, string> scegli = (c, voce) => { c.SelectedIndex = c.Items.IndexOf(voce); Attendi(() => false, 200); };
            var elenchi = new[] { "FilialeComboBoxEdit", "MagazzinoComboBoxEdit", "SezionaleOrdineComboBoxEdit", "SezionalePreventivoComboBoxEdit", "ElementoPDCComboBoxEdit" }.Select(n => elenco(Campo<Control>(impostazioni, n))).ToList();
            scegli(elenco(selezione), "Tessiture Lariane Spa");
            Assert.Equal("Como|Centrale|Ordini CRM|Preventivi CRM|Clienti Italia", string.Join("|", elenchi.Select(c => string.Join(",", c.Items.Cast<string>()))));
            scegli(elenco(selezione), "Seterie Comasche Srl");
            Assert.Equal("Lecco||||Clienti esteri,Clienti UE", string.Join("|", elenchi.Select(c => string.Join(",", c.Items.Cast<string>()))));
            scegli(elenchi[4], "Clienti UE");
        }

        [Fact]
        public void Wizard_AziendaSpuntataTornandoIndietro_ConfigurataConISuoiElenchi()
        {
            SecondaAzienda();
            var provisioning = new ThisProvisioning();
            provisioning.Init();
            ConForm(() => new ProvisioningWrd(provisioning), wizard =>
            {
                var messaggi = Rispondi(DialogResult.OK);
                Avanti(wizard, "welcomeStepControl");
                var passo = Campo<AziendaStep>(wizard, "aziendaStepControl");
                Spunta(passo, "Tessiture Lariane Spa");
                Avanti(wizard, "aziendaStepControl");
                Campo<Control>(wizard, "configurazioneAziendaTipoStepControl").Controls.OfType<Button>().Single(b => b.Name == "simpleButtonPrevius").PerformClick();
                Spunta(passo, "Seterie Comasche Srl");
                Avanti(wizard, "aziendaStepControl");
                Assert.Equal(new[] { "Seterie Comasche Srl", "Tessiture Lariane Spa" }, Campo<ConfigurazioneAziendaTipoStep>(wizard, "configurazioneAziendaTipoStepControl").DataSource.Select(a => a.Descrizione));
                Avanti(wizard, "configurazioneAziendaTipoStepControl");
                var importazione = Campo<ConfiguraImportazioneStep>(wizard, "configuraImportazioneStepControl");
                ScegliAziende(Campo<Control>(importazione, "selezioneAziendaControl"), Campo<Control>(importazione, "importazioneSettingsControl"));
                Assert.Equal(new[] { "04.03", "04.01" }, importazione.DataSource.Select(a => a.ElementoPDC));
                Assert.Empty(messaggi);
            });
        }

        [Fact]
        public void Wizard_AltraFilialeSceltaNellElenco_SalvataConIlSuoMagazzinoEISuoiSezionali()
        {
            TestDatabase.Execute(@"INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@a + 2, GETDATE(), 'Varese', @a, 1, 0);
                INSERT INTO Magazzino (IDMagazzino, Magazzino, IDFiliale) VALUES (@a + 2, 'Varese', @a + 2);
                INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, VirtualDelete, IDTipoOggetto)
                    VALUES (@a + 2, GETDATE(), 0, @a + 2, 1, 'Ordini Varese', 0, 15), (@a + 3, GETDATE(), 0, @a + 2, 1, 'Preventivi Varese', 0, 294)", "@a", A);
            var provisioning = new ThisProvisioning();
            provisioning.Init();
            ConForm(() => new ProvisioningWrd(provisioning), wizard =>
            {
                Avanti(wizard, "welcomeStepControl");
                ((IList<Azienda>)Campo<AziendaStep>(wizard, "aziendaStepControl").DataSource).Single(a => a.IDAzienda == A).Selezionata = true;
                Avanti(wizard, "aziendaStepControl");
                Avanti(wizard, "configurazioneAziendaTipoStepControl");
                var filiali = Discendenti(Campo<Control>(Campo<ConfiguraImportazioneStep>(wizard, "configuraImportazioneStepControl"), "importazioneSettingsControl"))
                    .OfType<DevExpress.XtraEditors.GridLookUpEdit>().Single(e => e.Name == "FilialeComboBoxEdit").Controls.OfType<ComboBox>().Single();
                filiali.SelectedIndex = filiali.Items.IndexOf("Varese");
                Avanti(wizard, "configuraImportazioneStepControl");
                Credenziali(Campo<OpzioniRicorrenzaControl>(Campo<ConfiguraSincronizzazioneStep>(wizard, "configuraSincronizzazioneStepControl"), "opzioniRicorrenzaControl"));
                Avanti(wizard, "configuraSincronizzazioneStepControl");
                var riepilogo = Campo<SummaryStep>(wizard, "summaryStepControl");
                Assert.True(Attendi(() => riepilogo.DataSource?.LastOrDefault()?.Name == "End"));
            });
            Assert.Equal(new object[] { A + 2, A + 2, A + 2, A + 3 }, new[] { "IDFiliale", "IDMagazzino", "IDSezionaleOrdine", "IDSezionalePreventivo" }
                .Select(c => TestDatabase.Execute("SELECT " + c + " FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", A)));
        }

        [Fact]
        public void Configura_ElenchiDellaSecondaAzienda_SceltaSalvata()
        {
            SecondaAzienda();
            ConForm(() => new ConfiguraDocumentiForm(), form =>
            {
                Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup").SelectedTabPageIndex = 1;
                ScegliAziende(Campo<Control>(form, "selezioneAziendaControl"), Campo<Control>(form, "importazioneSettingsControl"));
                Campo<Button>(form, "simpleButtonOk").PerformClick();
            });
            Assert.Equal("04.03", TestDatabase.Execute("SELECT ElementoPDC FROM GT_ConfigurazioneAzienda WHERE IDAzienda = 3511"));
        }
    }
}
