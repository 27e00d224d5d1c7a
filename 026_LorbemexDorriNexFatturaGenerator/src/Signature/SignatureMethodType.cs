/*
 * Signature algorithm description with an optional HMAC output length and arbitrary extra content,
 * visible to COM only through ISignatureMethodType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("3D673C52-CFDA-47D1-A851-0D2494CFBB67")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignatureMethodType : ISignatureMethodType
    {
        /// <summary>
        /// Kept as a string typed integer, so the value is not limited to the range of a
        /// fixed-width .NET integer.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string HMACOutputLength { get; set; }

        [XmlText]
        [XmlAnyElement]
        public System.Xml.XmlNode[] Any { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm { get; set; }
    }
}
