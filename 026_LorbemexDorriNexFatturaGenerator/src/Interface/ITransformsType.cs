/*
 * Declares the same three members as ITransformType, Items, Text and Algorithm, under a separate
 * interface ID for COM.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("5A28860C-062E-4D07-B1DC-1C085CFC6216")]
    public interface ITransformsType
    {      
        object[] Items { get; set; }

        string[] Text { get; set; }

        string Algorithm { get; set; }
    }
}
