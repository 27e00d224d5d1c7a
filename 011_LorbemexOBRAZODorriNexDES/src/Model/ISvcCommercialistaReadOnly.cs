namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Protocollo readonly per i dati della commercialista.
    /// </summary>
    public interface ISvcCommercialistaReadOnly
    {
        /// <summary>
        /// Email della commercialista.
        /// </summary>
        string Email { get; }

        /// <summary>
        /// Id della commercialista.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Ragione sociale della commercialista.
        /// </summary>
        string RagioneSociale { get; }

        /// <summary>
        /// CAP della sede legale.
        /// </summary>
        string SedeLegaleCap { get; }

        /// <summary>
        /// Città della sede legale.
        /// </summary>
        string SedeLegaleCittà { get; }

        /// <summary>
        /// Indirizzo della sede legale.
        /// </summary>
        string SedeLegaleIndirizzo { get; }

        /// <summary>
        /// Nazione della sede legale.
        /// </summary>
        string SedeLegaleNazione { get; }

        /// <summary>
        /// Provincia della sede legale.
        /// </summary>
        string SedeLegaleProvincia { get; }
    }
}
