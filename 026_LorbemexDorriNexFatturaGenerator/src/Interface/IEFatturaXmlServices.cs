/*
 * Declares the COM-facing service contract: load a FatturaElettronicaType from a file path or from
 * XML text, serialize one back to a string, check XML text, and convert a string to bytes.
 */
using System;
using System.Deployment;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Lifetime;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("82BD3621-EE6D-4EBE-9C4A-B24532338CE8")]
    public interface IEFatturaXmlServices
    {
        FatturaElettronicaType DeserializeFromFile(string percorsoFile);
        FatturaElettronicaType DeserializeFromXmlString(string xmlString);
        string Serialize(FatturaElettronicaType objectToSerialize);
        /// <summary>
        /// Both this method and ConvertToByteArray return their result through ref object, so over
        /// COM the caller receives it in a VARIANT it supplies.
        /// </summary>
        void Valida(string xmlString,ref object esitoValidazione);
        void ConvertToByteArray(string valueToConvert, ref object arrayB);
    }
    /// <summary>
    /// A separate interface, also COM-visible, with a bool NonValido and a string Messaggio.
    /// </summary>
    [ComVisible(true)]
    [Guid("016848C1-0042-4C49-BCFD-DA911675904B")]
    public interface IEsitoValidazione
    {      
        bool NonValido { get; set; }

        string Messaggio { get; set; }   
    }  
}
