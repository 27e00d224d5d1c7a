using System.Drawing;
using System.Windows.Forms;

namespace Lorbemex.LorvaRex.ComProvisioning
{
    /// <summary>
    /// The window behind ComSplashForm: the Splash image in a borderless window, centred on the
    /// screen and kept above the client's windows.
    /// </summary>
    internal class SplashForm : Form
    {
        public SplashForm()
        {
            Bitmap splash = Properties.Resources.Splash;
            Text = Properties.Resources.ProductName;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackgroundImage = splash;
            ClientSize = splash.Size;
        }
    }
}
