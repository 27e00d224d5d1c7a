namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// Messaggi dei job sui singoli documenti (azzera stato, importato manualmente, elimina,
    /// archiviazione CCT, invio files XML), espressi con gli id di ActivityHistoryWriter.
    /// </summary>
    public static class ActivityHistoryMessages
    {
        public const int InizioMessaggioWorkAzzeraStatoDocumento = ActivityHistoryWriter.AZZERA_AVVIO;
        public const int AzzeraStatoDocumentoCompletatoSuccesso = ActivityHistoryWriter.DOCUMENTO_AZZERA;
        public const int AzzeraStatoDocumentoCompletatoConErrore = ActivityHistoryWriter.AZZERA_ERRORE;
        public const int FineMessaggioWorkAzzeraStatoDocumento = ActivityHistoryWriter.AZZERA_FINE;

        public const int InizioMessaggioWorkImpostaStatoDoc_ImportatoManualmente = ActivityHistoryWriter.IMPMAN_AVVIO;
        public const int ImportatoDocumentoCompletatoSuccesso = ActivityHistoryWriter.DOCUMENTO_IMPMAN;
        public const int ImportatoDocumentoCompletatoConErrore = ActivityHistoryWriter.IMPMAN_ERRORE;
        public const int FineMessaggioWorkImpostaStatoDoc_ImportatoManualmente = ActivityHistoryWriter.IMPMAN_FINE;

        public const int InizioMessaggioWorkDeleteDocument = ActivityHistoryWriter.ELIMINA_AVVIO;
        public const int DocumentoEliminatoSuccesso = ActivityHistoryWriter.DOCUMENTO_ELIMINA;

        public const int InizioMessaggioWorkArchiviaInCCT = ActivityHistoryWriter.CCT_AVVIO;
        public const int ArchiviaCCTDocumentoCompletatoSuccesso = ActivityHistoryWriter.DOCUMENTO_ARCHIVIATO;
        /// <summary>
        /// Il testo ha un segnaposto: il motivo dell'errore.
        /// </summary>
        public const int ArchiviaCCTDocumentoCompletatoConErrore = ActivityHistoryWriter.CCT_ERRORE;
        public const int FineMessaggioWorkArchiviaInCCT = ActivityHistoryWriter.CCT_FINE;

        public const int InizioMessaggioWorkInvioFattura = ActivityHistoryWriter.INVIO_AVVIO;
        public const int InvioFatturaCompletatoConErrore = ActivityHistoryWriter.INVIO_ERRORE;
        public const int FineMessaggioWorkInvioFattura = ActivityHistoryWriter.INVIO_FINE;
    }
}
