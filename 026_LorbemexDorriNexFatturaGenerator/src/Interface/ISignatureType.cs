/*
 * Exposes the parts of a signature to COM: SignedInfo, SignatureValue, KeyInfo, an array of
 * ObjectType and a string Id. Every type except the string comes from the Signature namespace.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("A8320484-68D7-4EA1-B812-AC4567352054")]
    public interface ISignatureType
    {        
        Lorbemex.DorriNex.FatturaGenerator.Signature.SignedInfoType SignedInfo { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.SignatureValueType SignatureValue { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.KeyInfoType KeyInfo { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.ObjectType[] Object { get; set; }

        string Id { get; set; }
    }
}
