/*
 * Exposes to COM a set of identification properties: an IdFiscaleType object, an AnagraficaType
 * object, several plain strings and one date.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    /// <summary>
    /// The Guid below fixes this interface's COM ID, so changing it leaves already registered
    /// clients unable to find the interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("4DFBDD62-DFF1-4292-9BEB-41AEB2C44C3D")]
    public interface IDatiAnagraficiCedenteType
    {    
        IdFiscaleType IdFiscaleIVA { get; set; }

        string CodiceFiscale { get; set; }

        AnagraficaType Anagrafica { get; set; }

        string AlboProfessionale { get; set; }

        string ProvinciaAlbo { get; set; }

        string NumeroIscrizioneAlbo { get; set; }

        /// <summary>
        /// DateTime is a value type, so this property has no null state, and over COM it crosses as
        /// a DATE.
        /// </summary>
        DateTime DataIscrizioneAlbo { get; set; }

        string RegimeFiscaleStr { get; set; }
    }
}
