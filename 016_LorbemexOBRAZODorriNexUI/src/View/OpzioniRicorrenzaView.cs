using System;
using System.Drawing;
using System.Security.Principal;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;

namespace Lorbemex.OBRAZO.DorriNex.UI.View
{
    /// <summary>
    /// Opzioni dell'attività pianificata: l'intervallo di sincronizzazione e l'utente di Windows che
    /// la esegue. Le credenziali risultano valide solo dopo la verifica, e ogni modifica dell'utente o
    /// della password le invalida.
    /// </summary>
    public class OpzioniRicorrenzaView : XtraUserControl
    {
        private readonly SpinEdit spinEditIntervallo = new SpinEdit();
        private readonly TextEdit textEditUtenteWindows = new TextEdit();
        private readonly TextEdit textEditPassword = new TextEdit();
        private readonly SimpleButton simpleButtonVerifica = new SimpleButton();
        private bool _credenzialiValide;

        public OpzioniRicorrenzaView()
        {
            var groupIntervallo = new GroupControl { Text = "Creazione attività che il computer eseguirà automaticamente", Location = new Point(8, 8), Size = new Size(520, 60) };
            groupIntervallo.Controls.Add(new LabelControl { Text = "Ripeti sincronizzazione ogni", Location = new Point(10, 32) });
            spinEditIntervallo.Properties.MinValue = 1;
            spinEditIntervallo.Properties.MaxValue = 1440;
            spinEditIntervallo.Properties.IsFloatValue = false;
            spinEditIntervallo.EditValue = 60m;
            spinEditIntervallo.SetBounds(170, 28, 70, 20);
            groupIntervallo.Controls.Add(spinEditIntervallo);
            groupIntervallo.Controls.Add(new LabelControl { Text = "minuti (intervallo consigliato 60 minuti)", Location = new Point(250, 32) });

            var groupCredenziali = new GroupControl { Text = "Credenziali utente di Windows per l'esecuzione dell'attività", Location = new Point(8, 76), Size = new Size(520, 110) };
            groupCredenziali.Controls.Add(new LabelControl { Text = "Dominio\\Utente", Location = new Point(10, 32) });
            textEditUtenteWindows.SetBounds(110, 28, 250, 20);
            groupCredenziali.Controls.Add(textEditUtenteWindows);
            groupCredenziali.Controls.Add(new LabelControl { Text = "Password", Location = new Point(10, 58) });
            textEditPassword.Properties.UseSystemPasswordChar = true;
            textEditPassword.SetBounds(110, 54, 250, 20);
            groupCredenziali.Controls.Add(textEditPassword);
            simpleButtonVerifica.Text = "Verifica credenziali";
            simpleButtonVerifica.SetBounds(370, 52, 130, 23);
            groupCredenziali.Controls.Add(simpleButtonVerifica);

            Controls.Add(groupIntervallo);
            Controls.Add(groupCredenziali);
            Size = new Size(540, 195);

            textEditUtenteWindows.Text = WindowsIdentity.GetCurrent().Name;
            textEditUtenteWindows.EditValueChanged += (s, e) => CredenzialiValide = false;
            textEditPassword.EditValueChanged += (s, e) => CredenzialiValide = false;
            simpleButtonVerifica.Click += (s, e) => ViewModel?.VerificaUtente();
        }

        public OpzioniRicorrenzaViewModel ViewModel { get; set; }

        /// <summary>Lanciato quando la validità delle credenziali cambia.</summary>
        public event EventHandler<CredenzialiVerificateArgs> CredenzialiVerificateEvent;

        public bool CredenzialiValide
        {
            get { return _credenzialiValide; }
            set
            {
                if (_credenzialiValide == value)
                    return;
                _credenzialiValide = value;
                CredenzialiVerificateEvent?.Invoke(this, new CredenzialiVerificateArgs(value));
            }
        }

        public int IntervalloSincronizzazione
        {
            get { return Convert.ToInt32(spinEditIntervallo.EditValue); }
        }

        public string UtenteDominio
        {
            get { return textEditUtenteWindows.Text; }
            set { textEditUtenteWindows.Text = value; }
        }

        public string PasswordDominio
        {
            get { return textEditPassword.Text; }
            set { textEditPassword.Text = value; }
        }
    }
}
