/*
 * Shows an invoice XML locally by extracting an embedded XSL stylesheet to a temp file. It then
 * rewrites the XML so its xml-stylesheet instruction points at that file, saves the XML to another
 * temp file and opens it with the default handler. The stylesheet is written before the XML is
 * opened, so the href resolves when the viewer applies it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace SeltaRen.Service
{
    public class PreviewService: IPreviewService
    {
        public void Run(byte[] data)
        {
            var xslPath = Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), "xsl");
            SaveXsl(xslPath);

            var xmlPath = Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), "xml");
            SaveXml(xmlPath, xslPath, data);

            Process.Start(xmlPath);
        }

        /// <summary>
        /// Data that is not well-formed XML throws here; the stream can be disposed after Load
        /// because XDocument keeps the parsed tree.
        /// </summary>
        private static XDocument LoadDocument(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            {
                return XDocument.Load(ms);
            }
        }

        private static void SaveXml(string xmlPath, string xslPath, byte[] data)
        {
            var document = LoadDocument(data);

            // Existing xml-stylesheet instructions are removed so that only the new one applies.
            var removendi = document.Nodes().Where(x => x is XProcessingInstruction && ((XProcessingInstruction)x).Target == "xml-stylesheet");
            removendi.Remove();
            // AddFirst puts the instruction before the root element, where a viewer looks for it.
            document.AddFirst(new XProcessingInstruction("xml-stylesheet", $"type=\"text/xsl\" href=\"{xslPath}\""));

            using (var xmlStream = File.Create(xmlPath))
            {
                document.Save(xmlStream);
            }
        }

        private static void SaveXsl(string xslPath)
        {
            using (var outputStream = File.Create(xslPath))
            using (var embeddedResource = Assembly.GetExecutingAssembly().GetManifestResourceStream($"{Assembly.GetExecutingAssembly().GetName().Name}.fatturapa_v1.2.xsl"))
            {
                embeddedResource.CopyTo(outputStream);
            }
        }
    }
}
