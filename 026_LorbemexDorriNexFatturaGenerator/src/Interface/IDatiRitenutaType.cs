/*
 * Declares four read-write properties for COM: two typed values, TipoRitenutaType and
 * CausalePagamentoType, and two doubles, ImportoRitenuta and AliquotaRitenuta.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("5925F364-49A5-4B27-B535-98E0E4D47DA2")]
    public interface IDatiRitenutaType
    {
        TipoRitenutaType TipoRitenuta { get; set; }

        double ImportoRitenuta { get; set; }

        double AliquotaRitenuta { get; set; }

        CausalePagamentoType CausalePagamento { get; set; }
    }
}
