namespace MelnoRa
{
    /// <summary>
    /// Stati che il programma dà da sé ai documenti; il valore è l'ID di HUB_StatoDocumento.
    /// </summary>
    public enum StatiDocumento
    {
        /// <summary>
        /// Invio rimasto a metà: messo da parte all'avvio, non lo riprende nessun job.
        /// </summary>
        InSospeso = 28
    }
}
