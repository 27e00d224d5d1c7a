using System;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Richiesta a un <see cref="ContainerForm"/> di chiudersi con il risultato indicato.
    /// </summary>
    public class ContainerFormCloseFormEventArgs : EventArgs
    {
        public ContainerFormCloseFormEventArgs(bool close, DialogResult dialogResult)
        {
            Close = close;
            DialogResult = dialogResult;
        }

        public bool Close { get; private set; }

        public DialogResult DialogResult { get; private set; }
    }
}
