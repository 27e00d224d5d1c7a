namespace MelnoRa.Service
{
    /// <summary>
    /// Interfaccia per il risultato delle chiamate
    /// </summary>
    public interface IRisultato
    {
        /// <summary>
        /// Lowercase name kept as is; holds the HTML returned by a call.
        /// </summary>
        string html { get; set; }
    }
}
