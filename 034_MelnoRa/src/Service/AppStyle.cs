/*
 * JSON request body for the preview call: base64 invoice XML, mode and output kind.
 */
namespace MelnoRa.Service
{
    public class AppStyle : IAppStyle
    {
        public string xmlFattura { get; set; }
        public string modo { get; set; }        //SEMPLIFICATA
        public string qualecontenuto { get; set; }  //HTML, SOURCEPDF
    }
}
