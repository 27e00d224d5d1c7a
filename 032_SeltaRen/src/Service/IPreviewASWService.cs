/*
 * Declares one Run operation that takes a URI, a byte array and an integer mode.
 */
namespace SeltaRen.Service
{
    public interface IPreviewASWService
    {
        void Run(string uri, byte[] data, int modo);
    }
}
