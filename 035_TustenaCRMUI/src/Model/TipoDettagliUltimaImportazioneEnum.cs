namespace TustenaCRMUI.Model
{
    /// <summary>
    /// Enumerato che identifica il tipo di informazioni riguardanti l'utima importazione
    /// </summary>
    public enum TipoDettagliUltimaImportazioneEnum
    {
        /// <summary>
        /// Informazioni generiche risultanti da una importazione conclusa
        /// </summary>
        Info = 1,

        /// <summary>
        /// Errori che risultanti da una importazione conclusa
        /// </summary>
        Error = 2
    }
}
