/*
 * Checks a Windows user name and password typed in the recurrence-options view and reports the
 * result through a dialog request. At construction the presenter subscribes to the view model's
 * VerificaUtenteWindows event. It also registers itself with the event broker, which publishes its
 * ShowDialogBox event on the main view's show-dialog topic. On each check it validates against the
 * local machine when the logged-on domain equals the machine name, and against the user's domain
 * otherwise. It stores the outcome in View.CredenzialiValide and then raises message boxes for
 * that outcome.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using System.Windows.Forms;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;
using NLog;

namespace Lorbemex.OBRAZO.DorriNex.UI.Presenter
{
    public class OpzioniRicorrenzaPresenter
    {
        /// <summary>
        /// Taken from the view at construction, so view.ViewModel must already be set; it is used
        /// only to hook the check event.
        /// </summary>
        private OpzioniRicorrenzaViewModel _viewModel;
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        public OpzioniRicorrenzaPresenter(OpzioniRicorrenzaView view, IEventBroker eventBroker)
        {
            View = view;
            _viewModel = view.ViewModel;
            _viewModel.VerificaUtenteWindows += new EventHandler(_viewModel_VerificaUtenteWindows);
            // Registration lets the broker find the EventPublication attribute and route
            // ShowDialogBox to subscribers of that topic.
            eventBroker.Register(this);
        }

        public OpzioniRicorrenzaView View { get; private set; }

        [EventPublication("topic://MainView/ShowDialog")]
        public event EventHandler<ShowMessageBoxEventArgs> ShowDialogBox;

        protected virtual void OnShowMessageBox(ShowMessageBoxEventArgs e)
        {
            _logger.Trace("Inizio di {0}", "OnShowMessageBox");
            // With no subscriber, nothing is shown and only the trace entries are written.
            var handle = ShowDialogBox;
            if (handle != null)
                ShowDialogBox(this, e);
            _logger.Trace("Fine di {0}", "OnShowMessageBox");
        }

        void _viewModel_VerificaUtenteWindows(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_VerificaUtenteWindows");
            try
            {
                // A domain name equal to the machine name means a local account, so the machine's
                // own account store is used instead of a domain controller.
                if (Environment.UserDomainName == Environment.MachineName)
                {
                    using (PrincipalContext pc = new PrincipalContext(ContextType.Machine, Environment.MachineName))
                    {
                        View.CredenzialiValide = (pc.ValidateCredentials(View.UtenteDominio, View.PasswordDominio));
                    }
                }
                else
                {                
                    using (PrincipalContext pc = new PrincipalContext(ContextType.Domain, Environment.UserDomainName))
                    {
                        View.CredenzialiValide = (pc.ValidateCredentials(View.UtenteDominio, View.PasswordDominio));
                
                        // If the typed user name fails but names the logged-on user, retry with
                        // the current user's principal name and the same password, so another
                        // way of writing the logged-on user's name still counts as valid.
                        string utente = View.UtenteDominio ?? string.Empty;
                        if (!View.CredenzialiValide &&
                            (utente.Equals(Environment.UserName, StringComparison.OrdinalIgnoreCase) ||
                             utente.Equals(Environment.UserDomainName + "\\" + Environment.UserName, StringComparison.OrdinalIgnoreCase)))
                        {
                            // UserPrincipal.Current resolves the account of the running process,
                            // so the retry checks the typed password against that account's
                            // principal name.
                            View.CredenzialiValide = (pc.ValidateCredentials(UserPrincipal.Current.UserPrincipalName, View.PasswordDominio));
                        }
                    }

                }
            }
            catch (PrincipalException principalEx) 
            {
                // A PrincipalException from building the context or validating clears the flag and
                // shows the no-password notice. Execution then continues below, and because the
                // flag is false, the invalid-credentials notice is shown as well.
                View.CredenzialiValide = false;
                string messaggio = "Non è possibile verificare l'utente corrente perchè è privo di password.Per poter pianificare l'attività è necessario aver effettuato l'accesso al computer con un utente provvisto di password.";
                // A default-constructed DialogResult is DialogResult.None; it only fills the
                // argument and is not read back here.
                DialogResult ok = new DialogResult();
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View,
                                                                          MessageType.Information,
                                                                          "Informazione",
                                                                          messaggio, 
                                                                          ok);
                OnShowMessageBox(args);
                _logger.Warn(principalEx, "Errore in fase di verifica dell'utente di Windows.", new object[0]);
            }
            
            // The flag decides which of the two notices is raised, and every path through the
            // method reaches this point.
            if (View.CredenzialiValide)
            {
                string messaggio = "Le credenziali specificate sono valide.";
                DialogResult ok = new DialogResult();
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View,
                                                                          MessageType.Information,
                                                                          "Informazione",
                                                                          messaggio, 
                                                                          ok);
                OnShowMessageBox(args);
                _logger.Debug("La verifica dell'utente di Windows è stata effettuata correttamente.");
            }
            else
            {
                View.CredenzialiValide = false;
                string messaggio = "Attenzione! Le credenziali specificate non sono valide.";
                DialogResult ok = new DialogResult();
                ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs(View,
                                                                          MessageType.Information,
                                                                          "Informazione",
                                                                          messaggio, 
                                                                          ok);
                OnShowMessageBox(args);
                _logger.Warn("Credenziali errate.");
            }
            _logger.Trace("Fine di {0}", "_viewModel_VerificaUtenteWindows");
        }

    }
}
