/*
 * Class behind IDigestMethodType, reachable from COM only through that interface because of
 * ClassInterfaceType.None.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("CC5097F4-3E4E-4AC7-8B47-18E26CEE9C06")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DigestMethodType : IDigestMethodType
    {
        private System.Xml.XmlNode[] Any;

        /// <summary>
        /// Written as an anyURI attribute on the digest method element.
        /// </summary>
        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm { get; set; }
    }
}
