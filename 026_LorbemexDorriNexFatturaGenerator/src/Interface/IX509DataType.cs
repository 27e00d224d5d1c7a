/*
 * Pairs an object array with an ItemsChoiceType array, whose values name X509 element kinds such
 * as X509Certificate or X509SubjectName.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("748CF1A4-A722-4AD1-B1EB-5CE701F9CA62")]
    public interface IX509DataType
    {
        object[] Items { get; set; }

        Lorbemex.DorriNex.FatturaGenerator.Signature.ItemsChoiceType[] ItemsElementName { get; set; }
    }
}
