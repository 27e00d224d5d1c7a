using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>
    /// I grafici dell'analisi (andamento del fatturato e dell'ordinato) aperti dal menu Grafici della
    /// finestra principale, sui documenti di prova dell'azienda: quest'anno una fattura accompagnatoria
    /// a Rossi (1000 netto, 1220 lordo), una immediata a Bianchi (500/610) e una nota di credito a Rossi
    /// (100/122); l'anno scorso una accompagnatoria a Bianchi (300/366); quest'anno un ordine di Rossi.
    /// </summary>
    public class GraficiTests : IClassFixture<Ambiente>, IDisposable
    {
        static readonly int Anno = DateTime.Today.Year;

        static readonly string[] Pulizia = {
            "DELETE FROM RigaDocumento WHERE IDOggetto BETWEEN 27101 AND 27109", "DELETE FROM Oggetto WHERE IDOggetto BETWEEN 27101 AND 27109",
            "DELETE FROM ValoriOggettoPerTipo0072 WHERE IDOggetto BETWEEN 27101 AND 27109", "DELETE FROM ValoriOggettoPerTipo006B WHERE IDOggetto BETWEEN 27101 AND 27109",
            "DELETE FROM ValoriOggettoPerTipo000B WHERE IDOggetto BETWEEN 27101 AND 27109", "DELETE FROM AnagraficaPerTipo WHERE IDAnagrafica IN (27101, 27102)",
            "DELETE FROM Anagrafica WHERE IDAnagrafica IN (27101, 27102)", "DELETE FROM Comune WHERE IDComune IN (27101, 27102)",
            "DELETE FROM Provincia WHERE IDProvincia IN (27101, 27102)", "DELETE FROM Regione WHERE IDRegione IN (27101, 27102)",
            "DELETE FROM Nazione WHERE IDNazione IN (27101, 27102)", "DELETE FROM Zona WHERE IDZona IN (27101, 27102)",
            "DELETE FROM RaggruppamentoFatturato WHERE IDRaggruppamentoFatturato IN (27101, 27102)",
            "DELETE FROM CategoriaMerceologica WHERE IDCategoriaMerceologica IN (27101, 27102)", "DELETE FROM Articolo WHERE IDArticolo IN (27101, 27102)" };

        public GraficiTests()
        {
            // Le due voci della categoria Grafici del navigatore, che l'elenco dell'analisi mostra.
            var session = new DevExpress.Xpo.Session { ConnectionString = Enterprise.Tests.TestDatabase.ConnectionString };
            var categoria = new Guid("190BB99B-FCDC-4249-BCD9-F4DA4407A882");
            if (session.GetObjectByKey<Lorbemex.OBRAZO.Navigator.TaskCategory>(categoria) == null)
            {
                var grafici = new Lorbemex.OBRAZO.Navigator.TaskCategory(session) { OID = categoria, Description = "Grafici", ImageResourceName = "IDI_NOTASK_ICON", Position = 6000 };
                grafici.Save();
                foreach (var (oid, nome, posizione) in new[] { ("fac32477-c328-4412-8028-dd3faae51714", "Andamento fatturato", 100), ("46c289eb-bf17-436a-85e6-b2f8c1883aa4", "Andamento ordinato", 200) })
                {
                    var task = new Lorbemex.OBRAZO.Navigator.Task(session) { OID = new Guid(oid), Description = nome, ImageResourceName = "IDI_NOTASK_ICON", Position = posizione };
                    task.TaskCategories.Add(grafici);
                    task.Save();
                }
            }
            Nuovo();
            Sql(Pulizia);
            Sql("UPDATE Utente SET NoGrafici = 0 WHERE IDUtente = @I",
                "INSERT INTO Regione (IDRegione, Regione) VALUES (27101, 'Lombardia'), (27102, 'Campania')",
                "INSERT INTO Provincia (IDProvincia, IDRegione, Provincia, NomeProvincia) VALUES (27101, 27101, 'BG', 'Bergamo'), (27102, 27102, 'NA', 'Napoli')",
                "INSERT INTO Comune (IDComune, IDProvincia, Comune) VALUES (27101, 27101, 'Zogno'), (27102, 27102, 'Pozzuoli')",
                "INSERT INTO Nazione (IDNazione, Nazione, MembroCEE, AreaSepa) VALUES (27101, 'Italia', 1, 1), (27102, 'Francia', 1, 1)",
                "INSERT INTO Zona (IDZona, Zona) VALUES (27101, 'Nord'), (27102, 'Sud')",
                "INSERT INTO RaggruppamentoFatturato (IDRaggruppamentoFatturato, RaggruppamentoFatturato) VALUES (27101, 'Mensile'), (27102, 'Trimestrale')",
                "INSERT INTO CategoriaMerceologica (IDCategoriaMerceologica, CategoriaMerceologica) VALUES (27101, 'Utensili'), (27102, 'Minuteria')",
                "INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, IDComune) VALUES (27101, 'Rossi spa', 27101), (27102, 'Bianchi srl', 27102)",
                "INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda, Codice) VALUES (27101, 2, @I, 'C1'), (27102, 2, @I, 'C2')",
                "INSERT INTO Articolo (IDArticolo, IDAzienda, Articolo, IDCategoriaMerceologica, CodiceReparto, ClassificazioneArticolo, CategoriaFiscale, TipoProdotto) " +
                    "VALUES (27101, @I, 'Trapano', 27101, 1, 'Elettroutensili', 'Beni', 'Prodotto finito'), (27102, @I, 'Viti', 27102, 2, 'Ferramenta', 'Merci', 'Materia prima')");
            Documento(27101, 114, new DateTime(Anno, 3, 10), "0072", "C1", "Rossi spa", "Grossisti", 27101, 1000, 1220, "(27101, 600, 732, 1, 1), (27102, 400, 488, 1, 1)");
            Documento(27102, 107, new DateTime(Anno, 1, 1), "006B", "C2", "Bianchi srl", "Dettaglianti", 27102, 500, 610, "(27102, 500, 610, 1, 1)");
            Documento(27103, 11, new DateTime(Anno, 3, 20), "000B", "C1", "Rossi spa", "Grossisti", 27101, 100, 122, "(27101, 100, 122, 1, 1)");
            Documento(27104, 114, new DateTime(Anno - 1, 12, 31, 18, 0, 0), "0072", "C2", "Bianchi srl", "Dettaglianti", 27102, 300, 366, "(27102, 300, 366, 1, 1)");
            // Ordine: 10 trapani per 1000, 4 evasi; 5 confezioni di viti per 250, tutte evase.
            Documento(27105, 15, new DateTime(Anno, 2, 1), null, "C1", "Rossi spa", "Grossisti", 27101, 0, 0, "(27101, 1000, 1220, 10, 4), (27102, 250, 305, 5, 5)");
        }

        public void Dispose() => Sql(Pulizia);

        static void Documento(int id, int tipo, DateTime data, string valori, string codice, string cliente, string categoria, int luogo, decimal netto, decimal lordo, string righe)
        {
            using (var c = new System.Data.SqlClient.SqlConnection(Enterprise.Tests.TestDatabase.ConnectionString))
            {
                c.Open();
                var sql = new List<string> {
                    "INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Numero, VirtualDelete) VALUES (@o, @t, @d, @d, @I, @I, 1, 1, '1', 0)",
                    "INSERT INTO RigaDocumento (IDOggetto, IDTipoOggetto, IDArticolo, ImportoNettoIVA, ImportoLordoIVA, Quantita, QuantitaEvasa) VALUES " + righe.Replace("(", "(@o, @t, ") };
                if (valori != null)
                    sql.Add("INSERT INTO ValoriOggettoPerTipo" + valori + " (IDOggetto, IDTipoOggetto, Nom_codice, Nom_ragione_sociale_o_cognome, Nom_categoria_anagrafica, Link_Nom_nazione, Link_Nom_zona, Link_Nom_raggrup_fatturato, Tot_imponibile_naz, Tot_documento_naz) " +
                            "VALUES (@o, @t, @c, @n, @g, @l, @l, @l, @netto, @lordo)");
                foreach (string s in sql)
                    using (var cmd = new System.Data.SqlClient.SqlCommand(s, c))
                    {
                        foreach (var p in new (string, object)[] { ("@o", id), ("@t", tipo), ("@d", data), ("@I", Id), ("@c", codice), ("@n", cliente), ("@g", categoria), ("@l", luogo), ("@netto", netto), ("@lordo", lordo) })
                            cmd.Parameters.AddWithValue(p.Item1, p.Item2);
                        cmd.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>Dal menu Grafici della finestra principale (caricata come dopo il Load): il pannello dell'analisi con il grafico scelto.</summary>
        static T Apri<T>(string voce) where T : DevExpress.XtraEditors.XtraUserControl
        {
            TalviTraTests.Login();
            var form = TalviTraTests.Principale();
            TalviTraTests.Carica(form);
            Campo<NavBarControl>(form, "navBarControl").ActiveGroupChanged +=
                (NavBarGroupEventHandler)Delegate.CreateDelegate(typeof(NavBarGroupEventHandler), form, "navBarControl_ActiveGroupChanged");
            Campo<BarButtonItem>(form, voce).PerformClick();
            var chartHome = Assert.IsType<AnalisiHome>(Campo<object>(form, "currentHomeControl")).ChartHome;
            var grafico = Campo<T>(chartHome, typeof(T) == typeof(AndamentoFatturato) ? "andamentoFatturatoHome" : "andamentoOrdinatoHome");
            Assert.True(Campo<DevExpress.XtraTab.XtraTabControl>(chartHome, "xtraTabControl").SelectedTabPage.Controls.Contains(grafico));
            Caricato(grafico);
            return grafico;
        }

        /// <summary>Attende la fine del caricamento (la barra torna attiva).</summary>
        static void Caricato(object grafico) =>
            Assert.True(Attendi(() => Campo<BarManager>(grafico, "barManager").Items.Cast<BarItem>().All(i => i.Enabled)));

        /// <summary>Imposta un editor della barra come l'utente (per indice nella sua lista, o il valore) e attende il nuovo caricamento.</summary>
        static void Scegli(object grafico, string editor, object valore)
        {
            var item = Campo<BarEditItem>(grafico, editor);
            item.EditValue = valore is int i ? ((RepositoryItemImageComboBox)item.Edit).Items[i].Value : valore;
            Caricato(grafico);
        }

        /// <summary>I punti delle due serie (periodo 1, periodo 2) come "argomento=valore".</summary>
        static string[][] Serie(object grafico) =>
            Campo<ChartControl>(grafico, "chartControl").Series.Cast<Series>()
                .Select(s => s.Points().Select(p => p.Key + "=" + p.Value).OrderBy(x => x).ToArray()).ToArray();

        [Fact]
        public void AndamentoFatturato_DalMenu_PerCategoriaClienteNettoIVAnellAnnoCorrente()
        {
            SulThreadUI(() =>
            {
                var grafico = Apri<AndamentoFatturato>("barButtonItemAndamentoFatturato");

                Assert.Equal("Anno corrente", Campo<BarEditItem>(grafico, "barEditPeriodo").EditValue.ToString());
                Assert.Equal("Fatturato netto IVA", Campo<BarEditItem>(grafico, "barEditRisultato").EditValue.ToString());
                Assert.Equal(new[] { new[] { "Dettaglianti=500", "Grossisti=900" }, new string[0] }, Serie(grafico));
                // Gli editor della seconda riga hanno le larghezze dei loro collegamenti (243, 216, 162), non quella predefinita,
                // e «Cliente : Categoria» ci sta intero accanto al pulsante della lista.
                var editori = grafico.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<System.Windows.Forms.ToolStrip>())
                    .Single(t => t.Text == "Analisi").Items.OfType<System.Windows.Forms.ToolStripControlHost>().Select(h => h.Control).ToArray();
                Assert.Equal(new[] { 243, 216, 162 }, editori.Select(e => e.Width));
                var visualizza = editori[0];
                Assert.True(System.Windows.Forms.TextRenderer.MeasureText(visualizza.Text, visualizza.Font).Width + 20 < visualizza.Width, visualizza.Text);
            });
        }

        [Fact]
        public void AndamentoOrdinato_DalMenu_EvasoEDaEvaderePerArticolo()
        {
            SulThreadUI(() =>
            {
                var grafico = Apri<AndamentoOrdinato>("barButtonItemAndamentoOrdinato");
                Scegli(grafico, "barEditVisualizza", 5);

                var risultato = Campo<BarEditItem>(grafico, "barEditRisultato");
                Assert.Equal(new[] { "Trapano=400", "Viti=250" }, Serie(grafico)[0]);
                risultato.EditValue = ((RepositoryItemImageComboBox)risultato.Edit).Items[1].Value;
                Assert.Equal(new[] { "Trapano=600", "Viti=0" }, Serie(grafico)[0]);
            });
        }

        // Ogni raggruppamento del fatturato sull'anno corrente: netto IVA, lordo dove è il solo risultato (regione, totale).
        [Theory]
        [InlineData(1, "Francia=500", "Italia=900")]
        [InlineData(2, "Bergamo=900", "Napoli=500")]
        [InlineData(3, "Campania=610", "Lombardia=1098")]
        [InlineData(4, "Nord=900", "Sud=500")]
        [InlineData(5, "Mensile=900", "Trimestrale=500")]
        [InlineData(6, "Bianchi srl=610", "Rossi spa=1098")]
        [InlineData(7, "Beni=500", "Merci=900")]
        [InlineData(8, "Minuteria=900", "Utensili=500")]
        [InlineData(9, "Elettroutensili=500", "Ferramenta=900")]
        [InlineData(10, "1=500", "2=900")]
        [InlineData(11, "Materia prima=900", "Prodotto finito=500")]
        [InlineData(12, "Trapano=500", "Viti=900")]
        public void AndamentoFatturato_Raggruppamenti(int voce, params string[] punti)
        {
            SulThreadUI(() =>
            {
                var grafico = Apri<AndamentoFatturato>("barButtonItemAndamentoFatturato");
                Scegli(grafico, "barEditVisualizza", voce);

                Assert.Equal(punti, Serie(grafico)[0]);
            });
        }

        // Lordo IVA, e i documenti tolti dall'elenco: senza la nota di credito, che sottrae, Nord torna al lordo pieno.
        [Fact]
        public void AndamentoFatturato_LordoIVA_NotaDiCreditoSottrae()
        {
            SulThreadUI(() =>
            {
                var grafico = Apri<AndamentoFatturato>("barButtonItemAndamentoFatturato");
                Scegli(grafico, "barEditVisualizza", 4);
                var risultato = Campo<BarEditItem>(grafico, "barEditRisultato");
                risultato.EditValue = ((RepositoryItemImageComboBox)risultato.Edit).Items[1].Value;
                Assert.Equal("Fatturato lordo IVA", risultato.EditValue.ToString());
                Assert.Equal(new[] { "Nord=1098", "Sud=610" }, Serie(grafico)[0]);

                var documenti = (RepositoryItemCheckedComboBoxEdit)Campo<BarEditItem>(grafico, "barEditDocumento").Edit;
                documenti.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Single(d => d.Value.ToString() == "Nota di credito").CheckState = System.Windows.Forms.CheckState.Unchecked;
                Chiama(grafico, "repositoryDocumento_CloseUp", documenti, null);
                Caricato(grafico);
                Assert.Equal(new[] { "Nord=1220", "Sud=610" }, Serie(grafico)[0]);
            });
        }

        // Il secondo periodo (l'anno scorso, fino all'ultimo giorno compreso) accanto al primo, poi i primi N di ciascuno.
        [Fact]
        public void AndamentoFatturato_SecondoPeriodo_PrimiN()
        {
            SulThreadUI(() =>
            {
                var grafico = Apri<AndamentoFatturato>("barButtonItemAndamentoFatturato");
                Scegli(grafico, "barEditVisualizza", 4);
                Scegli(grafico, "barEditPeriodo2", 5);
                Assert.Equal("Anno precedente", Campo<BarEditItem>(grafico, "barEditPeriodo2").EditValue.ToString());
                Assert.Equal(new[] { new[] { "Nord=900", "Sud=500" }, new[] { "Sud=300" } }, Serie(grafico));

                Campo<BarEditItem>(grafico, "barEditTopN").EditValue = 1m;
                Assert.Equal(new[] { new[] { "Nord=900" }, new[] { "Sud=300" } }, Serie(grafico));
            });
        }
    }
}
