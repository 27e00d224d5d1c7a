/*
 * Combines signed info, signature value, key info and zero or more Object elements under an Id
 * attribute; COM sees only ISignatureType.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("C7EB98F5-8F95-487E-A8F6-3D310EDA6048")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignatureType : ISignatureType
    {
        public SignedInfoType SignedInfo { get; set; }

        public SignatureValueType SignatureValue { get; set; }

        public KeyInfoType KeyInfo { get; set; }

        /// <summary>
        /// Object entries are written as repeated Object elements without a wrapper.
        /// </summary>
        [XmlElement("Object")]
        public ObjectType[] Object { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
