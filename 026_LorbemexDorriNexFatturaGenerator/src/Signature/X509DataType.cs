using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    /// <summary>
    /// Exposed to COM only through IX509DataType, with a fixed GUID.
    /// </summary>
    [GuidAttribute("F5EA499C-177D-48D6-B23A-F11A1E089315")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class X509DataType : IX509DataType
    {
        /// <summary>
        /// Byte arrays are written base64-encoded under the name given by ItemsElementName.
        /// </summary>
        [XmlAnyElement]
        [XmlElement("X509CRL", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("X509Certificate", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("X509IssuerSerial", typeof(X509IssuerSerialType))]
        [XmlElement("X509SKI", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("X509SubjectName", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName"), XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }
}
