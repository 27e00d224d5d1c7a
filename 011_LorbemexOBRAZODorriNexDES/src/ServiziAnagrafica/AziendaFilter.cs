using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Filtro applicato alla richiesta dei dati delle aziende.
    /// </summary>
    public class AziendaFilter
    {
        #region ProprietàPubbliche

        /// <summary>
        /// Data dell'ultima modifica a partire dalla quale richiedere i dati.
        /// </summary>
        public DateTime? DataUltimaModifica { get; set; }

        /// <summary>
        /// Identificativi delle aziende da richiedere.
        /// </summary>
        public List<string> IdentificativiAziende { get; set; }

        #endregion ProprietàPubbliche
    }
}
