using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra
{
    /// <summary>
    /// Cambio della password dell'utente collegato: la vecchia password deve essere quella
    /// dell'utente, la nuova confermata; il cambio (che rifiuta le ultime tre password
    /// usate) è fatto da DMTApplicationGlobals.ChangePassword. PasswordChanged dice se è riuscito.
    /// </summary>
    public class ChangePasswordForm : XtraForm
    {
        private readonly TextEdit textOld = new TextEdit();
        private readonly TextEdit textNew = new TextEdit();
        private readonly TextEdit textConfirm = new TextEdit();

        public ChangePasswordForm()
        {
            this.Text = "Cambio password";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(340, 150);
            int y = 15;
            foreach (TextEdit testo in new[] { textOld, textNew, textConfirm })
            {
                testo.Location = new Point(150, y);
                testo.Size = new Size(175, 20);
                testo.Properties.UseSystemPasswordChar = true;
                y += 30;
            }
            SimpleButton ok = new SimpleButton { Text = "OK", Location = new Point(165, 110) };
            SimpleButton annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(250, 110) };
            ok.Click += new EventHandler(ok_Click);
            this.Controls.AddRange(new Control[] {
                new LabelControl { Text = "Password attuale", Location = new Point(12, 18) }, textOld,
                new LabelControl { Text = "Nuova password", Location = new Point(12, 48) }, textNew,
                new LabelControl { Text = "Conferma password", Location = new Point(12, 78) }, textConfirm, ok, annulla });
            this.AcceptButton = ok;
            this.CancelButton = annulla;
        }

        public bool PasswordChanged { get; private set; }

        /// <summary>Controlla i dati e cambia la password; restituisce il messaggio da mostrare.</summary>
        public string ChangePassword(string oldPassword, string newPassword, string confirmPassword)
        {
            if (!DMTApplicationGlobals.Instance.CheckPassword(oldPassword))
                return "La password attuale non è corretta.";
            if (newPassword != confirmPassword)
                return "La nuova password e la conferma non coincidono.";
            DictionaryEntry esito = DMTApplicationGlobals.Instance.ChangePassword(DMTApplicationGlobals.Instance.Utente.Nome, oldPassword, newPassword);
            this.PasswordChanged = (bool)esito.Key;
            return (string)esito.Value;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            string messaggio = ChangePassword(textOld.Text, textNew.Text, textConfirm.Text);
            MessageBox.Show(messaggio, Application.ProductName, MessageBoxButtons.OK, this.PasswordChanged ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
            if (this.PasswordChanged)
                this.DialogResult = DialogResult.OK;
        }
    }
}
