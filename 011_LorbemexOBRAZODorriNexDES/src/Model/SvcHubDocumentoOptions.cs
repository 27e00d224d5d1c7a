namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresentazione delle opzioni del documento dell'hub.
    /// </summary>
    public class SvcHubDocumentoOptions
    {
        #region Proprietà pubbliche

        /// <summary>
        /// Nome dell'opzione.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Valore dell'opzione.
        /// </summary>
        public string Value { get; set; }

        #endregion Proprietà pubbliche
    }
}
