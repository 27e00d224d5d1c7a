/*
 * Exposes two byte arrays, Modulus and Exponent, which cross COM as SAFEARRAYs of bytes.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("5BB942F8-E816-4E6E-AE67-73AD4EA7ED21")]
    public interface IRSAKeyValueType
    {
        byte[] Modulus { get; set; }

        byte[] Exponent { get; set; }
    }
}
