/*
 * COM contract for a canonicalization method: an algorithm string and an array of arbitrary XML
 * nodes.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [GuidAttribute("648DBCA2-4E6C-477E-B49B-E810D7B2E6F3")]
    [ComVisible(true)]
    public interface ICanonicalizationMethodType
    {
        string Algorithm { get; set; }

        System.Xml.XmlNode[] Any { get; set; }
    }
}
