/*
 * Exposes raw signature bytes as a byte array plus a string Id. Over COM, the bytes cross as a
 * SAFEARRAY.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("F07A9D39-510C-4D43-83E9-1FFDB85410D7")]
    public interface ISignatureValueType
    {    
        byte[] Value { get; set; }

        string Id { get; set; }
    }
}
