namespace MelnoRa.Model
{
    /// <summary>
    /// Esito del trasferimento di un documento con l'hub; il valore è l'ID di HUB_StatoDocumento.
    /// </summary>
    public enum DownloadState
    {
        /// <summary>
        /// Caricamento non riuscito senza un errore registrato (stato "fallito").
        /// </summary>
        UploadStatsWithNonTracedError = 17
    }
}
