/*
 * Response shape of the preview service; html carries the base64 document.
 */
namespace MelnoRa.Service
{
    public class Risultato : IRisultato
    {
        public string html { get; set; }
    }
}
