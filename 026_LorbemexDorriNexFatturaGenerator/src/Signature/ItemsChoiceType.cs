/*
 * Lists six element kinds in an int-backed enum numbered from zero, so Item is 0 and
 * X509SubjectName is 5. Reordering the members changes those numbers.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Signature
{
    [ComVisible(true)]
    [Guid("A91EA218-0690-41CB-A558-DB5F9873A559")]
    public enum ItemsChoiceType
    {
        /// <summary>
        /// XmlSerializer writes and reads this member as the text ##any: rather than Item.
        /// </summary>
        [XmlEnumAttribute("##any:")]
        Item,

        X509CRL,

        X509Certificate,

        X509IssuerSerial,

        X509SKI,

        X509SubjectName,
    }
}
