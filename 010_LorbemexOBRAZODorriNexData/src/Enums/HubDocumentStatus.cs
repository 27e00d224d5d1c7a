namespace Lorbemex.OBRAZO.DorriNex.Data.Enums
{
    /// <summary>
    /// HUB_StatoDocumento ids of a received document: downloaded and confirmed (Ricevuto), then
    /// loaded into the accounts (Importato).
    /// </summary>
    public enum HubDocumentStatus
    {
        DownloadedSuccessfully = 10,
        Loaded = 15
    }
}
