/*
 * One transform: an Algorithm attribute plus XPath strings, other elements and text, visible to
 * COM only through ITransformType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("F4F07779-2C32-448D-91B4-C7E4CD1E6041")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransformType : ITransformType
    {
        /// <summary>
        /// An XPath element is read as a string; elements with any other name are kept as
        /// XmlElement.
        /// </summary>
        [XmlAnyElement]
        [XmlElement("XPath", typeof(string))]
        public object[] Items { get; set; }

        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm { get; set; }
    }
}
