using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura
{
    /// <summary>
    /// Contiene i dati relativi al completamento del download della versione.
    /// </summary>
    public class DownloadVersionCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download della versione.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="versione">La versione scaricata dal server.</param>
        public DownloadVersionCompletedEventArgs(SvcIdentità identity, IVersion versione)
        {
            // Error stays null here, so a null Error marks a successful download.
            Versione = versione;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download della versione nel quale
        /// l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="error">Eventuale errore generato durante il download.</param>
        public DownloadVersionCompletedEventArgs(SvcIdentità identity, Exception error)
        {
            // Versione stays null on this path, so handlers must check Error before reading it.
            Identity = identity;
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// La versione scaricata dal server.
        /// </summary>
        public IVersion Versione { get; private set; }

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
