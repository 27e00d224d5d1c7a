/*
 * Exposes one read-write XmlElement, Any, which carries element content of any name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("C84C96BA-45CF-4A0D-B1F3-DCB3724A969E")]
    public interface ISPKIDataType
    {       
        System.Xml.XmlElement Any { get; set; }
    }
}
