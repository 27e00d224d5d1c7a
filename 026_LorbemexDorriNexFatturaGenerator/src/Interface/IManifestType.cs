/*
 * Declares an array of ReferenceType and a string Id for COM. Arrays cross COM as SAFEARRAYs, so
 * the whole array is exchanged at once.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("BCC5108D-28FD-4B74-AACD-178B564588DA")]
    public interface IManifestType
    {   
        ReferenceType[] Reference { get; set; }

        string Id { get; set; }
    }
}
