namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Stato del provisioning e dei suoi step. I programmi usano nomi diversi per gli stessi
    /// valori: quelli sotto sono alias.
    /// </summary>
    public enum Status
    {
        /// <summary>Lavori in coda, non ancora eseguiti: serve il wizard.</summary>
        Unspecified = 0,

        InProgress = 1,

        /// <summary>Esito positivo di uno step o dell'esecuzione.</summary>
        Success = 2,

        /// <summary>Esito negativo di uno step o dell'esecuzione.</summary>
        Error = 3,

        Canceled = 4,

        /// <summary>Step non eseguito.</summary>
        Skipped = 5,

        /// <summary>Provisioning concluso: non c'è nulla da fare.</summary>
        Completed = 6,

        NotReady = 7,

        Running = 8,

        NoAction = Skipped,
        Failed = Error,
        Finished = Completed,
        Stopped = Completed,
    }
}
