/*
 * Exposes a single html string property that callers can read and write.
 */
namespace SeltaRen.Service
{
    public interface IRisultato
    {
        string html {get; set; }
    }
}
