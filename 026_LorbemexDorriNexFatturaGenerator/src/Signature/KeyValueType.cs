/*
 * Key value holder in which the element name decides the deserialized type, with surrounding text
 * kept apart.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("58514B2C-E8F9-419F-A552-70C847CF5AC4")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class KeyValueType : IKeyValueType
    {
        /// <summary>
        /// A DSAKeyValue element becomes DSAKeyValueType, an RSAKeyValue element becomes
        /// RSAKeyValueType, and any other element falls to XmlAnyElement as an XmlElement.
        /// </summary>
        [XmlAnyElement]
        [XmlElement("DSAKeyValue", typeof(DSAKeyValueType))]
        [XmlElement("RSAKeyValue", typeof(RSAKeyValueType))]
        public object Item { get; set; }

        [XmlText]
        public string[] Text { get; set; }
    }
}
