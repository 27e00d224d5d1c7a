using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>I collegamenti arrotondati della home a pulsanti mostrano il loro testo.</summary>
    public class CollegamentiTests : IClassFixture<Ambiente>
    {
        public CollegamentiTests() => Nuovo();

        [Fact]
        public void HomeAPulsanti_Collegamento_TestoDentroIlRiquadro()
        {
            const string Task = "27000000-0000-0000-0000-0000000000a2";
            Sql("INSERT INTO XpoTask (OID, Idfunzione, Position, Description, ImageResourceName, Menu) VALUES ('" + Task + "', @T, 1, 'Nuovo ordine a fornitore', 'IDI_NOTASK_ICON', '90a417e4-68c0-4178-893a-cc1246b6ca79')",
                "INSERT INTO TasksTaskSubCategories (Tasks, TaskSubCategories) VALUES ('" + Task + "', '23fdfef0-dbcf-4541-aa98-eac03743b2c0')");
            int punti = 0;
            try
            {
                SulThreadUI(() =>
                {
                    CruscottoTests.Imposta("IsAcquistiButtonView", true);
                    var form = CruscottoTests.Principale();
                    CruscottoTests.Clic(form, "barButtonHomeAcquisti");
                    var home = Campo<Control>(form, "currentHomeControl");
                    var link = CruscottoTests.Discendenti<RoundedLinkLabel>(home).First(l => l.Text == "Nuovo ordine a fornitore");
                    using (var immagine = new Bitmap(link.Width, link.Height))
                    {
                        link.DrawToBitmap(immagine, new Rectangle(Point.Empty, immagine.Size));
                        // I punti del colore del collegamento nella fascia centrale, a destra dell'icona.
                        for (int x = link.Padding.Left; x < link.Width; x++)
                            for (int y = link.Height / 4; y < link.Height * 3 / 4; y++)
                                if (immagine.GetPixel(x, y).R < 60 && immagine.GetPixel(x, y).B > 150) punti++;
                    }
                });
            }
            finally
            {
                CruscottoTests.Imposta("IsAcquistiButtonView", false);
                Sql("DELETE FROM TasksTaskSubCategories WHERE Tasks = '" + Task + "'", "DELETE FROM XpoTask WHERE OID = '" + Task + "'");
            }
            Assert.True(punti > 50, punti.ToString());
        }
    }
}
