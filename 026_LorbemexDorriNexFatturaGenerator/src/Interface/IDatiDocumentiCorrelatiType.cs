/*
 * Exposes to COM one DateTime and five strings, plus a VARIANT-based setter and getter for
 * RiferimentoNumeroLinea.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("4DCFD441-5B72-4DD5-AFBD-8AAFAA21B070")]
    public interface IDatiDocumentiCorrelatiType
    {
        /// <summary>
        /// These two methods are declared before the properties, so they take the first slots of
        /// the COM vtable. Moving them shifts every later slot.
        /// </summary>
        void SetRiferimentoNumeroLinea(object RiferimentoNumeroLinea);

        void GetRiferimentoNumeroLinea(ref object RiferimentoNumeroLinea);

        string IdDocumento { get; set; }

        DateTime Data { get; set; }

        string NumItem { get; set; }

        string CodiceCommessaConvenzione { get; set; }

        string CodiceCUP { get; set; }

        string CodiceCIG { get; set; }
    }
}
