/*
 * Signature reference with transforms, digest method and digest bytes as elements, and Id, URI and
 * Type as attributes; COM sees only IReferenceType.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("DE4DA6EE-4B7C-4399-88BB-1E04EEAEFC19")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReferenceType : IReferenceType
    {
        /// <summary>
        /// XmlArrayItem wraps the array in a Transforms element holding one Transform child per
        /// entry, unlike the unwrapped Reference arrays in ManifestType and SignedInfoType.
        /// </summary>
        [XmlArrayItem("Transform", IsNullable = false)]
        public TransformType[] Transforms { get; set; }

        public DigestMethodType DigestMethod { get; set; }

        /// <summary>
        /// The digest bytes are written as base64 text.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] DigestValue { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string URI { get; set; }


        [XmlAttribute(DataType = "anyURI")]
        public string Type { get; set; }
    }
}
