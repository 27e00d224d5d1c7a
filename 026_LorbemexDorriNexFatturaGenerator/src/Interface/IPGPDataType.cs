/*
 * Pairs an object array with an ItemsChoiceType1 array. That enum's members, Item, PGPKeyID and
 * PGPKeyPacket, name element kinds.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("C0AA100A-887C-435E-B9C5-52F2D2718288")]
    public interface IPGPDataType 
    {
        object[] Items { get; set; }
        
        ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
