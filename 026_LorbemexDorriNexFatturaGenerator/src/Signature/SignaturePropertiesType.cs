/*
 * Groups signature properties under an ID attribute; COM sees only ISignaturePropertiesType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("F0A2B3F9-967E-4273-B25B-F4772B69AE0A")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignaturePropertiesType : ISignaturePropertiesType
    {
        /// <summary>
        /// Each entry is written as a sibling SignatureProperty element, with no wrapping element.
        /// </summary>
        [XmlElement("SignatureProperty")]
        public SignaturePropertyType[] SignatureProperty { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
