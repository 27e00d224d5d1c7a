/*
 * Signature value bytes with an optional Id, visible to COM only through ISignatureValueType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("CBCBA818-1E0D-4778-BA3A-EBFC2086FEC1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignatureValueType : ISignatureValueType
    {
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }

        /// <summary>
        /// XmlText with base64Binary writes the bytes as base64 element content rather than as a
        /// child element.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }
    }
}
