using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enterprise.Tests;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>La stampante di un tipo di oggetto scelta come l'utente, nella combo della sua cella.</summary>
    public class StampantePerTipoTests : IClassFixture<Ambiente>
    {
        public StampantePerTipoTests() => Nuovo();

        [Fact]
        public void StampanteSceltaNellaCella_RigaAggiornataESalvata()
        {
            SulThreadUI(() =>
            {
                TalviTraTests.Login();
                Assert.True(DMTApplicationGlobals.Instance.CheckFiliale(DMTApplicationGlobals.Instance.GetSession()));
                using (var form = new SelectObjectTypePriterForm())
                {
                    form.Show();
                    Attendi(() => false, 300);
                    var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "viewRisorse");
                    var griglia = Campo<Control>(form, "gridControl").Controls.OfType<DataGridView>().Single();
                    var riga = Enumerable.Range(0, vista.RowCount).Single(r => (string)vista.GetRowCellValue(r, "NomeTipoOggetto") == "Documenti");
                    var cella = griglia.GetCellDisplayRectangle(1, riga, false);
                    var clic = new MouseEventArgs(MouseButtons.Left, 1, cella.X + 5, cella.Y + 5, 0);
                    foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(griglia, new object[] { clic });
                    var combo = griglia.Controls.OfType<DevExpress.XtraEditors.ImageComboBoxEdit>().Single().Controls.OfType<ComboBox>().Single();
                    combo.SelectedIndex = combo.Items.Cast<object>().Select(Convert.ToString).ToList().IndexOf("Laser ufficio");
                    Attendi(() => false, 200);
                    Assert.Equal("HP LaserJet", vista.GetRowCellValue(riga, "NomeRisorsaWindows"));
                    Campo<Button>(form, "buttonOK").PerformClick();
                }
            });
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM RisorsaXFilialeXTipoOggetto WHERE IDRisorsa = @I AND IDFiliale = @I AND IDTipoOggetto = @T", "@I", Id, "@T", Fatture)));
        }
    }
}
