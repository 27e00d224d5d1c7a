/*
 * COM contract grouping Contatti, DatiAnagrafici, IscrizioneREA, a reference string and two
 * addresses, all typed as concrete classes rather than interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("492D1569-3F58-4A2D-939B-5C3A90AA0862")]
    [ComVisible(true)]
    public interface ICedentePrestatoreType
    {
        ContattiType Contatti { get; set; }

        DatiAnagraficiCedenteType DatiAnagrafici { get; set; }

        IscrizioneREAType IscrizioneREA { get; set; }

        string RiferimentoAmministrazione { get; set; }

        /// <summary>
        /// Sede and StabileOrganizzazione share IndirizzoType, so both addresses carry the same
        /// fields.
        /// </summary>
        IndirizzoType Sede { get; set; }

        IndirizzoType StabileOrganizzazione { get; set; }
    }
}
