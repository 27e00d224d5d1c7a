namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Protocollo readonly per le sedi aziendali.
    /// </summary>
    public interface ISvcSedeReadOnly
    {
        /// <summary>
        /// Cap della sede legale.
        /// </summary>
        string Cap { get; }

        /// <summary>
        /// Città della sede legale.
        /// </summary>
        string Citta { get; }

        /// <summary>
        /// Indirizzo della sede legale.
        /// </summary>
        string Indirizzo { get; }

        /// <summary>
        /// Nazione della sede legale.
        /// </summary>
        string Nazione { get; }

        /// <summary>
        /// Provincia della sede legale.
        /// </summary>
        string Provincia { get; }
    }
}
