using System;

namespace Lorbemex.OBRAZO.DorriNex.UI.ViewModel
{
    /// <summary>
    /// La richiesta dell'utente di pianificare l'attività; il presenter la esegue.
    /// </summary>
    public class PianificaViewModel
    {
        public event EventHandler RichiestaPianificaAttivita;

        public void PianificaAttivita()
        {
            RichiestaPianificaAttivita?.Invoke(this, EventArgs.Empty);
        }
    }
}
