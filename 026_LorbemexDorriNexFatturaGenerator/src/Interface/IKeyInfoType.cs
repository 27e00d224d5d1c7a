/*
 * Exposes a mixed-content shape to COM: an object array of items, an ItemsChoiceType2 array naming
 * element kinds, a string array of text and a string Id.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("6DE24614-2028-4ADF-B66B-E295A3007431")]
    public interface IKeyInfoType
    {
        object[] Items { get; set; }

        ItemsChoiceType2[] ItemsElementName { get; set; }

        string[] Text { get; set; }
        
        string Id { get; set; }
    }
}
