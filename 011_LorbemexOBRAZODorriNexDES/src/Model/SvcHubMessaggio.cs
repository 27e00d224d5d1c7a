using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresentazione del messaggio relativo al documento appena caricato.
    /// </summary>
    public class SvcHubMessaggio
    {
        #region Proprietà pubbliche

        /// <summary>
        /// Id univoco del messaggio.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Contenuto del messaggio.
        /// </summary>
        public byte[] Content { get; set; }

        /// <summary>
        /// Descrizione del messaggio.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Tipo di hash del messaggio.
        /// </summary>
        public string HashType { get; set; }

        /// <summary>
        /// Valore dell'hash del messaggio.
        /// </summary>
        public string HashValue { get; set; }

        /// <summary>
        /// Id hub del messaggio.
        /// </summary>
        public string HubId { get; set; }

        /// <summary>
        /// Nome del messaggio.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Id del messaggi nel Sdi.
        /// </summary>
        public string SdiId { get; set; }

        /// <summary>
        /// Tipo del messaggio nel Sdi.
        /// </summary>
        public string SdiType { get; set; }

        /// <summary>
        /// Dimensione del messaggio.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Data del messaggio.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Tipo del messaggio.
        /// </summary>
        public string Type { get; set; }

        #endregion Proprietà pubbliche
    }
}
