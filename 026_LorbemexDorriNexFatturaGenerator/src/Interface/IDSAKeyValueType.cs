/*
 * Declares a COM-visible contract of seven read-write byte-array properties. Over COM each array
 * travels as a SAFEARRAY of bytes, and the interface sets no rule on length or content.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("49965901-318B-42E5-ABE8-1F2B9D8FC5F5")]
    public interface IDSAKeyValueType
    {
        byte[] J { get; set; }

        byte[] P { get; set; }

        byte[] PgenCounter { get; set; }

        byte[] Q { get; set; }

        byte[] Seed { get; set; }

        byte[] Y { get; set; }

        byte[] G { get; set; }
    }
}
