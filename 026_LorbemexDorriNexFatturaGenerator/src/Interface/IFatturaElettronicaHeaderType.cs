/*
 * Groups six read-write typed sub-objects for COM, from DatiTrasmissioneType to
 * SoggettoEmittenteType. TerzoIntermediarioOSoggettoEmittente and SoggettoEmittente are declared
 * as separate properties with different types.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("698125A6-FAA6-4B69-B6DF-CBC5EFC17EEF")]
    public interface IFatturaElettronicaHeaderType
    {
        DatiTrasmissioneType DatiTrasmissione { get; set; }

        CedentePrestatoreType CedentePrestatore { get; set; }

        RappresentanteFiscaleType RappresentanteFiscale { get; set; }

        CessionarioCommittenteType CessionarioCommittente { get; set; }

        TerzoIntermediarioSoggettoEmittenteType TerzoIntermediarioOSoggettoEmittente { get; set; }

        SoggettoEmittenteType SoggettoEmittente { get; set; }
    }
}
