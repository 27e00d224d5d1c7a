using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresenta un oggetto ufficio.
    /// </summary>
    public class SvcUfficio : ISvcUfficioReadOnly
    {
        #region ProprietàPubbliche

        /// <summary>
        /// Data dell'ultima modifica effettuata sui dati dell'azienda.
        /// </summary>
        public DateTime DataUltimaModifica { get; }

        /// <summary>
        /// Descrizione dell'ufficio.
        /// </summary>
        public string Descrizione { get; }

        /// <summary>
        /// Id dell'ufficio.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Id dell'azienda.
        /// </summary>
        public string IdAzienda { get; }

        /// <summary>
        /// Dati della sede dell'ufficio.
        /// </summary>
        public ISvcSedeReadOnly Sede { get; }

        /// <summary>
        /// Lista degli uffici collegati.
        /// </summary>
        public IEnumerable<ISvcUfficioReadOnly> UfficiCollegati { get; }

        #endregion ProprietàPubbliche
    }
}
