namespace MelnoRa.Service
{
    /// <summary>
    /// Interfaccia per il servizio di visualizzazione documento
    /// </summary>
    public interface IPreviewASWService
    {
        /// <summary>
        /// Shows document bytes; uri and modo are passed through to the viewer unchanged.
        /// </summary>
        void Run(string uri, byte[] data, int modo);
    }
}
