/*
 * Exposes a reference entry to COM: an array of Signature-namespace TransformType, a
 * DigestMethodType, raw DigestValue bytes and three strings, Id, URI and Type.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("6A5D702B-A923-46D2-97BB-56EC04BF7282")]
    public interface IReferenceType
    {     
        Lorbemex.DorriNex.FatturaGenerator.Signature.TransformType[] Transforms { get; set; }

        DigestMethodType DigestMethod { get; set; }

        byte[] DigestValue { get; set; }
        
        string Id { get; set; }

        string URI { get; set; }

        string Type { get; set; }
    }
}
