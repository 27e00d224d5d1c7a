using System;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace MelnoRa.Event
{
    /// <summary>
    /// Informazioni sul riferimento della fattura passiva estratta
    /// </summary>
    public class DialectDownloadedEventArgs : EventArgs
    {
        /// <summary>
        /// Crea informazioni sul riferimento della fattura passiva estratta
        /// </summary>
        public DialectDownloadedEventArgs(IDownloadDialectItem dialect)
        {
            // Only one of Dialetto or Error is set per instance; the other stays null.
            Dialetto = dialect;
        }

        /// <summary>
        /// Crea informazioni sull'errore dell'estrazione
        /// </summary>
        public DialectDownloadedEventArgs(Exception error)
        {
            // Error set means the download failed and Dialetto is null; handlers should test Error
            // first.
            Error = error;
        }

        /// <summary>
        /// Recupera le informazioni sulla fattura passiva estratta
        /// </summary>
        public IDownloadDialectItem Dialetto { get; private set; }

        /// <summary>
        /// Recupera le informazioni sull'errore della estrazione
        /// </summary>
        public Exception Error { get; private set; }
    }
}
