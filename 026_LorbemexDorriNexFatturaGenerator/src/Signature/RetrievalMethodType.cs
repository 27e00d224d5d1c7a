/*
 * Holds URI and Type attributes plus an optional transform list, visible to COM only through
 * IRetrievalMethodType.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("F81A08C5-D20C-4F1F-AC2A-7024B959A1FE")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RetrievalMethodType : IRetrievalMethodType
    {
        /// <summary>
        /// Same wrapped layout as in ReferenceType: one Transforms element with a Transform child
        /// per entry.
        /// </summary>
        [XmlArrayItem("Transform", IsNullable = false)]
        public TransformType[] Transforms { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string URI { get; set; }

        [XmlAttribute(DataType = "anyURI")]
        public string Type { get; set; }
    }
}
