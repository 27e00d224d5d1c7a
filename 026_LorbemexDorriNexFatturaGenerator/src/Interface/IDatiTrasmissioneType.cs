/*
 * Declares six read-write fields for COM: an IdFiscaleType, a FormatoTrasmissioneType, a
 * ContattiTrasmittenteType and three strings. CodiceDestinatario and PECDestinatario are
 * independent properties, and nothing here makes one depend on the other.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("087A8532-2C56-40CD-A376-A669F30F6249")]
    public interface IDatiTrasmissioneType
    {
        IdFiscaleType IdTrasmittente { get; set; }

        string ProgressivoInvio { get; set; }

        FormatoTrasmissioneType FormatoTrasmissione { get; set; }

        string CodiceDestinatario { get; set; }

        ContattiTrasmittenteType ContattiTrasmittente { get; set; }

        string PECDestinatario { get; set; }
    }
}
