/*
 * Event payload describing a message box to show. The owner window, severity, caption and text are
 * fixed in the constructor. Result keeps a public setter, so a handler that displays the box can
 * store the user's answer for the publisher to read after raising the event.
 */
using System;
using System.Windows.Forms;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace Lorbemex.OBRAZO.DorriNex.UI.Event
{
    public class ShowMessageBoxEventArgs : EventArgs
    {

        #region Constructor

        public ShowMessageBoxEventArgs(IWin32Window owner, MessageType messageType, string caption, string message, DialogResult Result)
        {
            Caption = caption;
            Message = message;
            MessageType = messageType;
            Owner = owner;
            // this.Result is required because the constructor parameter named Result hides the
            // property.
            this.Result = Result;
        }

        #endregion

        #region Properties

        public string Caption { get; private set; }

        public string Message { get; private set; }

        public MessageType MessageType { get; private set; }

        public IWin32Window Owner { get; private set; }

        /// <summary>
        /// Gets or sets the dialog result.
        /// </summary>
        /// <value>The dialog result.</value>

        public DialogResult Result { get; set; }

        #endregion
    }
}
