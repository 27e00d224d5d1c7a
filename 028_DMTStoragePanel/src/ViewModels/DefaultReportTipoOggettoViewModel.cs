namespace DMTStoragePanel.ViewModels
{
    using System.Xml.Serialization;

    /// <summary>
    /// Report object type paired with its default report. Gruppo carries XmlIgnore, so it is never
    /// written by XmlSerializer and comes back null after deserialization.
    /// </summary>
    public class DefaultReportTipoOggettoViewModel
    {
        /// <summary>
        /// Ottiene o imposta il gruppo dell'oggetto.
        /// </summary>
        [XmlIgnore()]
        public string Gruppo { get; set; }

        /// <summary>
        /// Ottiene o imposta l'identificativo dell'oggetto.
        /// </summary>
        public int IdTipoOggetto { get; set; }

        /// <summary>
        /// Ottiene o imposta l'oggetto.
        /// </summary>
        public string Oggetto { get; set; }

        /// <summary>
        /// Ottiene o imposta l'identificativo del report predefinito.
        /// </summary>
        public int DefaultReportId { get; set; }

        /// <summary>
        /// Ottiene o imposta il nome del report predefinito.
        /// </summary>
        public string DefaultReportName { get; set; }

        /// <summary>
        /// Ottiene o imposta la visualizzazione del report digitalizzato.
        /// </summary>
        public bool Digitalizzato { get; set; }

        /// <summary>
        /// Ottiene o imposta l'indicatore di firma.
        /// </summary>
        public bool Firma { get; set; }
    }
}
