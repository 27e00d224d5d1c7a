/*
 * Exposes mixed content to COM: an object array of items, each seen as a VARIANT, a string array
 * of text, and the Algorithm string.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("5DA6B68E-2B86-4F1A-B6D0-69F2E4847FE7")]
    public interface ITransformType
    {      
        object [] Items { get; set; }

        string[] Text { get; set; }

        string Algorithm { get; set; }
    }
}
