/*
 * Converts T to and from XML text with a single XmlSerializer for T. That serializer is built once
 * in the constructor and shared by Serialize and Deserialize.
 */
using System.Text;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.DorriNex.Service  
{
    public class XmlSerializerService<T> : IXmlSerializerService<T>
    {
        private XmlSerializer _serializer;

        public XmlSerializerService()
        {
            _serializer = new XmlSerializer(typeof(T));
        }

        public string Serialize(T objectToSerialize)
        {
            var xmlSettings = new XmlWriterSettings();
            xmlSettings.Encoding = Encoding.UTF8;
            xmlSettings.Indent = false;

            // The XML is written into an in-memory stream, which is then read back as a string.
            var stringStream = new MemoryStream();
            using (var writer = XmlWriter.Create(stringStream, xmlSettings))
            {
                _serializer.Serialize(writer, objectToSerialize);
                stringStream.Flush();
                // The position is rewound so the StreamReader reads the written bytes from the
                // start.
                stringStream.Seek(0, SeekOrigin.Begin);
                var reader = new StreamReader(stringStream);
                return reader.ReadToEnd();
            }
        }

        public T Deserialize(string xmlString)
        {
            using (var reader = new StringReader(xmlString))
            {
                // A null string makes the StringReader throw, and malformed XML makes Deserialize
                // throw InvalidOperationException.
                return (T)_serializer.Deserialize(reader);
            }
        }
    }
}
