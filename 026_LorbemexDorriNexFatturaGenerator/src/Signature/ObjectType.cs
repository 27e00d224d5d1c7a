/*
 * Object content with ID, MimeType and Encoding attributes; COM sees only IObjectType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("B5152CD8-95C2-4ED4-8BF6-12588149181C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ObjectType : IObjectType
    {
        /// <summary>
        /// XmlText together with XmlAnyElement gathers text and child elements into one node array
        /// in document order.
        /// </summary>
        [XmlText]
        [XmlAnyElement]
        public System.Xml.XmlNode[] Any { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }

        [XmlAttribute]
        public string MimeType { get; set; }


        [XmlAttribute(DataType = "anyURI")]
        public string Encoding { get; set; }
    }
}
