/*
 * Has the same members and attributes as TransformType, but is exposed to COM through
 * ITransformsType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("B79630DE-1934-4586-994C-057E062176EB")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransformsType : ITransformsType
    {
        /// <summary>
        /// XPath elements become strings and any other element becomes an XmlElement, all in the
        /// same array.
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
