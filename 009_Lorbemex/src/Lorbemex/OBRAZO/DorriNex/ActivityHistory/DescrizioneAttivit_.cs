namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// Messaggi del rilevamento cambio stato; il valore è l'id di ActivityHistoryWriter.
    /// </summary>
    public enum DescrizioneAttività
    {
        /// <summary>
        /// Nuovo stato {0} - {1}: descrizione locale e descrizione dell'hub.
        /// </summary>
        CambioStatoDocumento = ActivityHistoryWriter.CAMBIO_STATO,
        CambioStatoCCT = ActivityHistoryWriter.DOCUMENTO_ARCHIVIATO,
        /// <summary>
        /// Il testo ha un segnaposto: la descrizione dello stato CCT.
        /// </summary>
        ErroreCCT = ActivityHistoryWriter.CCT_ERRORE
    }
}
