/*
 * Exposes a typed CondizioniPagamentoType property, and passes DettaglioPagamento through COM only
 * as a VARIANT: the setter takes it by value and the getter hands it back through a ref parameter.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("4BDAF13A-6AC4-44B7-BCEE-83849C6A2DC3")]
    public interface IDatiPagamentoType
    {
        CondizioniPagamentoType CondizioniPagamento { get; set; }

        void SetDettaglioPagamento(object DettaglioPagamento);

        void GetDettaglioPagamento(ref object DettaglioPagamento);
    }
}
