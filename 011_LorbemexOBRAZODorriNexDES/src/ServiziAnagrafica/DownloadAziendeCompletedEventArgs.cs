using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Contiene i dati relativi al completamento del download dei dati delle aziende.
    /// </summary>
    public class DownloadAziendeCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download dei dati dell'azienda.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="aziende">I dati delle Aziende ricevuti dal server.</param>
        public DownloadAziendeCompletedEventArgs(SvcIdentità identity, List<ISvcAziendaReadOnly> aziende)
        {
            // Error stays null here, so a null Error marks success.
            Aziende = aziende;
            Identity = identity;
        }

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download dei dati delle Aziende nel quale
        /// l'operazione è stata completata in modo erroneo.
        /// </summary>
        /// <param name="identity">L'identità utilizzata per effettuare l'operazione di download.</param>
        /// <param name="error">Eventuale errore generato durante il download.</param>
        public DownloadAziendeCompletedEventArgs(SvcIdentità identity, Exception error)
        {
            // Aziende stays null on this path, so handlers must check Error first.
            Identity = identity;
            Error = error;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// I dati delle Aziende ricevuto dal server.
        /// </summary>
        public List<ISvcAziendaReadOnly> Aziende { get; private set; }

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
