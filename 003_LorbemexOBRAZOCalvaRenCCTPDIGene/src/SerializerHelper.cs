/*
 * Writes any object to a file as unindented UTF-8 XML with fixed namespace prefixes. Each PdI
 * class's Serialize calls it, passing its own type.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator
{
    [ComVisible(false)]
    internal class SerializerHelper
    {
        internal static void Serialize<T> (T objectToSerialize, string path)
        {
            XmlSerializerNamespaces nss = new XmlSerializerNamespaces();
            // Passing these prefixes stops XmlSerializer from generating its own. The d2p1 prefix
            // is bound to the namespace that the name-value classes and SoggettoDC declare.
            nss.Add("i", "http://www.w3.org/2001/XMLSchema-instance");
            nss.Add("d2p1", "http://www.teamsystem.com/CS/2015/03");

            // Built from T, not from the runtime type, so the root element comes from the XmlRoot
            // of the type the caller names.
            var serializer = new XmlSerializer(typeof(T));
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = false;
            // XmlWriter.Create replaces any file already at path, and disposing the writer flushes
            // and closes it.
            using(XmlWriter writer = XmlWriter.Create(path, settings))
            {
                serializer.Serialize(writer, objectToSerialize, nss);
            }
        }
    }
}
