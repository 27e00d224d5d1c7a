/*
 * Ties the document together for COM: a header object, a body object, a SignatureType from the
 * Signature namespace and a VersioneSchemaType value, each read-write.
 */
using System;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Signature;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("C324F76F-CB22-4E77-B85F-E7B23469E8A4")]
    public interface IFatturaElettronicaType
    {       
        FatturaElettronicaHeaderType FatturaElettronicaHeader { get; set; }

        FatturaElettronicaBodyType FatturaElettronicaBody { get; set; }

        Signature.SignatureType Signature { get; set; }

        VersioneSchemaType Versione { get; set; }
    }
}
