/*
 * Holds the canonicalization method, the signature method and the Reference list under an Id
 * attribute; COM sees only ISignedInfoType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("F32B74DB-FF23-4776-9A43-8215DB1E1D96")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignedInfoType : ISignedInfoType
    {
        public CanonicalizationMethodType CanonicalizationMethod { get; set; }

        public SignatureMethodType SignatureMethod { get; set; }

        /// <summary>
        /// Unwrapped as in ManifestType, so each reference is a direct Reference child element.
        /// </summary>
        [XmlElement("Reference")]
        public ReferenceType[] Reference { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
