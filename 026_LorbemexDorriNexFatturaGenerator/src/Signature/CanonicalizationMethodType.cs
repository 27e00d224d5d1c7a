/*
 * Class behind ICanonicalizationMethodType; ClassInterfaceType.None exposes only that interface to
 * COM, with no generated class interface.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("214B6898-6D9F-48D7-8F64-3AA980F497F7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CanonicalizationMethodType : ICanonicalizationMethodType
    {
        public System.Xml.XmlNode[] Any { get; set; }

        /// <summary>
        /// Serialized as an anyURI attribute rather than as a child element.
        /// </summary>
        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm { get; set; }
    }
}
