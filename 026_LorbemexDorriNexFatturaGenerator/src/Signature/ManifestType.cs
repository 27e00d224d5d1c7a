/*
 * Signature reference list with an ID attribute, visible to COM only through IManifestType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("B81EAAEA-5836-43B0-A23C-8630BD71556A")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ManifestType : IManifestType
    {
        /// <summary>
        /// XmlElement on an array writes each entry as a sibling Reference element, with no
        /// wrapping element.
        /// </summary>
        [XmlElement("Reference")]
        public ReferenceType[] Reference { get; set; }

        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }
}
