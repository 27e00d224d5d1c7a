/*
 * COM-visible contract for SoggettoDC's six fields, all plain strings with no format or length
 * rule here.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Interface
{
    [Guid("38EEFFA9-059B-425B-AA06-53684BE21B78")]
    [ComVisible(true)]
    public interface ISoggettoDC
    {
        string CodiceFiscale { get; set; }
        string Cognome { get; set; }
        string Denominazione { get; set; }
        string IdPaese { get; set; }
        string Nome { get; set; }
        string PartitaIVA { get; set; }
    }
}
