/*
 * Exposes to COM one typed DatiGeneraliDocumentoType, seven VARIANT-based setter and getter pairs,
 * and two more typed objects, DatiTrasporto and FatturaPrincipale.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    [ComVisible(true)]
    [Guid("449611BD-DAC0-4F4F-A846-F652E39EA684")]
    public interface IDatiGeneraliType
    {     
        DatiGeneraliDocumentoType DatiGeneraliDocumento { get; set; }

        /// <summary>
        /// Each Set method takes object, which COM marshals as a VARIANT, so a caller may pass an
        /// array. Each Get fills the caller's variable through ref. The seven pairs follow this
        /// same shape.
        /// </summary>
        void SetDatiOrdineAcquisto(object DatiOrdineAcquisto);

        void GetDatiOrdineAcquisto(ref object DatiOrdineAcquisto);

        void SetDatiContratto(object DatiContratto);

        void GetDatiContratto(ref object DatiContratto);

        void SetDatiConvenzione(object DatiConvenzione);

        void GetDatiConvenzione(ref object DatiConvenzione);

        void SetDatiRicezione(object DatiRicezione);

        void GetDatiRicezione(ref object DatiRicezione);

        void SetDatiFattureCollegate(object DatiFattureCollegate);

        void GetDatiFattureCollegate(ref object DatiFattureCollegate);

        void SetDatiSAL(object DatiSAL);

        void GetDatiSAL(ref object DatiSAL);

        void SetDatiDDT(object DatiDDT);

        void GetDatiDDT(ref object DatiDDT);

        DatiTrasportoType DatiTrasporto { get; set; }

        FatturaPrincipaleType FatturaPrincipale { get; set; }
    }
}
