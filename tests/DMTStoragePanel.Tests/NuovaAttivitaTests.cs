using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DMTStoragePanel;
using DMTStoragePanel.Controls;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using Xunit;
using static Enterprise.Tests.Pannello;

// Le classi di test condividono l'azienda di prova, che ognuna riprepara.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class NuovaAttivitaTests
    {
        public NuovaAttivitaTests() { Prepara(); }

        /// <summary>Sceglie nell'elenco dell'editor la voce col testo dato, come l'utente.</summary>
        static void Scegli(LookUpEdit editor, string voce)
        {
            var elenco = editor.Controls.OfType<ComboBox>().Single();
            Assert.Contains(voce, elenco.Items.Cast<string>());
            elenco.SelectedIndex = elenco.Items.IndexOf(voce);
            Attendi(() => false, 100);
        }

        static void Spunta(CheckEdit editor, bool valore) => editor.Controls.OfType<CheckBox>().Single().Checked = valore;

        static void Clic(NuovaAttivitaForm form, NavBarItem voce)
        {
            var barra = Campo<NavBarControl>(form, "navBarNuovi");
            barra.PerformClick(barra.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item == voce));
            Attendi(() => false, 200);
        }

        /// <summary>L'etichetta della voce nella barra, come la vede l'utente.</summary>
        static Label Etichetta(NuovaAttivitaForm form, NavBarItem voce) =>
            Campo<NavBarControl>(form, "navBarNuovi").Controls.OfType<Label>().Single(l => (l.Tag as NavBarItemLink)?.Item == voce);

        [Fact]
        public void RegistroIvaEDocumentiDiVenditaSceltiNellaFinestraCreatiEPianificati()
        {
            Guid pianificata = Attivita(TipoOggetto.RegistroIvaAcquisti, TipoStato.Schedulato, DateTime.Now.AddDays(1));
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                using (var form = new NuovaAttivitaForm())
                {
                    form.Show();
                    Attendi(() => false, 500);
                    foreach (var pulsante in new[] { "simpleButtonPianifica", "simpleButtonChiudi" })
                    {
                        var b = Campo<SimpleButton>(form, pulsante);
                        Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(b.RectangleToScreen(b.ClientRectangle))), pulsante);
                    }

                    var registri = Campo<NuovoRegistriIVAControl>(form, "nuovoRegistriIVAControl");
                    var acquisti = Campo<NavBarItem>(form, "navBarItemRegistroAcquisiti");
                    Clic(form, acquisti);
                    // La voce spuntata diventa subito grassetto e, già pianificata, rossa alla validazione, senza cliccarne un'altra.
                    Spunta(Campo<CheckEdit>(registri, "ElaboraCheckEdit"), true);
                    Assert.True(Etichetta(form, acquisti).Font.Bold);
                    Rispondi(DialogResult.OK);
                    Assert.False((bool)Chiama(form, "ValidateDocuments"));
                    Assert.Equal(Color.Red, Etichetta(form, acquisti).ForeColor);
                    Spunta(Campo<CheckEdit>(registri, "ElaboraCheckEdit"), false);
                    Assert.False(Etichetta(form, acquisti).Font.Bold);
                    Assert.Equal(Color.Black, Etichetta(form, acquisti).ForeColor);
                    Sql(new[] { "DELETE FROM DMS_Documento WHERE IDDocumento = @Id" }, "@Id", pianificata);
                    Clic(form, Campo<NavBarItem>(form, "navBarItemRegistroVendite"));
                    Spunta(Campo<CheckEdit>(registri, "ElaboraCheckEdit"), true);
                    Scegli(Campo<LookUpEdit>(registri, "lookUpEditPeriodoIva"), "Periodo");
                    Scegli(Campo<LookUpEdit>(registri, "lookUpEditAttivitaAzienda"), "Commercio");
                    Scegli(Campo<LookUpEdit>(registri, "lookUpEditFiliale"), "Sede");
                    Scegli(Campo<LookUpEdit>(registri, "lookUpEditMese"), ModelHelper.GetNomeMeseLocalizzato(1));
                    Spunta(Campo<CheckEdit>(registri, "StampaInterlineaCheckEdit"), true);

                    var vendite = Campo<NuovoDocumentiVenditaControl>(form, "nuovoDocumentiVenditaControl");
                    Clic(form, Campo<NavBarItem>(form, "navBarItemFatturaImmediata"));
                    // Le date Dal/Al stanno nella riga sotto il periodo IVA, accanto all'opzione "Data documento dal".
                    var periodo = Campo<LookUpEdit>(vendite, "lookUpEditPeriodoIva");
                    foreach (var data in new[] { "DataDocumentoDalDateEdit", "DataDocumentoAlDateEdit" })
                        Assert.True(Campo<DateEdit>(vendite, data).Top < periodo.Bottom + periodo.Height, data);
                    Spunta(Campo<CheckEdit>(vendite, "ElaboraCheckEdit"), true);
                    Scegli(Campo<LookUpEdit>(vendite, "lookUpEditAttivitaAzienda"), "Commercio");
                    Scegli(Campo<LookUpEdit>(vendite, "lookUpEditFiliale"), "Sede");
                    Scegli(Campo<LookUpEdit>(vendite, "lookUpEditSezionale"), "Tutti i sezionali");

                    messaggi = Rispondi(DialogResult.Yes);
                    var tipi = Campo<Dictionary<TipoOggetto, IStorageSettings>>(form, "_DataSources");
                    Assert.True((bool)Chiama(form, "ValidateDocuments"), string.Join("; ", tipi.Values.Where(t => t.Validazioni != null).SelectMany(t => t.Validazioni).Select(v => v.Descrizione)));
                    Assert.Equal("RegistroIvaVendite FatturaImmediata", string.Join(" ", tipi.Values.Where(t => t.Elabora).Select(t => t.TipoOggetto)));
                    Chiama(form, "CreateDocuments", "utente", "password");
                }
            });
            Assert.Equal(Resources.CreazioneAttivitaConclusa, messaggi.Last());
            ConMainForm(f =>
            {
                var riepilogo = Campo<RiepilogoGeneraleControl>(f, "riepilogoGeneraleControl");
                riepilogo.ShowDocumentiContabili();
                riepilogo.ShowDocumentiVendita();
                var contabili = ((IEnumerable<AttivitaArchiviazione>)Campo<BindingSource>(riepilogo, "bindingSourceAttivitaContabili").DataSource).ToList();
                Assert.Equal(TipoOggetto.RegistroIvaVendite, contabili.Single().IDTipoOggetto);
                Assert.Equal(TipoOggetto.FatturaImmediata, ((AttivitaArchiviazione)Campo<GridView>(riepilogo, "gridViewRiepilogo").GetRow(0)).IDTipoOggetto);
                using (var dettaglio = new DettaglioAttivitaForm(contabili.Single()))
                {
                    dettaglio.Show();
                    Attendi(() => false, 300);
                    Assert.Equal("-", Campo<TextEdit>(dettaglio.Controls[0], "TestoInterlineaTextEdit").Text);
                    var chiudi = dettaglio.Controls[0].Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<SimpleButton>().Single(b => b.Text == "Chiudi");
                    Assert.True(chiudi.Height == 18 && dettaglio.ClientRectangle.Contains(dettaglio.RectangleToClient(chiudi.RectangleToScreen(chiudi.ClientRectangle))), chiudi.Bounds.ToString());
                }
            });
        }

        [Fact]
        public void MastriniPerContoRestanoPerContoRispuntandoElabora()
        {
            SulThreadUI(() =>
            {
                using (var form = new NuovaAttivitaForm())
                {
                    form.Show();
                    Attendi(() => false, 500);
                    var mastrini = Campo<NuovoMastriniControl>(form, "nuovoMastriniControl");
                    Clic(form, Campo<NavBarItem>(form, "navBarItemStampaMastrini"));
                    var elabora = Campo<CheckEdit>(mastrini, "ElaboraCheckEdit");
                    Spunta(elabora, true);
                    Attendi(() => false, 500);
                    var tipo = Campo<RadioGroup>(mastrini, "radioGroupRamoConto");
                    tipo.SelectedIndex = 1;
                    Attendi(() => false, 100);
                    Assert.True(Campo<SearchLookUpEdit>(mastrini, "searchLookUpEditConto").Enabled);
                    Spunta(elabora, false);
                    Spunta(elabora, true);
                    Attendi(() => false, 300);
                    Assert.Equal(1, tipo.SelectedIndex);
                    Assert.True(Campo<SearchLookUpEdit>(mastrini, "searchLookUpEditConto").Enabled);
                    Assert.False(Campo<SearchLookUpEdit>(mastrini, "searchLookUpEditRamo").Enabled);
                }
            });
        }

        [Fact]
        public void RiepilogoDelMeseDellaMattonellaEStoricoDellAttivitaScelta()
        {
            var mese = new DateTime(Anno, DateTime.Today.Month, 1);
            Guid nelMese = Attivita(TipoOggetto.GiornaleDiContabilità, TipoStato.Archiviato, mese.AddDays(3)), altra = Attivita(TipoOggetto.StampaMastrini, TipoStato.Archiviato, mese.AddMonths(-1));
            Sql(new[] { "INSERT INTO DMS_Log (IDLog, Tipo, IDDocumento, Testo, Sorgente, DataOra) VALUES (@Log, 1, @Id, 'Giornale stampato', 'StorageRun', GETDATE())",
                "INSERT INTO DMS_Log (IDLog, Tipo, IDDocumento, Testo, Sorgente, DataOra) VALUES (@Log2, 1, @Altra, 'Mastrini stampati', 'StorageRun', GETDATE())" },
                "@Log", Guid.NewGuid(), "@Id", nelMese, "@Log2", Guid.NewGuid(), "@Altra", altra);
            ConMainForm(f =>
            {
                var home = Campo<HomeTileControl>(f, "homeTileControl");
                home.ReloadData();
                Campo<DevExpress.XtraEditors.TileGroup>(home, "tileGroupContabili").Items.Single(t => (DateTime)t.Tag == mese).PerformDoubleClick();
                var riepilogo = Campo<RiepilogoGeneraleControl>(f, "riepilogoGeneraleControl");
                var griglia = Campo<GridView>(riepilogo, "gridViewRiepilogo");
                Assert.True(Attendi(() => griglia.RowCount == 1));
                Assert.Equal(nelMese, ((AttivitaArchiviazione)griglia.GetRow(0)).IDDocumento);

                var storico = Campo<GridView>(riepilogo, "gridViewLog");
                Assert.True(Attendi(() => storico.RowCount == 1 && (string)storico.GetRowCellValue(0, "Testo") == "Giornale stampato"));
                griglia.ClearColumnsFilter();
                Assert.True(Attendi(() => griglia.RowCount == 2));
                griglia.FocusedRowHandle = Enumerable.Range(0, 2).Single(r => ((AttivitaArchiviazione)griglia.GetRow(r)).IDDocumento == altra);
                Assert.True(Attendi(() => (string)storico.GetRowCellValue(0, "Testo") == "Mastrini stampati"));
            });
        }
    }
}
