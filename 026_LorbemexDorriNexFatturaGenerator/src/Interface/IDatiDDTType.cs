/*
 * Pairs a string number and a DateTime with a VARIANT-based setter and getter for
 * RiferimentoNumeroLinea, so COM callers may pass that value as any variant.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("CCB346E8-FC05-4B94-9879-BD5DCA08D34B")]
    public interface IDatiDDTType
    {
        string NumeroDDT { get; set; }

        DateTime DataDDT { get; set; }

        void SetRiferimentoNumeroLinea(object RiferimentoNumeroLinea);

        void GetRiferimentoNumeroLinea(ref object RiferimentoNumeroLinea);
    }
}
