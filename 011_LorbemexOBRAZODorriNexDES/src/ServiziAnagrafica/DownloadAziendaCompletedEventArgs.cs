using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Contiene i dati che vengono ritornati dall'evento <see cref="AziendaDownloader.DownloadAziendaCompleted"/>.
    /// </summary>
    public class DownloadAziendaCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download dei dati dell'azienda.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="azienda">I dati delle aziende ricevuti dal server.</param>
        public DownloadAziendaCompletedEventArgs(SvcIdentità identity, IAziendeResultItem azienda)
        {
            // IdentificativoAzienda is not set on this path; the id is only available through
            // Azienda. Azienda itself may be null.
            Azienda = azienda;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download dei dati delle aziende nel quale
        /// l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="identificativoAzienda">Identificativo dell'azienda il cui download è stato tentato.</param>
        /// <param name="error">Eventuale errore generato durante il download.</param>
        public DownloadAziendaCompletedEventArgs(SvcIdentità identity, string identificativoAzienda, Exception error)
        {
            // Azienda stays null on this path, so handlers must check Error first.
            Identity = identity;
            IdentificativoAzienda = identificativoAzienda;
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// I dati delle aziende ricevuto dal server.
        /// </summary>
        public IAziendeResultItem Azienda { get; private set; }

        /// <summary>
        /// Eccezione verificatasi in caso di errore.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// Identificativo dell'azienda il cui download è stato tentato.
        /// </summary>
        public string IdentificativoAzienda { get; set; }

        /// <summary>
        /// L'identità utilizzata per effettuare l'operazione di download.
        /// </summary>
        public SvcIdentità Identity { get; private set; }


        #endregion ProprietàPubbliche
    }
}
