/*
 * Groups a canonicalization method, a signature method, an array of ReferenceType and a string Id.
 * All non-string members are Signature-namespace types, exposed read-write to COM.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("A0494341-C924-47A5-9292-E169011DD79A")]
    public interface ISignedInfoType
    {
        Lorbemex.DorriNex.FatturaGenerator.Signature.CanonicalizationMethodType CanonicalizationMethod { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.SignatureMethodType SignatureMethod { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.ReferenceType[] Reference { get; set; }

        string Id { get; set; }
    }
}
