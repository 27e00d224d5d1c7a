/*
 * Renders an invoice preview by posting its base64-encoded XML to a remote conversion endpoint.
 * The returned base64 document is written to a temp file, which is then opened with its default
 * application. Mode 1 asks for HTML and saves .html; any other value asks for the PDF source and
 * saves .pdf. A non-success status or a null deserialized result is ignored without any error.
 */
using RestSharp;
using System;
using System.IO;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Net;

namespace MelnoRa.Service
{
    public class PreviewASWService : IPreviewASWService
    {
        public void Run(string urlAnteprimaASW, byte[] data, int modo)
        {
            try
            {
                var client = new RestClient(urlAnteprimaASW);
                // 5 × 60 × 1000 = 300000 ms, a five-minute timeout.
                client.Timeout = 5 * 60 * 1000;

                //Define request and headers
                var request = new RestRequest("/Rest/fpr2html", Method.POST);
                request.AddHeader("Content-Type", "application/json");
                AppStyle body = new AppStyle
                {
                    xmlFattura = Convert.ToBase64String(data),
                    modo = "SEMPLIFICATA",
                    qualecontenuto = (modo == 1) ? "HTML" : "SOURCEPDF"
                };
                request.AddJsonBody(body);
                var response = client.Execute(request);

                if (response != null && (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created))
                {
                    Risultato rf = (Risultato)JsonConvert.DeserializeObject(response.Content, typeof(Risultato));
                    if (rf != null)
                    {
                        // The payload is read from the html field whatever output kind was
                        // requested.
                        string _base64info = rf.html;
                        byte[] _binarydoc = Convert.FromBase64String(_base64info);
                        // Extension is swapped on a random temp name, e.g. modo 2 gives a .pdf
                        // file.
                        string path = Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), (modo == 1) ? "html" : "pdf");
                        File.WriteAllBytes(path, _binarydoc);
                        Process.Start(path);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so the original exception type and stack trace
                // are lost.
                throw new Exception(ex.Message);
            }
        }
    }
}
