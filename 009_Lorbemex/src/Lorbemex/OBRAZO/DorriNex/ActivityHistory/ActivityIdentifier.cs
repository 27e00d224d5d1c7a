namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// Messaggi del download dei documenti ricevuti e della loro conferma, espressi con gli id di
    /// ActivityHistoryWriter.
    /// </summary>
    public static class ActivityIdentifier
    {
        public const int Download_Inizio = ActivityHistoryWriter.DOWNLOAD_AVVIO;
        public const int Download_Fine = ActivityHistoryWriter.DOWNLOAD_FINE;
        public const int Download_Documento_Riuscito = ActivityHistoryWriter.DOWNLOAD_EFFETTUATO;
        public const int Download_Documento_NONRiuscito = ActivityHistoryWriter.DOWNLOAD_ERRORE;

        public const int Conferma_Inizio = ActivityHistoryWriter.CONFERMA_AVVIO;
        public const int Conferma_Fine = ActivityHistoryWriter.CONFERMA_FINE;
        public const int Download_Conferma_Riuscito = ActivityHistoryWriter.DOCUMENTO_CONFERMATO;
        public const int Download_Conferma_NonRiuscito = ActivityHistoryWriter.CONFERMA_ERRORE;
    }
}
