using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    /// <summary>
    /// Exposed to COM only through IKeyInfoType, with a fixed GUID.
    /// </summary>
    [GuidAttribute("8DDDC7FA-3B08-4C3E-86AB-62324B9CAC09")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class KeyInfoType : IKeyInfoType
    {
        /// <summary>
        /// Entry i is written with the element named by ItemsElementName[i].
        /// </summary>
        [XmlAnyElement]
        [XmlElement("KeyName", typeof(string))]
        [XmlElement("KeyValue", typeof(KeyValueType))]
        [XmlElement("MgmtData", typeof(string))]
        [XmlElement("PGPData", typeof(PGPDataType))]
        [XmlElement("RetrievalMethod", typeof(RetrievalMethodType))]
        [XmlElement("SPKIData", typeof(SPKIDataType))]
        [XmlElement("X509Data", typeof(X509DataType))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName"), XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }

        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
