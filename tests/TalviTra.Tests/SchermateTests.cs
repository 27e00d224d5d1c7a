using System;
using System.Collections.Generic;
using System.Drawing;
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
        public void HomeAPulsantiVendite_AltezzeDalleAttivita_OgniCollegamentoVisibileERaggiungibile()
        {
            // Tredici attività del menu Vendite nei gruppi della sua home: i gruppi prendono l'altezza dei loro elenchi.
            var gruppi = new[] { "3360a80d-7062-4286-92ab-7ec8926d8dfc", "23fdfef0-dbcf-4541-aa98-eac03743b2c0", "23fdfef0-dbcf-4541-aa98-eac03743b2c0", "23fdfef0-dbcf-4541-aa98-eac03743b2c0",
                "23fdfef0-dbcf-4541-aa98-eac03743b2c0", "74f2c07c-69d4-4929-b3d9-97a4de595161", "69a6b19f-d329-4e67-89ec-1ed2953787e0", "69a6b19f-d329-4e67-89ec-1ed2953787e0",
                "9b309aee-fab9-44a4-8df0-41ea3adf86c0", "9b309aee-fab9-44a4-8df0-41ea3adf86c0", "abfbafd5-ebd7-4edb-87f0-5ad041de0b50", "e97abc11-d543-4eb6-b608-d67ef29cff04", "38aad0a6-eb89-4f91-8545-6b5e78eea268" };
            var testi = gruppi.Select((g, i) => i == 3 ? "Nuova fattura differita" : "Attività di vendita " + i).ToList();
            var task = gruppi.Select((g, i) => "27000000-0000-0000-0000-0000000007" + i.ToString("00")).ToList();
            Sql(gruppi.SelectMany((g, i) => new[] { "INSERT INTO XpoTask (OID, Idfunzione, Position, Description, ImageResourceName, Menu) VALUES ('" + task[i] + "', @T, " + i + ", '" + testi[i].Replace("'", "''") + "', 'IDI_NOTASK_ICON', '843843f1-48e5-4d6e-9262-3139f8cf5904')",
                "INSERT INTO TasksTaskSubCategories (Tasks, TaskSubCategories) VALUES ('" + task[i] + "', '" + g + "')" }).ToArray());
            try
            {
                SulThreadUI(() =>
                {
                    CruscottoTests.Imposta("IsVenditeButtonView", true);
                    var form = CruscottoTests.Principale();
                    CruscottoTests.Clic(form, "barButtonHomeVendite");
                    var home = Assert.IsType<VenditeHomeButtons>(Campo<Control>(form, "currentHomeControl"));
                    Attendi(() => false, 300);
                    var link = CruscottoTests.Discendenti<VerticalTasksView>(home).SelectMany(CruscottoTests.Discendenti<RoundedLinkLabel>).ToList();
                    Assert.Equal(testi.OrderBy(t => t), link.Select(l => l.Text).OrderBy(t => t));
                    // Ogni collegamento sta dentro i contenitori (o nella loro area di scorrimento), coperto da nessun altro controllo.
                    foreach (var l in link)
                    {
                        var r = l.Bounds;
                        for (Control c = l, p = l.Parent; c != home.Parent; c = p, p = p.Parent)
                        {
                            var area = p is ScrollableControl s && s.AutoScroll ? s.DisplayRectangle : p.ClientRectangle;
                            var sopra = p.Controls.Cast<Control>().FirstOrDefault(f => f != c && f.Visible && f.Bounds.IntersectsWith(r));
                            Assert.True(l.Visible && area.Contains(r) && sopra == null, l.Text + " " + r + " in " + p.Name + " " + area + " sotto " + sopra?.Name);
                            r.Offset(p.Left, p.Top);
                        }
                    }
                });
            }
            finally
            {
                CruscottoTests.Imposta("IsVenditeButtonView", false);
                Sql("DELETE FROM TasksTaskSubCategories WHERE Tasks IN ('" + string.Join("', '", task) + "')", "DELETE FROM XpoTask WHERE OID IN ('" + string.Join("', '", task) + "')");
            }
        }

        [Fact]
        public void HomeAcquisti_NuovaFatturaDifferita_IlClicSulTestoAvviaLaFunzione()
        {
            // L'attività del riquadro "Fattura differita", il solo collegato a LinkClicked, sulla funzione Fatture.
            const string Task = "28307483-0d01-4b1c-af93-34ac5ad029d5";
            Sql("INSERT INTO XpoTask (OID, Idfunzione, Position, Description, ImageResourceName, Menu) VALUES ('" + Task + "', @T, 1, 'Nuova fattura differita di acquisto', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79')");
            try
            {
                SulThreadUI(() =>
                {
                    var form = CruscottoTests.Principale();
                    CruscottoTests.Clic(form, "barButtonHomeAcquisti");
                    var home = Assert.IsType<AcquistiHome>(Campo<Control>(form, "currentHomeControl"));
                    var link = Campo<RoundedLinkLabel>(Campo<AcquistiNewTask>(home, "acquistiNewTask"), "CmdNewFatturaDifferita");
                    // Un clic del mouse sul testo, sotto l'icona.
                    var clic = new MouseEventArgs(MouseButtons.Left, 1, link.Width / 2, (link.Padding.Top + link.Height) / 2, 0);
                    Chiama(link, "OnMouseDown", clic);
                    Chiama(link, "OnMouseUp", clic);
                });
            }
            finally
            {
                Sql("DELETE FROM XpoTask WHERE OID = '" + Task + "'");
            }
            Assert.Contains("\tIDFunction=" + Fatture, Avvio("VENDITE27"));
        }

        /// <summary>Un collegamento arrotondato come appena creato (misura e colori predefiniti) su una form rossa, dipinto su un'immagine verde.</summary>
        static Bitmap Dipinto()
        {
            var link = new RoundedLinkLabel { Text = "Nuova fattura" };
            using (var form = new Form { BackColor = Color.Red, Controls = { link } })
            {
                form.Show();
                var immagine = new Bitmap(link.Width, link.Height);
                using (var g = Graphics.FromImage(immagine)) g.Clear(Color.Lime);
                link.DrawToBitmap(immagine, new Rectangle(Point.Empty, immagine.Size));
                return immagine;
            }
        }

        [Fact]
        public void CollegamentoArrotondato_Predefinito_DipingeIlRiquadro()
        {
            SulThreadUI(() =>
            {
                using (var immagine = Dipinto())
                    Assert.NotEqual(Color.Lime.ToArgb(), immagine.GetPixel(immagine.Width / 2, immagine.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void CollegamentoArrotondato_SfondoTrasparentePredefinito_AngoliDelColoreDellaForm()
        {
            SulThreadUI(() =>
            {
                using (var immagine = Dipinto())
                    Assert.Equal(new[] { Color.Red.ToArgb(), Color.Red.ToArgb() }, new[] { immagine.GetPixel(0, 0).ToArgb(), immagine.GetPixel(immagine.Width - 1, immagine.Height - 1).ToArgb() });
            });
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
