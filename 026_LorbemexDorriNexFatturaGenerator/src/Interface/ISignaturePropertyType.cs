/*
 * Exposes element content as an XmlElement array and text as a string array, plus two strings, Id
 * and Target.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("4D590B24-B2ED-4CF5-BC4F-906AA9DA65D8")]
    public interface ISignaturePropertyType
    {       
        System.Xml.XmlElement[] Items { get; set; }

        string[] Text { get; set; }

        string Id { get; set; }

        string Target { get; set; }
    }
}
