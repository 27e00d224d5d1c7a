using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Legacy;

namespace TalviTra
{
    /// <summary>
    /// Avviso delle comunicazioni GDPR in attesa: con il modulo GDPR abilitato permette di aprire
    /// il registro GDPR (GDPRLog.exe nella cartella dei programmi) sul database in uso.
    /// </summary>
    public class GDPRInfoForm : XtraForm
    {
        private readonly SimpleButton apri = new SimpleButton { Text = "Apri registro GDPR", Size = new Size(140, 23), Location = new Point(100, 90) };

        public GDPRInfoForm()
        {
            this.Text = "Comunicazioni GDPR";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(340, 130);
            SimpleButton chiudi = new SimpleButton { Text = "Chiudi", DialogResult = DialogResult.OK, Location = new Point(250, 90) };
            this.apri.Click += new EventHandler(apri_Click);
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Ci sono comunicazioni GDPR in attesa di essere lette.", Location = new Point(12, 20) }, this.apri, chiudi });
            this.AcceptButton = chiudi;
        }

        public bool IsTrustedConnection { get; set; }
        public bool GDPRModuleEnabled { get; set; }
        public SqlConnectionStringBuilder DatabaseConnectionStringBuilder { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.apri.Enabled = this.GDPRModuleEnabled;
        }

        /// <summary>Avvia il registro GDPR con la stringa di connessione OLE DB cifrata (XOR 150).</summary>
        private void apri_Click(object sender, EventArgs e)
        {
            DMTRegistry registry = new DMTRegistry(Application.ProductName);
            string connessione = this.IsTrustedConnection
                ? "Provider=SQLOLEDB.1;" + this.DatabaseConnectionStringBuilder.ConnectionString
                : "Provider=SQLOLEDB.1;Persist Security Info=True;" + this.DatabaseConnectionStringBuilder.ConnectionString;
            char[] cifrata = connessione.ToCharArray();
            for (int i = 0; i < cifrata.Length; i++)
                cifrata[i] = (char)(cifrata[i] ^ 150);
            Process.Start(new ProcessStartInfo(registry.PATH + "\\GDPRLog.exe", new string(cifrata)) { UseShellExecute = false });
        }
    }
}
