/*
 * Collects how often, in minutes, a scheduled task should repeat and the Windows account it should
 * run under, and checks that account's password against the local machine or the current domain.
 * The user name box is read-only and is filled on load with the current identity, so in practice
 * only the password is edited, and any edit clears CredenzialiValide. The verify button sets
 * CredenzialiValide from the check. Each change of that value raises CredenzialiVerificateEvent,
 * and the host reads the interval, user and password through the getters.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices.AccountManagement;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorbemex.OBRAZO.Gestori.Model;
using Lorbemex.OBRAZO.Gestori.UISettings;
using Lorbemex.OBRAZO.WTaskScheduler;
using TustenaCRMUI.Properties;

// ReSharper disable once CheckNamespace
namespace TustenaCRMUI.Controls
{
    public partial class OpzioniRicorrenzaControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field. It starts false, so the constructor's assignment of false raises no
        /// event.
        /// </summary>
        private bool _CredenzialiValide;

        public int IntervalloSincronizzazione
        {
            get
            {
                // The spin edit is capped at 1440 in the designer and set to 60 by the
                // constructor, so an untouched control yields 60.
                return Convert.ToInt32(spinEditIntervallo.EditValue);
            }
        }

        [Browsable(true)]
        public event EventHandler<CredenzialiVerificateArgs> CredenzialiVerificateEvent;

        public bool CredenzialiValide
        {
            get { return _CredenzialiValide; }
            set
            {
                // Only a real change notifies. The event fires before the field is written, so a
                // handler that reads CredenzialiValide still sees the old value.
                if(_CredenzialiValide!=value)
                {
                    OnCredenzialiVerificaEvent(this, new CredenzialiVerificateArgs(value));
                }

                _CredenzialiValide = value;
            }
        }

        public string PasswordDominio
        {
            get { return textEditPassword.Text; }
        }

        public Utente UtenteConnessioneDb
        {
            get;set;
        }

        public string UtenteDominio
        {
            get { return textEditUtenteWindows.Text; }
        }

        

     
        public OpzioniRicorrenzaControl()
        {
            InitializeComponent();
            CredenzialiValide = false;
            spinEditIntervallo.EditValue = 60;


        }

    
        /// <summary>
        /// Wired to the user name box: a change invalidates the last check and re-enables the
        /// verify button.
        /// </summary>
        private void textEditPassword_EditValueChanged(object sender, EventArgs e)
        {
            CredenzialiValide = false;
            simpleButtonVerifica.Enabled = true;
            
        }

      

        private void simpleButtonVerifica_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                // When the logon domain equals the machine name the user is a local account, so
                // the check goes to the machine's local store instead of a domain.
                if (Environment.UserDomainName == Environment.MachineName)
                {
                    using (var pC = new PrincipalContext(ContextType.Machine, Environment.MachineName))
                    {
                        CredenzialiValide = pC.ValidateCredentials(textEditUtenteWindows.Text,
                                                                   textEditPassword.Text);
                    }
                }
                else
                {
                    using (var pC = new PrincipalContext(ContextType.Domain, Environment.UserDomainName))
                    {
                        CredenzialiValide = pC.ValidateCredentials(textEditUtenteWindows.Text,
                                                                   textEditPassword.Text);
                        if (!CredenzialiValide &&
                            string.Equals(textEditUtenteWindows.Text, WindowsIdentity.GetCurrent().Name,
                                          StringComparison.OrdinalIgnoreCase))
                        {
                            CredenzialiValide = pC.ValidateCredentials(UserPrincipal.Current.UserPrincipalName, 
                                textEditPassword.Text);
                        }
                        
                    }

                   
                }
            }
            catch (PrincipalException)
            {
                // A directory failure counts as invalid. The cursor is reset here because the
                // return skips the reset at the end of the method.
                CredenzialiValide = false;
                XtraMessageBox.Show(this, Resources.PrincipalOperationExceptionMsg,
                    Resources.TitleDefault,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);

                Cursor = Cursors.Arrow;
                return;
            }
           

            if (CredenzialiValide)
            {
                XtraMessageBox.Show(this, Resources.MsgCredenzialiValide, Resources.TitleDefault,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MostraErroreCredenziali();
                CredenzialiValide = false;
            }

            Cursor = Cursors.Arrow;
        }

        private void MostraErroreCredenziali()
        {
            XtraMessageBox.Show(this, Resources.MsgCredenzialiNoValide, Resources.TitleDefault,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void OpzioniRicorrenzaControl_Load(object sender, EventArgs e)
        {
            textEditUtenteWindows.Text = WindowsIdentity.GetCurrent().Name;
            layoutControlGroupCredenzialiWindows.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            CredenzialiValide = false;
        }

        private void OnCredenzialiVerificaEvent(object sender, CredenzialiVerificateArgs credenzialiVerificateArgs)
        {
            // Raises the event only when at least one handler is attached.
            if(CredenzialiVerificateEvent!=null)
            {
                CredenzialiVerificateEvent.Invoke(sender,credenzialiVerificateArgs);
            
            }
        }

        #region RimuoviErrori

        /// <summary>
        /// Wired to the password box: every edit means the credentials must be verified again.
        /// </summary>
        private void textEditPassword_EditValueChanged_1(object sender, EventArgs e)
        {
            CredenzialiValide = false;
        }


        #endregion
      

    }
}
