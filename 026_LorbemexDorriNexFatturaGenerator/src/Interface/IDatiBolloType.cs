/*
 * Declares two read-write properties for COM: a BolloVirtualeType value and a double ImportoBollo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("5E8A831C-54F7-44D1-B6E4-3E4193E9605C")]
    public interface IDatiBolloType
    {
        BolloVirtualeType BolloVirtuale { get; set; }

        double ImportoBollo { get; set; }
    }
}
