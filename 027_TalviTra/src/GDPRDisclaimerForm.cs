using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra
{
    /// <summary>
    /// Informativa sul trattamento dei dati personali (GDPR) mostrata accanto alla maschera di
    /// accesso, nella posizione PosX, PosY.
    /// </summary>
    public class GDPRDisclaimerForm : XtraForm
    {
        public GDPRDisclaimerForm()
        {
            this.Text = "Informativa privacy";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 220);
            Label testo = new Label();
            testo.Dock = DockStyle.Fill;
            testo.Padding = new Padding(8);
            testo.Text = "Ai sensi del Regolamento UE 2016/679 (GDPR), gli accessi al programma e le operazioni " +
                         "sui dati personali sono registrati. Accedendo si prende atto che nome utente, " +
                         "postazione, data e ora di accesso e di uscita vengono conservati nel registro GDPR " +
                         "dell'azienda.";
            SimpleButton chiudi = new SimpleButton { Text = "Chiudi", Dock = DockStyle.Bottom };
            chiudi.Click += delegate { this.Close(); };
            this.Controls.Add(testo);
            this.Controls.Add(chiudi);
        }

        public int PosX { get; set; }
        public int PosY { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Location = new Point(this.PosX, this.PosY);
        }
    }
}
