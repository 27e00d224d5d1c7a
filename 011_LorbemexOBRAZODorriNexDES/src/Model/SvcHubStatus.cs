using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresentazione dello stato dell'hub.
    /// </summary>
    public class SvcHubStatus
    {
        #region Proprietà pubbliche

        /// <summary>
        /// Id dello stato.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Flag indicante se lo stato è attivo.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Codice dello stato.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Descrizione dello stato.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Id esterno dello stato.
        /// </summary>
        public string extId { get; set; }

        /// <summary>
        /// Nome dello stato.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Nome del Hub.
        /// </summary>
        public string HubName { get; set; }

        /// <summary>
        /// Data dello stato.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Tipo dello stato.
        /// </summary>
        public string Type { get; set; }

        #endregion Proprietà pubbliche
    }
}
