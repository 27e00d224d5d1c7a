using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel
{
    /// <summary>
    /// Chiede l'utente e la password di Windows con cui le attività pianificate avvieranno
    /// StorageRun.exe.
    /// </summary>
    public class CredenzialiForm : XtraForm
    {
        private LabelControl labelControlUtente;
        private LabelControl labelControlPassword;
        private TextEdit textEditUtente;
        private TextEdit textEditPassword;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonAnnulla;

        public CredenzialiForm()
        {
            InitializeComponent();
            textEditUtente.Text = Environment.UserName;
        }

        public string Utente { get { return textEditUtente.Text; } }

        public string Password { get { return textEditPassword.Text; } }

        /// <summary>
        /// L'attività pianificata si registra solo con utente e password: senza l'uno o l'altra la
        /// finestra resta aperta.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Utente) || string.IsNullOrEmpty(Password))
            {
                XtraMessageBox.Show(this, Resources.MsgCredenzialiNoValide, Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelControlUtente = new LabelControl();
            this.labelControlPassword = new LabelControl();
            this.textEditUtente = new TextEdit();
            this.textEditPassword = new TextEdit();
            this.simpleButtonOk = new SimpleButton();
            this.simpleButtonAnnulla = new SimpleButton();
            this.SuspendLayout();
            this.labelControlUtente.Location = new Point(12, 15);
            this.labelControlUtente.Text = "Utente";
            this.textEditUtente.Location = new Point(90, 12);
            this.textEditUtente.Name = "textEditUtente";
            this.textEditUtente.Size = new Size(220, 20);
            this.labelControlPassword.Location = new Point(12, 41);
            this.labelControlPassword.Text = "Password";
            this.textEditPassword.Location = new Point(90, 38);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new Size(220, 20);
            this.simpleButtonOk.Location = new Point(154, 72);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new EventHandler(this.simpleButtonOk_Click);
            this.simpleButtonAnnulla.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnnulla.Location = new Point(235, 72);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Text = "Annulla";
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonAnnulla;
            this.ClientSize = new Size(322, 107);
            this.Controls.AddRange(new Control[] { this.labelControlUtente, this.textEditUtente, this.labelControlPassword, this.textEditPassword, this.simpleButtonOk, this.simpleButtonAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CredenzialiForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Credenziali per l'esecuzione delle attività";
            this.ResumeLayout(false);
        }
    }
}
