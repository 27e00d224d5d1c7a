/*
 * Exposes the body parts to COM: three typed sub-objects, a typed DatiPagamentoType array, and
 * VARIANT-based accessors for DatiPagamento and Allegati.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("384CCE0E-6986-4537-AAF3-D41C20F1F426")]
    public interface IFatturaElettronicaBodyType
    {
        DatiGeneraliType DatiGenerali { get; set; }

        DatiBeniServiziType DatiBeniServizi { get; set; }

        DatiVeicoliType DatiVeicoli { get; set; }        
        
        DatiPagamentoType[] DatiPagamento { get; set; }

        /// <summary>
        /// Beside the typed DatiPagamento array property, this pair passes DatiPagamento through a
        /// VARIANT, with the getter writing back through ref.
        /// </summary>
        void GetDatiPagamento(ref object DatiPagamento);
        
        void SetDatiPagamento(object DatiPagamento);

        void  GetAllegati(ref object Allegati);
        
        void  SetAllegati(object Allegati);
    }
}
