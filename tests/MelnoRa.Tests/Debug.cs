using System.Threading.Tasks;
using Xunit;
namespace MelnoRa.Tests
{
    public class DebugTests
    {
        [Fact]
        public void Dbg()
        {
            Prova.Finestra(async (c, form) =>
            {
                await Prova.Ricevuto(c, "ITvista" + System.Guid.NewGuid().ToString("N") + ".xml");
                form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                form.DocumentoPresenter.View.ViewModel.Aggiorna();
                await Task.Delay(4000);
                System.Diagnostics.Process.Start("import", "-window root /tmp/melnora.png").WaitForExit();
            });
        }
    }
}
