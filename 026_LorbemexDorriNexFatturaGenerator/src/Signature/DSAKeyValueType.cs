using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    /// <summary>
    /// Exposed to COM only through IDSAKeyValueType, with a fixed GUID. The members are declared
    /// in the element order of the schema; each is written base64-encoded.
    /// </summary>
    [GuidAttribute("40B5DF48-1039-49C5-9242-6941A17930D4")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DSAKeyValueType : IDSAKeyValueType
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] P { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Q { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] G { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Y { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] J { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Seed { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] PgenCounter { get; set; }
    }
}
