using System;
using System.Windows.Forms;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace DorriNexAnagrafiche.Event
{
    /// <summary>
    /// Argomenti utilizzati nell'evento di visualizzazione di dialoghi.
    /// </summary>
    public class ShowMessageBoxEventArgs : EventArgs
    {
        /// <summary>
        /// Values are fixed at construction; properties have private setters so handlers cannot
        /// change them.
        /// </summary>
        public ShowMessageBoxEventArgs(IWin32Window owner, MessageType messageType, string caption, string message)
        {
            this.Caption = caption;
            this.Message = message;
            this.MessageType = messageType;
            // Owner may be any IWin32Window, such as a user control, not only a form.
            this.Owner = owner;
        }

        /// <summary>
        /// Intestazione della finestra di messaggio.
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// Il messaggio di testo da visualizzare.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Tipo di messaggio da visualizzare.
        /// </summary>
        public MessageType MessageType { get; private set; }

        /// <summary>
        /// Rappresenta una finestra all'interno della quale vengono visualizzate le finestre di dialogo.
        /// </summary>
        public IWin32Window Owner { get; private set; }
    }
}
