/*
 * Declares a Signature-namespace TransformType array plus two strings, URI and Type, each
 * read-write from COM.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("F5588B3C-963F-4CDC-BB6D-5710B1B08C64")]
    public interface IRetrievalMethodType
    {       
        Lorbemex.DorriNex.FatturaGenerator.Signature.TransformType[] Transforms { get; set; }  

        string URI { get; set; }

        string Type { get; set; }
    }
}
