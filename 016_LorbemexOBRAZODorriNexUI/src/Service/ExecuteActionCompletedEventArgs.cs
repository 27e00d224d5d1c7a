using System;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Argomenti del completamento di un'azione: il nome con cui l'azione si presenta e, quando è
    /// finita male, l'errore o l'annullamento.
    /// </summary>
    public class ExecuteActionCompletedEventArgs : EventArgs
    {
        public ExecuteActionCompletedEventArgs(string actionName)
            : this(actionName, null, false)
        {
        }

        public ExecuteActionCompletedEventArgs(string actionName, Exception error, bool cancelled)
        {
            ActionName = actionName;
            Error = error;
            Cancelled = cancelled;
        }

        public string ActionName { get; private set; }

        public Exception Error { get; private set; }

        public bool Cancelled { get; private set; }
    }
}
