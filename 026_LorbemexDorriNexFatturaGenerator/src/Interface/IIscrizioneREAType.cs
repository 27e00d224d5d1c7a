/*
 * Exposes to COM two strings, a double CapitaleSociale, and two typed values, SocioUnicoType and
 * StatoLiquidazioneType. All are read-write, and the interface makes no cross-checks.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("68C7B7C2-55C1-4B13-908D-B8CB27F536EB")]
    public interface IIscrizioneREAType
    {
        string Ufficio { get; set; }

        string NumeroREA { get; set; }

        double CapitaleSociale { get; set; }

        SocioUnicoType SocioUnico { get; set; }

        StatoLiquidazioneType StatoLiquidazione { get; set; }
    }
}
