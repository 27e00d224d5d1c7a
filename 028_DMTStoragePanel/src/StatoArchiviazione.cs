namespace DMTStoragePanel
{
    /// <summary>
    /// Stati dell'archiviazione di un documento, espressi come <see cref="TipoStato"/> di DMS_Documento.
    /// </summary>
    public static class StatoArchiviazione
    {
        /// <summary>L'archiviazione è conclusa: il documento è archiviato.</summary>
        public const TipoStato Completata = TipoStato.Archiviato;
    }
}
