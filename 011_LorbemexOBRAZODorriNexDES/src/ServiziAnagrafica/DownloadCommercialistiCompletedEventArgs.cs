using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Contiene i dati relativi al completamento del download dei commercialisti.
    /// </summary>
    public class DownloadCommercialistiCompletedEventArgs : EventArgs
    {
        #region Costruttore

        /// <summary>
        /// Costruisce un'istanza delle informazioni successive al completamento del download dei dati della commercialista.
        /// </summary>
        /// <param name="commercialisti">I dati delle commercialisti ricevuto dal server.</param>
        public DownloadCommercialistiCompletedEventArgs(IEnumerable<ISvcCommercialistaReadOnly> commercialisti)
        {
            // Carries no identity or error, only the data received.
            Commercialisti = commercialisti;
        }

        #endregion Costruttore

        #region ProprietàPubbliche

        /// <summary>
        /// I dati delle commercialisti ricevuto dal server.
        /// </summary>
        public IEnumerable<ISvcCommercialistaReadOnly> Commercialisti { get; private set; }

        #endregion ProprietàPubbliche
    }
}
