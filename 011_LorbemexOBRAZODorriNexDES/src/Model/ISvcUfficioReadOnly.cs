using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Protocollo readonly per i dati dell'ufficio.
    /// </summary>
    public interface ISvcUfficioReadOnly
    {
        /// <summary>
        /// Data dell'ultima modifica effettuata sui dati dell'azienda.
        /// </summary>
        DateTime DataUltimaModifica { get; }

        /// <summary>
        /// Descrizione dell'ufficio.
        /// </summary>
        string Descrizione { get; }

        /// <summary>
        /// Id dell'ufficio.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Id dell'azienda.
        /// </summary>
        string IdAzienda { get; }

        /// <summary>
        /// Dati della sede dell'ufficio.
        /// </summary>
        ISvcSedeReadOnly Sede { get; }

        /// <summary>
        /// Lista degli uffici collegati.
        /// </summary>
        IEnumerable<ISvcUfficioReadOnly> UfficiCollegati { get; }
    }
}
