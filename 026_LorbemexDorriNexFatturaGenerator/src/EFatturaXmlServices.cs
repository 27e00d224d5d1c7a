/*
 * Converts invoice objects to and from XML text and checks XML against the loaded schemas.
 * Serialize writes a stylesheet instruction and then the invoice, with fixed namespace prefixes,
 * into memory and returns the text. Valida collects schema errors instead of throwing. The
 * Deserialize methods read a file or a string back into a FatturaElettronicaType, and COM-facing
 * results come back through ref object parameters.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorbemex.DorriNex.FatturaGenerator
{
	[
	ComVisible(true),
	Guid("5758E5D0-962A-4AB7-A850-6264BE891B9C"),
	ClassInterface(ClassInterfaceType.None),
	]
	public class EFatturaXmlServices :
		IEFatturaXmlServices
	{
		#region Public methods

		public string Serialize(FatturaElettronicaType objectToSerialize)
		{
			//Imposto il namespace
			var ns = new XmlSerializerNamespaces();
			// Fixes the output prefixes: p for the invoice namespace, ds for XML signatures and
			// xsi for schema instances.
			ns.Add("p", "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2");
			ns.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
			ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

			//Istanzio il serializzatore XML
			var xs = new XmlSerializer(typeof(FatturaElettronicaType));

			//Imposto le proprietà dell'XmlWriter
			var xws = new XmlWriterSettings();
			xws.Encoding = Encoding.UTF8;
			xws.Indent = false;


			//istanzio lo stream di memoria per l'XmlWriter
			var memStream = new MemoryStream();

			string filereference = "type='text/xsl' href='fatturapa_v1.2.xsl'";

			using (var xw = XmlWriter.Create(memStream, xws))
			{
				// Written before serialization so the instruction comes ahead of the root element.
				xw.WriteProcessingInstruction("xml-stylesheet", filereference);

				//Serializzo l'oggetto
				xs.Serialize(xw, objectToSerialize, ns);

				memStream.Flush();
				// Rewinds the stream so the reader sees the whole document. StreamReader detects
				// and drops the UTF-8 byte-order mark that the writer emits.
				memStream.Seek(0, SeekOrigin.Begin);

				return new StreamReader(memStream).ReadToEnd();
			}
		}

		public void Valida(string xmlString, ref object esitoValidazione)
		{
			var esito = new List<EsitoValidazione>();

			// DTDs are refused and no external resource is resolved. Malformed XML makes
			// XDocument.Load throw rather than add an entry.
			var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
			var doc = XDocument.Load(XmlReader.Create(new StringReader(xmlString), readerSettings));
			// Every schema event, error or warning, becomes one entry marked NonValido, so an
			// empty array means the document passed.
			doc.Validate(EFatturaSchemas.Instance.Schemas,
				(o, e) => esito.Add(new EsitoValidazione { NonValido = true, Messaggio = e.Message }));

			esitoValidazione = esito.ToArray();
		}
		
		public FatturaElettronicaType DeserializeFromFile(string percorsoFile)
		{
			// FileMode.Open throws if the path does not exist, and the file is only opened for
			// reading.
			using (var fileStr = new FileStream(percorsoFile, FileMode.Open, FileAccess.Read))
			{
				var xs = new XmlSerializer(typeof(FatturaElettronicaType));
				return (FatturaElettronicaType)xs.Deserialize(fileStr);
			}
		}

		public FatturaElettronicaType DeserializeFromXmlString(string xmlString)
		{
			using (var fileStr = new StringReader(xmlString))
			{
				var xs = new XmlSerializer(typeof(FatturaElettronicaType));
				return (FatturaElettronicaType)xs.Deserialize(fileStr);
			}
		}

		/// <summary>
		/// Encoding.UTF8.GetBytes emits no byte-order mark, so the array holds only the encoded
		/// characters.
		/// </summary>
		public void ConvertToByteArray(string valueToConvert, ref object arrayB)
		{
			// Conversione in bytes del valore ricevuto.
			arrayB = Encoding.UTF8.GetBytes(valueToConvert);
		}


		#endregion
	}
}
