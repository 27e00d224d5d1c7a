/*
 * Sends invoice bytes as Base64 in a JSON body to the fpr2html endpoint and decodes the Base64
 * payload in the returned html field. It writes that payload to a randomly named temp file and
 * opens the file with the shell's default handler. A mode of 1 requests HTML and writes a .html
 * file; any other value requests SOURCEPDF and writes a .pdf file.
 */
using System;
using System.IO;
using System.Net;
using RestSharp;
using Newtonsoft.Json;

namespace SeltaRen.Service
{
    public class AppStyle : IAppStyle
    {
        public string xmlFattura { get; set; }
        public string modo { get; set; }
        public string qualecontenuto { get; set; }

    }

    public class Risultato : IRisultato
    {
        public string html { get; set; }

    }

    public class PreviewASWService : IPreviewASWService
    {
        public void Run(string urlAnteprimaASW, byte[] data, int modo)
        {
            try
            {
                RestClient client = new RestClient(urlAnteprimaASW);
                // The timeout is in milliseconds, so 300000 is five minutes.
                client.Timeout = 300000;

                RestRequest request = new RestRequest("/Rest/fpr2html", Method.POST);
                request.AddHeader("Content-Type", "application/json");

            
                // AppStyle property names become the JSON keys as they stand, so renaming a
                // property changes the request body.
                AppStyle jsonObject = new AppStyle
                {
                    xmlFattura = System.Convert.ToBase64String(data),
                    modo = "SEMPLIFICATA",
                    qualecontenuto = modo == 1 ? "HTML" : "SOURCEPDF"
                };

                request.AddJsonBody(jsonObject);

                // execute the request
                IRestResponse response = client.Execute(request);
                // Any other status, or a null deserialized result, returns without writing or
                // opening a file.
                if (response != null &&
                    (response.StatusCode == HttpStatusCode.OK ||
                     response.StatusCode == HttpStatusCode.Created))
                {
                    var r = (Risultato)JsonConvert.DeserializeObject(response.Content, typeof(Risultato));
                    if (r != null)
                    {
                        // The html field is decoded from Base64 in both modes, so in PDF mode it
                        // carries the PDF bytes.
                        var base64EncodedBytes = System.Convert.FromBase64String(r.html);
                        // GetRandomFileName returns a name with its own random extension, which is
                        // replaced here so the shell picks a viewer for html or pdf.
                        string fileHtml = Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), (modo == 1 ? "html" : "pdf"));
                        System.IO.File.WriteAllBytes(fileHtml, base64EncodedBytes);

                        System.Diagnostics.Process.Start(fileHtml);
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }



        }

    }
}
