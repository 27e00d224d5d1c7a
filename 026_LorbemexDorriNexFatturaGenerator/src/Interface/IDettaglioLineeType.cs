/*
 * Describes one line for COM: numeric and text fields, a RitenutaType, a
 * TipoCessionePrestazioneType, and three VARIANT-based setter and getter pairs for CodiceArticolo,
 * ScontoMaggiorazione and AltriDatiGestionali.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Lorbemex.DorriNex.FatturaGenerator.Interface
{
    /// <summary>
    /// COM exposes members in declaration order, so inserting or reordering any of them shifts
    /// vtable slots and breaks clients built against the old layout.
    /// </summary>
    [ComVisible(true)]
    [Guid("2316EE4E-27CD-4A30-A90C-FC433EF3EBD2")]
    public interface IDettaglioLineeType
    {
        int NumeroLinea { get; set; }

        TipoCessionePrestazioneType TipoCessionePrestazione { get; set; }

        void SetCodiceArticolo(object CodiceArticolo);

        void GetCodiceArticolo(ref object CodiceArticolo);

        string Descrizione { get; set; }

        double Quantita { get; set; }

        string UnitaMisura { get; set; }

        DateTime DataInizioPeriodo { get; set; }

        DateTime DataFinePeriodo { get; set; }

        /// <summary>
        /// PrezzoUnitario and PrezzoTotale are independent properties here. Nothing in the
        /// interface derives one from Quantita and the other.
        /// </summary>
        double PrezzoUnitario { get; set; }      
        double PrezzoTotale { get; set; }

        void SetScontoMaggiorazione(object ScontoMaggiorazione);

        void GetScontoMaggiorazione(ref object ScontoMaggiorazione);

        double AliquotaIVA { get; set; }

        int IdIVA { get; set; }

        RitenutaType Ritenuta { get; set; }

        string Natura { get; set; }

        string RiferimentoAmministrazione { get; set; }  

        void SetAltriDatiGestionali(object AltriDatiGestionali);

        void GetAltriDatiGestionali(ref object AltriDatiGestionali);
    }
}
