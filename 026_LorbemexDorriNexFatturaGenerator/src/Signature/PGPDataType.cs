using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    /// <summary>
    /// Exposed to COM only through IPGPDataType, with a fixed GUID.
    /// </summary>
    [GuidAttribute("24845848-073B-4DF7-8791-63F762E36BAD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PGPDataType : IPGPDataType
    {
        /// <summary>
        /// Byte arrays are written base64-encoded under the name given by ItemsElementName.
        /// </summary>
        [XmlAnyElement]
        [XmlElement("PGPKeyID", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("PGPKeyPacket", typeof(byte[]), DataType = "base64Binary")]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName"), XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
