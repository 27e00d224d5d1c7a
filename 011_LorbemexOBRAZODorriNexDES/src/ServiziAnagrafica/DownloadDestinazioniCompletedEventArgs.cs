using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Contiene i dati che vengono ritornati dall'evento <see cref="AziendaDownloader.DownloadDestinazioniCompleted"/>.
    /// </summary>
    public class DownloadDestinazioniCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download delle destinazioni.
        /// </summary>
        /// <param name="aziendaId">L'identificativo dell'azienda di cui sono state richieste le destinazioni.</param>
        /// <param name="parentId">L'identificativo dell'ufficio[azienda] di cui sono state richieste le destinazioni.</param>
        /// <param name="destinazioni">Le destinazioni ricevute dal server.</param>
        public DownloadDestinazioniCompletedEventArgs(string aziendaId, string parentId, IEnumerable<ISvcSedeReadOnly> destinazioni)
        {
            // Destinazioni is publicly settable, unlike the ids, so handlers may replace it.
            Destinazioni = destinazioni;
            AziendaId = aziendaId;
            ParentId = parentId;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// L'identificativo dell'azienda di cui sono state richieste le destinazioni.
        /// </summary>
        public string AziendaId { get; private set; }

        /// <summary>
        /// I dati delle destinazioni ricevuto dal server.
        /// </summary>
        public IEnumerable<ISvcSedeReadOnly> Destinazioni { get; set; }

        /// <summary>
        /// L'identificativo dell'ufficio[azienda] di cui sono state richieste le destinazioni.
        /// </summary>
        public string ParentId { get; private set; }

        #endregion ProprietàPubbliche
    }
}
