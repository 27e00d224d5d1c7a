/*
 * Wraps a single DatiAnagraficiRappresentanteType property, so COM callers reach the
 * identification data one level down.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("3DA14F72-5927-4D0F-AC38-C2C64FEB69F4")]
    public interface IRappresentanteFiscaleType
    {        
        DatiAnagraficiRappresentanteType DatiAnagrafici { get; set; }
    }
}
