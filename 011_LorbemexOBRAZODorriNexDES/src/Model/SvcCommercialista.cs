namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresenta un oggetto commercialista.
    /// </summary>
    public class SvcCommercialista : ISvcCommercialistaReadOnly
    {
        #region ProprietàPubbliche

        /// <summary>
        /// E-mail della commercialista.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Identificativo univoco della commercialista.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Ragione sociale della commercialista.
        /// </summary>
        public string RagioneSociale { get; set; }

        /// <summary>
        /// CAP della sede legale.
        /// </summary>
        public string SedeLegaleCap { get; set; }

        /// <summary>
        /// Città della sede legale.
        /// </summary>
        public string SedeLegaleCittà { get; set; }

        /// <summary>
        /// Indirizzo della sede legale.
        /// </summary>
        public string SedeLegaleIndirizzo { get; set; }

        /// <summary>
        /// Nazione della sede legale.
        /// </summary>
        public string SedeLegaleNazione { get; set; }

        /// <summary>
        /// Provincia della sede legale.
        /// </summary>
        public string SedeLegaleProvincia { get; set; }

        #endregion ProprietàPubbliche
    }
}
