using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.LorvaRex.Provisioning;
using Lorbemex.Provisioning;

namespace TalviTra
{
    /// <summary>
    /// Richiesta del TS-ID dell'utente: l'identificativo non deve essere già di un altro
    /// utente e deve essere autenticato dal servizio delle licenze; solo allora viene salvato
    /// sull'utente e Valid diventa vero. Con Required l'annullamento avvisa che l'accesso non è
    /// possibile senza il TS-ID.
    /// </summary>
    public class TSIDForm : XtraForm
    {
        private readonly TextEdit textTSID = new TextEdit();
        private readonly TextEdit textPassword = new TextEdit();

        public TSIDForm()
        {
            this.Text = "TS-ID";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(360, 130);
            this.textTSID.Location = new Point(120, 15);
            this.textTSID.Size = new Size(225, 20);
            this.textPassword.Location = new Point(120, 45);
            this.textPassword.Size = new Size(225, 20);
            this.textPassword.Properties.UseSystemPasswordChar = true;
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(185, 90) };
            SimpleButton annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(270, 90) };
            ok.Click += new EventHandler(ok_Click);
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "TS-ID", Location = new Point(12, 18) }, this.textTSID,
                new LabelControl { Text = "Password", Location = new Point(12, 48) }, this.textPassword, ok, annulla });
            this.AcceptButton = ok;
            this.CancelButton = annulla;
            this.FormClosing += new FormClosingEventHandler(TSIDForm_FormClosing);
        }

        public SqlConnection Connection { get; set; }
        public bool Required { get; set; }
        public string Username { get; set; }
        public bool IsTrustedConnection { get; set; }
        public bool Valid { get; private set; }

        public string TextTSID
        {
            get { return this.textTSID.Text; }
            set { this.textTSID.Text = value; }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            string tsid = this.TextTSID.Trim();
            string password = this.textPassword.Text;
            if (tsid.Length == 0)
            {
                MessageBox.Show("Indicare il TS-ID.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!VerificaUnicita(tsid))
            {
                MessageBox.Show("Attenzione! Il TS-ID specificato è stato precedentemente associato ad un altro utente. Indicare un nuovo identificativo per proseguire.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string message;
            if (!ProvisioningSystem.TSIDAuthentication(this.Connection, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), ref tsid, ref password, out message))
            {
                MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Salva(tsid);
            this.Valid = true;
            this.DialogResult = DialogResult.OK;
        }

        private void TSIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.Valid && this.Required)
                MessageBox.Show("Senza un TS-ID verificato non è possibile accedere.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>Nessun altro utente ha già questo TS-ID.</summary>
        private bool VerificaUnicita(string tsid)
        {
            return Esegui("SELECT IDUtente FROM Utente WHERE TeamSystemID = @tsid AND NOT (Utente = @utente AND AutentificaNT = @autentificaNT)", tsid, true) == null;
        }

        private void Salva(string tsid)
        {
            Esegui("UPDATE Utente SET TeamSystemID = @tsid WHERE Utente = @utente AND AutentificaNT = @autentificaNT", tsid, false);
        }

        private object Esegui(string sql, string tsid, bool scalare)
        {
            bool apri = this.Connection.State != System.Data.ConnectionState.Open;
            if (apri)
                this.Connection.Open();
            try
            {
                using (SqlCommand command = new SqlCommand(sql, this.Connection))
                {
                    command.Parameters.AddWithValue("@tsid", tsid);
                    command.Parameters.AddWithValue("@utente", (object)this.Username ?? string.Empty);
                    command.Parameters.AddWithValue("@autentificaNT", this.IsTrustedConnection);
                    return scalare ? command.ExecuteScalar() : command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (apri)
                    this.Connection.Close();
            }
        }
    }
}
