using System;

namespace Lorbemex.OBRAZO.DorriNex.UI.ViewModel
{
    /// <summary>
    /// La richiesta dell'utente di verificare le credenziali di Windows; il presenter la esegue.
    /// </summary>
    public class OpzioniRicorrenzaViewModel
    {
        public event EventHandler VerificaUtenteWindows;

        public void VerificaUtente()
        {
            VerificaUtenteWindows?.Invoke(this, EventArgs.Empty);
        }
    }
}
