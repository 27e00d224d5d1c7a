/*
 * Wraps one DatiAnagraficiTerzoIntermediarioType property, which exposes the nested identification
 * data to COM.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("4223175F-BD44-4395-A831-A6A43F3C6D3F")]
    public interface ITerzoIntermediarioSoggettoEmittenteType
    {
        DatiAnagraficiTerzoIntermediarioType DatiAnagrafici { get; set; }
    }
}
