using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    public class DownloadDialectCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download di un dialetto.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="dialetto">Il dialetto scaricato dal server.</param>
        public DownloadDialectCompletedEventArgs(SvcIdentità identity, IDownloadDialectItem dialetto)
        {
            // Error stays null here, so a null Error marks a successful download.
            Dialetto = dialetto;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download di un dialetto nel quale
        /// l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="error">Eventuale errore generato durante il download.</param>
        public DownloadDialectCompletedEventArgs(SvcIdentità identity, Exception error)
        {
            // Dialetto stays null on this path, so handlers must check Error before reading it.
            Identity = identity;
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// Il dialetto scaricato dal server.
        /// </summary>
        public IDownloadDialectItem Dialetto { get; private set; }

        /// <summary>
        /// Eccezione verificatasi in caso di errore.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// L'identità utilizzata per effettuare l'operazione di download.
        /// </summary>
        public SvcIdentità Identity { get; private set; }

        #endregion ProprietàPubbliche
    }
}
