/*
 * Holds SPKISexp byte blocks plus one extra element of any name, visible to COM only through
 * ISPKIDataType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("48ADE13B-03C2-4C4C-81FB-04AD8C06327C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SPKIDataType : ISPKIDataType
    {
        /// <summary>
        /// Each inner byte array becomes its own SPKISexp element with base64 content.
        /// </summary>
        [XmlElement("SPKISexp", DataType = "base64Binary")]
        public byte[][] SPKISexp { get; set; }

        [XmlAnyElement]
        public System.Xml.XmlElement Any { get; set; }
    }
}
