namespace DorriNexAnagrafiche.Service
{
    /// <summary>
    /// Argomenti del broker degli eventi usati dalle azioni.
    /// </summary>
    public static class EventTopics
    {
        /// <summary>Completamento di un'azione; vi si iscrivono presenter e view model.</summary>
        public const string ExecuteActionCompleted = "topic://ActionService/ExecuteCompleted";
    }

    /// <summary>
    /// Modi di pubblicazione degli eventi nel broker.
    /// </summary>
    public enum PublicationTypes
    {
        /// <summary>Gli iscritti sono chiamati nel thread di chi pubblica; il broker li tiene con riferimenti deboli.</summary>
        WeakSynchronous
    }
}
