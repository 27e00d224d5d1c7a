/*
 * One signature property with Target and Id attributes, whose content can be any mix of elements
 * and text.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("DC3CFB99-6C5A-45E3-B232-ADA9495463A4")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignaturePropertyType : ISignaturePropertyType
    {
        /// <summary>
        /// Child elements of any name land here, while the text between them goes to Text.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Items { get; set; }

        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string Target { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
