/*
 * Exposes an array of XmlNode content plus three strings, Id, MimeType and Encoding, to COM
 * callers.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("1493BE0E-B848-4545-AE85-A870D3773DE7")]
    public interface IObjectType
    {     
        XmlNode[] Any { get; set; }
        
        string Id { get; set; }

        string MimeType { get; set; }

        string Encoding { get; set; }
    }
}
