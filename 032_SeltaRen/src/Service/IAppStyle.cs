/*
 * Declares three string properties that implementers must make both readable and writable.
 */
namespace SeltaRen.Service
{
    public interface IAppStyle
    {
        string xmlFattura { get; set; }
        string modo { get; set; }
        string qualecontenuto { get; set; }
    }
}
