using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorbemex.OBRAZO.UI;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>Le schermate della finestra principale sui dati del database: home a pulsanti, ricerca degli acquisti, riquadro della giacenza.</summary>
    public class SchermateTests : IClassFixture<Ambiente>
    {
        public SchermateTests() => Nuovo();

        [Fact]
        public void HomeAPulsanti_AttivitaDelNavigatore_CollegamentiMostrati()
        {
            // Un nuovo documento del menu Acquisti, nel gruppo Documenti della sua home.
            const string Task = "27000000-0000-0000-0000-0000000000a1";
            Sql("INSERT INTO XpoTask (OID, Idfunzione, Position, Description, ImageResourceName, Menu) VALUES ('" + Task + "', @T, 1, 'Nuova fattura d''acquisto', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79')",
                "INSERT INTO TasksTaskSubCategories (Tasks, TaskSubCategories) VALUES ('" + Task + "', '23fdfef0-dbcf-4541-aa98-eac03743b2c0')");
            try
            {
                SulThreadUI(() =>
                {
                    CruscottoTests.Imposta("IsAcquistiButtonView", true);
                    var form = CruscottoTests.Principale();
                    CruscottoTests.Clic(form, "barButtonHomeAcquisti");
                    var home = Assert.IsType<AcquistiHomeButtons>(Campo<Control>(form, "currentHomeControl"));
                    var link = CruscottoTests.Discendenti<RoundedLinkLabel>(Campo<VerticalTasksView>(home, "verticalTasksViewDocumenti")).Single(l => l.Text == "Nuova fattura d'acquisto");
                    // Il testo è scritto dentro il riquadro: punti del colore del collegamento nella fascia centrale, a destra dell'icona.
                    using (var immagine = new System.Drawing.Bitmap(link.Width, link.Height))
                    {
                        link.DrawToBitmap(immagine, new System.Drawing.Rectangle(System.Drawing.Point.Empty, immagine.Size));
                        int punti = 0;
                        for (int x = link.Padding.Left; x < link.Width; x++)
                            for (int y = link.Height / 4; y < link.Height * 3 / 4; y++)
                                if (immagine.GetPixel(x, y).R < 60 && immagine.GetPixel(x, y).B > 150) punti++;
                        Assert.True(punti > 50, punti.ToString());
                    }
                });
            }
            finally
            {
                CruscottoTests.Imposta("IsAcquistiButtonView", false);
                Sql("DELETE FROM TasksTaskSubCategories WHERE Tasks = '" + Task + "'", "DELETE FROM XpoTask WHERE OID = '" + Task + "'");
            }
        }

        [Fact]
        public void TrovaDocumentiAcquisto_PerFornitore_TrovaLaFattura()
        {
            List<string> numeri = null;
            using (new RicercaTests())
            {
                Sql("INSERT INTO ValoriOggettoPerTipo0003 (IDOggetto, IDTipoOggetto, Nom_codice, Nom_ragione_sociale_o_cognome) VALUES (2713, 3, 'F001', 'Rossetti Forniture')");
                try
                {
                    SulThreadUI(() =>
                    {
                        Chiama(typeof(TalviTraTests), "Login");
                        var form = (MainForm)Chiama(typeof(TalviTraTests), "Principale", false);
                        Chiama(typeof(TalviTraTests), "Carica", form);
                        var trova = typeof(RicercaTests).GetMethod("Trova", BindingFlags.NonPublic | BindingFlags.Static);
                        var ricerca = (FindDocumentoAcquisti)trova.MakeGenericMethod(typeof(FindDocumentoAcquisti)).Invoke(null, new object[] { form, "d113dfef-1cd4-4af1-a97b-f0efaa9d8354" });
                        // Il campo di ricerca proposto è il fornitore.
                        Campo<DevExpress.XtraBars.BarEditItem>(ricerca, "barEditSearchFieldText").EditValue = "Rossetti";
                        typeof(RicercaTests).GetMethod("Finita", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(typeof(FindDocumentoAcquisti)).Invoke(null, new object[] { ricerca });
                        numeri = (List<string>)Chiama(typeof(RicercaTests), "Colonna", ricerca, "Numero");
                    });
                }
                finally
                {
                    Sql("DELETE FROM ValoriOggettoPerTipo0003 WHERE IDOggetto = 2713");
                }
            }
            Assert.Equal(new[] { "9" }, numeri);
        }

        [Fact]
        public void GiacenzaProdotto_Opzioni_OffreGliArticoliEMostraLoScelto()
        {
            // Due articoli: il primo offerto (per codice) è l'ultimo letto, e la lista degli offerti si accorcia sotto di lui.
            Sql("DELETE FROM Articolo WHERE IDAzienda = @I", "INSERT INTO Articolo (IDArticolo, IDAzienda, CodiceArticolo, Articolo, Giacenza, Disponibilita) VALUES (2700, @I, 'VITE-M8', 'Vite M8', 42, 30.5), (@I, @I, 'DADO-M8', 'Dado M8', 12, 10)");
            try
            {
                SulThreadUI(() =>
                {
                    var form = CruscottoTests.Principale();
                    CruscottoTests.Clic(form, "barButtonHomeAzienda");
                    var cruscotto = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
                    Assert.True(Attendi(() => CruscottoTests.Discendenti<DashboardControl>(cruscotto).All(c => c.Enabled)));
                    var riquadro = CruscottoTests.Discendenti<DisponibilitàGiacenzaProdottoDashboardControl>(cruscotto).Single();
                    // L'utente sceglie il primo articolo offerto e conferma.
                    Exception errore = null;
                    Rispondi(DialogResult.OK, f =>
                    {
                        try { Campo<DevExpress.XtraEditors.SimpleButton>(f, "addButton").PerformClick(); }
                        catch (Exception e) { errore = e; }
                        Campo<DevExpress.XtraEditors.SimpleButton>(f, "okButton").PerformClick();
                    });
                    Chiama(riquadro, "linkLabelOpzioni_LinkClicked", null, null);
                    Assert.Null(errore);
                    Assert.True(Attendi(() => riquadro.Enabled && CruscottoTests.Discendenti<ListView>(riquadro).Single().Items.Count > 0));
                    Assert.Equal("DADO-M8", ((InformationAboutProducts)Assert.Single(CruscottoTests.Discendenti<ListView>(riquadro).Single().Items.Cast<ListViewItem>()).Tag).CodiceArticolo);
                });
            }
            finally
            {
                Sql("DELETE FROM Articolo WHERE IDArticolo IN (@I, 2700)");
            }
        }
    }
}
