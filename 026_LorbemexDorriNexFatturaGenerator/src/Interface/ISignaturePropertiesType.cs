/*
 * Declares an array of Signature-namespace SignaturePropertyType and a string Id. COM callers
 * exchange the whole array at once through the property.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("00686CF4-4B48-4CC6-AC54-9F32B54E1A08")]
    public interface ISignaturePropertiesType
    {       
        Lorbemex.DorriNex.FatturaGenerator.Signature.SignaturePropertyType[] SignatureProperty { get; set; }

        string Id { get; set; }
    }
}
