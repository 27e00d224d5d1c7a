/*
 * Three element kinds, numbered 0 to 2. Under XmlSerializer, Item is written and read as ##any:,
 * and the other two use their own names.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [ComVisible(true)]
    [Guid("93361A23-623F-45AA-9EE9-84EA40BCE3E6")]
    public enum ItemsChoiceType1
    {
        [XmlEnumAttribute("##any:")]
        Item,

        PGPKeyID,

        PGPKeyPacket,
    }
}
