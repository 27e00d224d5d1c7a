using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Protocollo readonly per i dati aziendali.
    /// </summary>
    public interface ISvcAziendaReadOnly
    {
        /// <summary>
        /// Codice fiscale dell'azienda.
        /// </summary>
        string CodiceFiscale { get; }

        /// <summary>
        /// Data dell'ultima modifica effettuata sui dati dell'azienda.
        /// </summary>
        DateTime DataUltimaModifica { get; }

        /// <summary>
        /// Partita Iva dell'azienda.
        /// </summary>
        string PartitaIVA { get; }

        /// <summary>
        /// Ragione sociale dell'azienda.
        /// </summary>
        string RagioneSociale { get; }

        /// <summary>
        /// Sede legale dell'azienda.
        /// </summary>
        ISvcSedeReadOnly SedeLegale { get; }

        /// <summary>
        /// Tipo di azienda.
        /// </summary>
        string Tipologia { get; }

        /// <summary>
        /// Lista degli uffici collegati all'azienda.
        /// </summary>
        IEnumerable<ISvcUfficioReadOnly> UfficiCollegati { get; }
    }
}
