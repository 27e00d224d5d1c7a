/*
 * Gathers general document data for COM: typed sub-objects, doubles, a date, and two VARIANT-based
 * setter and getter pairs, one for ScontoMaggiorazione and one for Causale.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    /// <summary>
    /// Unlike its siblings, this interface has no Guid attribute, so its COM interface ID is
    /// derived by the runtime instead of being fixed in source.
    /// </summary>
    [ComVisible(true)]
    public interface IDatiGeneraliDocumentoType
    {
        TipoDocumentoType TipoDocumento { get; set; }

        string Divisa { get; set; }

        DateTime Data { get; set; }

        string Numero { get; set; }

        DatiRitenutaType DatiRitenuta { get; set; }

        DatiBolloType DatiBollo { get; set; }

        DatiCassaPrevidenzialeType DatiCassaPrevidenziale { get; set; }

        void SetScontoMaggiorazione(object ScontoMaggiorazione);

        void GetScontoMaggiorazione(ref object ScontoMaggiorazione);

        double ImportoTotaleDocumento { get; set; }

        double Arrotondamento { get; set; }

        void SetCausale(object Causale);

        void GetCausale(ref object Causale);

        Art73Type Art73 { get; set; }
    }
}
