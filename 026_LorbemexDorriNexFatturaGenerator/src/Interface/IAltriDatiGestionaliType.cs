/*
 * COM contract for one data entry with a TipoDato label and text, numeric and date references.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.DorriNex.FatturaGenerator;

namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [Guid("1B9BE52C-7CDA-4F02-B582-97603FCDE1BF")]
    [ComVisible(true)]
    public interface IAltriDatiGestionaliType
    {
        /// <summary>
        /// RiferimentoData and RiferimentoNumero are value types, so unlike the string members they
        /// cannot be null.
        /// </summary>
        DateTime RiferimentoData { get; set; }

        double RiferimentoNumero { get; set; }

        string RiferimentoTesto { get; set; }

        string TipoDato { get; set; }
    }
}
