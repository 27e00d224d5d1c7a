namespace MelnoRa.Service
{
    /// <summary>
    /// Interfaccia per il servizio di visualizzazione documento
    /// </summary>
    public interface IPreviewService
    {
        /// <summary>
        /// Shows the document from its raw bytes.
        /// </summary>
        void Run(byte[] data);
    }
}
