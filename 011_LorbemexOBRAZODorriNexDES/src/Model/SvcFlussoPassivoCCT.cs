using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresentazione del modello flusso passivo CCT.
    /// </summary>
    public class SvcFlussoPassivoCCT
    {
        #region Proprietà pubbliche

        /// <summary>
        /// Id del flusso.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Periodo di riferimento.
        /// </summary>
        public int Period { get; set; }

        /// <summary>
        /// Data di registrazione del flusso.
        /// </summary>
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Numero di registrazione.
        /// </summary>
        public int RegistrationNumber { get; set; }

        /// <summary>
        /// Id Hub del flusso.
        /// </summary>
        public Guid HubId { get; set; }

        #endregion Proprietà pubbliche
    }
}
