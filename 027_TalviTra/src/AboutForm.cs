using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra
{
    /// <summary>
    /// Informazioni sul prodotto: versione del database e del programma, numero di serie e
    /// titolare della licenza.
    /// </summary>
    public class AboutForm : XtraForm
    {
        public AboutForm()
        {
            this.Text = "Informazioni su " + Application.ProductName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(420, 200);
            PictureBox immagine = new PictureBox { Image = Properties.Resources.IDB_ABOUT_DMT, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(12, 12, 96, 96) };
            LabelControl testo = new LabelControl { Location = new Point(120, 12), AutoSize = true, Text = this.Descrizione() };
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 165) };
            this.Controls.AddRange(new Control[] { immagine, testo, ok });
            this.AcceptButton = ok;
        }

        private string Descrizione()
        {
            DMTApplicationGlobals globals = DMTApplicationGlobals.Instance;
            return string.Format("{0}\nVersione programma: {1}\nVersione database: {2} {3}\nNumero di serie: {4}\nLicenziatario: {5}\n\n{6}",
                Application.ProductName, Application.ProductVersion, globals.ProductVersion, globals.ProductVersionType,
                globals.ProductSerialNumber, globals.GetAnagraficaNome(), Application.CompanyName);
        }
    }
}
