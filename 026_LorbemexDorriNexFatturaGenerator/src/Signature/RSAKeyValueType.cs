/*
 * RSA key parts for XML signatures, visible to COM only through IRSAKeyValueType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("D0872C80-7BF4-4316-A0A1-F33558F2BA4E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RSAKeyValueType : IRSAKeyValueType
    {
        /// <summary>
        /// base64Binary makes the serializer write the raw bytes of Modulus and Exponent as base64
        /// text.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] Modulus { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Exponent { get; set; }
    }
}
