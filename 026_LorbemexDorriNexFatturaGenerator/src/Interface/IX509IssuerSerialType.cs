/*
 * Declares two strings for COM. X509SerialNumber is a string, so a serial number is not limited to
 * the range of an integer type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("184AFF50-DEE7-4672-B348-F642CF63BA39")]
    public interface IX509IssuerSerialType
    {
        string X509IssuerName { get; set; }

        string X509SerialNumber { get; set; }
    }
}
