using Lorbemex.OBRAZO.DorriNex.DES.Model;

namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresenta una sede dell'ufficio o dell'azienda.
    /// </summary>
    public class SvcSede : ISvcSedeReadOnly
    {
        #region ProprietàPubbliche

        /// <summary>
        /// Cap della sede legale.
        /// </summary>
        public string Cap { get; }

        /// <summary>
        /// Città della sede legale.
        /// </summary>
        public string Citta { get; }

        /// <summary>
        /// Indirizzo della sede legale.
        /// </summary>
        public string Indirizzo { get; }

        /// <summary>
        /// Nazione della sede legale.
        /// </summary>
        public string Nazione { get; }

        /// <summary>
        /// Provincia della sede legale.
        /// </summary>
        public string Provincia { get; }

        #endregion ProprietàPubbliche


    }
}
