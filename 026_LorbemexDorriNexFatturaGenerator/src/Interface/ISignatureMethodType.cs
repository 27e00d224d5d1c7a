/*
 * Exposes raw XmlNode content plus two strings. HMACOutputLength is kept as a string, so its
 * number reaches callers as text.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("949080E1-20AA-4B9A-90F0-5C310EDF3B1A")]
    public interface ISignatureMethodType
    {        
        XmlNode[] Any { get; set; }

        string HMACOutputLength { get; set; }

        string Algorithm { get; set; }
    }
}
