/*
 * Login dialog built on KickstartLogonForm that takes a user name and password or switches to
 * Windows authentication, keeping the OK button's enabled state in step with those inputs. On load
 * it reads the default mode and last user name from DMTApplicationGlobals. When a name is
 * remembered it moves tabbing to start at the password, and it opens the GDPR disclaimer beside
 * itself. The TS-ID button checks the typed credentials, builds the connection string and opens
 * TSIDForm with a connection for that user. The public properties expose the three inputs.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.UI.Kickstart;
using System.Data.SqlClient;
using System.Drawing;

namespace TalviTra
{
    public partial class LoginForm : KickstartLogonForm
    {
        public LoginForm() : base()
        {
            InitializeComponent();

            this.Icon = TalviTra.Properties.Resources.IDI_DMT;

            // Tab order is login, password, Windows check box, OK, Cancel; OnLoad shifts it when a
            // user name is prefilled.
            this.textLogin.TabIndex = 0;
            this.textPwd.TabIndex = 1;
            this.checkEditAutenticazione.TabIndex = 2;
            this.buttonOK.TabIndex = 3;
            this.buttonCancel.TabIndex = 4;

            this.label3.Appearance.Options.UseForeColor = true;
            this.label3.Appearance.Options.UseFont = true;

            // set title
            this.Text = Application.ProductName;

            // set main image
            this.BackgroundImage = TalviTra.Properties.Resources.IDB_LOGIN;

            // set copyright
            this.label3.Text = string.Format(TalviTra.Properties.Resources.LoginFormLabel3, Application.ProductName);
            // The label grows horizontally to fit the formatted resource text and is drawn in
            // 7-point white Tahoma.
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.label3.Font = new System.Drawing.Font("Tahoma", 7, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        public string TextLogin
        {
            get { return textLogin.Text; }
            set { textLogin.Text = value; }
        }

        public string TextPwd
        {
            get { return textPwd.Text; }
            set { textPwd.Text = value; }
        }

        public bool CheckTrusted
        {
            get { return this.checkEditAutenticazione.Checked; }
            set { this.checkEditAutenticazione.Checked = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //
            // set default autentication
            //
            this.checkEditAutenticazione.Checked = DMTApplicationGlobals.Instance.IsTrustedMode;
            // The mode is applied before the user name is filled in, so in Windows mode the fields
            // are disabled and cleared first.
            this.EnableTrustedConnection(this.checkEditAutenticazione.Checked);

            //
            // set protbable loginname of the user
            //
            this.textLogin.Text = DMTApplicationGlobals.Instance.LastUserName;
            // Setting the text just above fires textLogin_TextChanged, which enables OK for a
            // non-empty remembered name and disables it otherwise.
            if (this.textLogin.Text != string.Empty)
            {
                // With a remembered name the password box gets tab index 0 so the password is
                // typed first, and the login box moves to the end of the order.
                this.textLogin.TabIndex = 4;
                this.textPwd.TabIndex = 0;
                this.checkEditAutenticazione.TabIndex = 1;
                this.buttonOK.TabIndex = 2;
                this.buttonCancel.TabIndex = 3;
            }

            //
            // mostra la form che contiene il disclaimer per il GDPR
            //
            this.ShowDisclaimer();
        }

        /// <summary>
        /// In Windows mode this disables the name and password fields and their labels and leaves
        /// OK enabled. In manual mode it re-enables the fields and turns OK off while no user name
        /// is typed.
        /// </summary>
        private void EnableTrustedConnection(bool trustedConnection)
        {
            this.labelLogin.Enabled = !trustedConnection;
            this.labelPassword.Enabled = !trustedConnection;
            this.textLogin.Enabled = !trustedConnection;
            this.textPwd.Enabled = !trustedConnection;

            if (trustedConnection)
            {
                // Clearing a non-empty login fires textLogin_TextChanged, which disables OK, so
                // enabling OK must come after these assignments.
                this.textLogin.Text = string.Empty;
                this.textPwd.Text = string.Empty;

                this.buttonOK.Enabled = true;
            }
            else
            {
                // When switching back with a name already typed, OK keeps whatever state it had.
                if (string.IsNullOrEmpty(this.textLogin.Text))
                    this.buttonOK.Enabled = false;
            }
        }

        private void textLogin_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled exactly when the login text is non-empty; an empty password does not
            // affect it.
            if (this.textLogin.Text != string.Empty)
                this.buttonOK.Enabled = true;
            else
                this.buttonOK.Enabled = false;
        }

        private void checkEditAutenticazione_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the check box wired in the designer, so the cast yields its new
            // Checked value.
            bool isChecked = (sender as DevExpress.XtraEditors.CheckEdit).Checked;
            this.EnableTrustedConnection(isChecked);
        }

        private void hyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marks the link as handled so the editor's own link action is skipped.
            e.Handled = true;
            DMTRegistry reg = new DMTRegistry(Application.ProductName);
            // Every "Bin" in the registry path becomes "Documenti", e.g. C:\Prog\Bin gives
            // C:\Prog\Documenti\Leggimi.rtf.
            string path = reg.PATH.Replace("Bin", @"Documenti");
            Process.Start(path + "\\Leggimi.rtf");
        }

        private void cmdTSID_Click(object sender, System.EventArgs e)
        {
            // Any status other than Authenticated stops here with an access-denied message, before
            // a connection string is built.
            if (DMTApplicationGlobals.Instance.CheckCredentials(this.TextLogin, this.TextPwd) != DMTCredentialCheckStatus.Authenticated)
            {
                MessageBox.Show("Accesso negato, le credenziali inserite non sono valide!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The SqlConnection below reads the connection string that this call builds from the
            // typed credentials.
            DMTApplicationGlobals.Instance.InitializeConnectionString(this.TextLogin, this.TextPwd);

            // The connection is handed to TSIDForm unopened and is disposed when the modal dialog
            // returns.
            using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
            {
                try
                {
                    TSIDForm tsform = new TSIDForm();
                    tsform.Connection = connection;
                    tsform.Username = this.TextLogin;
                    // Marked as non-trusted since this connection uses the typed name and
                    // password.
                    tsform.IsTrustedConnection = false;
                    tsform.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Any exception from creating or showing the dialog ends the handler without a
                    // message.
                    ex.ToString();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true when no other user row carries the given TS-ID, and a null tsid or username
        /// is sent as an empty string. The connection must be closed on entry, since Open throws on
        /// an open connection.
        /// </summary>
        private static bool VerifyUniqueTSId(SqlConnection connection, string tsid, string username)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT IDUtente FROM Utente WHERE TeamSystemID = @tsid AND Utente <> @username", connection))
            {
                cmd.Parameters.AddWithValue("@tsid", (object)tsid ?? string.Empty);
                cmd.Parameters.AddWithValue("@username", (object)username ?? string.Empty);
                connection.Open();
                // ExecuteScalar returns null when no row matches, so any non-null IDUtente means a
                // different user already has this ID.
                if (cmd.ExecuteScalar() != null)
                {
                    MessageBox.Show("Attenzione! Il SolraDex ID specificato è stato precedentemente associato ad un altro utente. Indicare un nuovo identificativo per proseguire.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                connection.Close();
            }
            return true;
        }

        /// <summary>
        /// Returns a string of the same length with each character code XORed with 150, e.g. 'A'
        /// (65) becomes char 215. Applying it twice gives back the input, and null or empty input
        /// yields an empty string.
        /// </summary>
        private static string CryptString(string strInput)
        {
            string result = string.Empty;

            if (strInput != null && strInput.Length > 0)
            {

                for (int idx = 0; idx < strInput.Length; idx++)
                {
                    result += Convert.ToChar(Convert.ToInt32(strInput.Substring(idx, 1).ToCharArray(0, 1)[0]) ^ 150);
                }
            }

            return result;

        }

        /// <summary>
        /// mostra il disclaimer
        /// </summary>
        private void ShowDisclaimer()
        {
            GDPRDisclaimerForm f = new GDPRDisclaimerForm();
            // PosX and PosY carry the same right-hand position as Location below, taken from this
            // form's current location and width.
            f.PosX = this.Location.X + this.Size.Width;
            f.PosY = this.Location.Y;

            //
            // posiziona la form a dx della form principale, che è questa
            //
            f.Location = new Point(this.Location.X + this.Size.Width, this.Location.Y);

            // Show is modeless, so OnLoad returns and the login form stays usable while the
            // disclaimer is open.
            f.Show();
        }

    }
}
