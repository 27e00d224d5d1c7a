/*
 * Issuer name and serial number of a certificate, visible to COM only through
 * IX509IssuerSerialType.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [GuidAttribute("8E5C0284-C947-408A-9688-7715B233DADA")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class X509IssuerSerialType : IX509IssuerSerialType
    {
        public string X509IssuerName { get; set; }

        /// <summary>
        /// The serial is a string typed integer, so values beyond the range of fixed-width .NET
        /// integers still fit.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string X509SerialNumber { get; set; }
    }
}
