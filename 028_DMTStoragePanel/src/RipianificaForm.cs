using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel
{
    /// <summary>
    /// Ripianifica un'attività interrotta: nuova data e ora di esecuzione e nuova attività pianificata
    /// di Windows, con le credenziali date.
    /// </summary>
    public class RipianificaForm : XtraForm
    {
        private readonly AttivitaArchiviazione _Attivita;
        private LabelControl labelControlData;
        private DateEdit dateEditData;
        private TextEdit textEditOra;
        private LabelControl labelControlUtente;
        private TextEdit textEditUtente;
        private LabelControl labelControlPassword;
        private TextEdit textEditPassword;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonAnnulla;

        public RipianificaForm(AttivitaArchiviazione attivita)
        {
            InitializeComponent();
            _Attivita = attivita;
            DateTime proposta = DateTime.Now.AddMinutes(5);
            dateEditData.DateTime = proposta.Date;
            textEditOra.Text = proposta.ToString("HH:mm");
            textEditUtente.Text = Environment.UserName;
            this.Text = string.Format("Ripianifica: {0}", attivita.Descrizione);
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            DateTime ora;
            if (!DateTime.TryParseExact(textEditOra.Text, "H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out ora))
            {
                XtraMessageBox.Show(this, string.Format(Resources.MessageCampoObbligatorio, "Ora (hh:mm)"), Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditUtente.Text) || string.IsNullOrEmpty(textEditPassword.Text))
            {
                XtraMessageBox.Show(this, Resources.MsgCredenzialiNoValide, Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (StorageDbContext context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                DMS_Documento documento = context.DMS_Documenti.Find(_Attivita.IDDocumento);
                documento.DataPianificazione = dateEditData.DateTime.Date + ora.TimeOfDay;
                documento.Stato = (int)TipoStato.Pianificato;
                documento.DataUltimaModificaStato = DateTime.Now;
                context.SaveChanges();

                CreaAttivitaManager.Pianifica(documento, textEditUtente.Text, textEditPassword.Text);

                documento.Stato = (int)TipoStato.Schedulato;
                context.SaveChanges();
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelControlData = new LabelControl();
            this.dateEditData = new DateEdit();
            this.textEditOra = new TextEdit();
            this.labelControlUtente = new LabelControl();
            this.textEditUtente = new TextEdit();
            this.labelControlPassword = new LabelControl();
            this.textEditPassword = new TextEdit();
            this.simpleButtonOk = new SimpleButton();
            this.simpleButtonAnnulla = new SimpleButton();
            this.SuspendLayout();
            this.labelControlData.Location = new Point(12, 15);
            this.labelControlData.Text = "Esecuzione";
            this.dateEditData.Location = new Point(100, 12);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Size = new Size(130, 20);
            this.textEditOra.Location = new Point(236, 12);
            this.textEditOra.Name = "textEditOra";
            this.textEditOra.Size = new Size(60, 20);
            this.labelControlUtente.Location = new Point(12, 41);
            this.labelControlUtente.Text = "Utente";
            this.textEditUtente.Location = new Point(100, 38);
            this.textEditUtente.Name = "textEditUtente";
            this.textEditUtente.Size = new Size(196, 20);
            this.labelControlPassword.Location = new Point(12, 67);
            this.labelControlPassword.Text = "Password";
            this.textEditPassword.Location = new Point(100, 64);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new Size(196, 20);
            this.simpleButtonOk.Location = new Point(140, 98);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new EventHandler(this.simpleButtonOk_Click);
            this.simpleButtonAnnulla.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnnulla.Location = new Point(221, 98);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Text = "Annulla";
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonAnnulla;
            this.ClientSize = new Size(308, 133);
            this.Controls.AddRange(new Control[] { this.labelControlData, this.dateEditData, this.textEditOra, this.labelControlUtente, this.textEditUtente,
                this.labelControlPassword, this.textEditPassword, this.simpleButtonOk, this.simpleButtonAnnulla });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RipianificaForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
