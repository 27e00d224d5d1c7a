namespace DMTStoragePanel.ViewModels
{
    /// <summary>
    /// Links a report row (Id) to the object type it belongs to.
    /// </summary>
    public class ReportDataViewModel
    {
        /// <summary>
        /// Ottiene o imposta l'identificativo.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Ottiene o imposta l'identificativo dell'oggetto.
        /// </summary>
        public int IdTipoOggetto { get; set; }

        /// <summary>
        /// Ottiene o imposta l'oggetto.
        /// </summary>
        public string ReportTipoOggetto { get; set; }
    }
}
