/*
 * Exposes to COM a single read-write string property, Algorithm; reading and writing that string
 * is the whole contract.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("8E368123-512D-4134-9257-FDE1C44F288D")]
    public interface IDigestMethodType
    {
        string Algorithm { get; set; }
    }
}
