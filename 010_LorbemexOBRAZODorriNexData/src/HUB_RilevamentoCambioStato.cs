/*
 * Maps rows keyed by a Guid that hold two optional timestamps for one HUB_TipoTrasferimento.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class HUB_RilevamentoCambioStato
    {
        [Column("IDRilevamentoCambioStato")]
        [Key]
        public System.Guid ID { get; set; }
        public Nullable<System.DateTime> DataUltimaSincronizzazioneCompleta { get; set; }
        public Nullable<System.DateTime> DataUltimaSincronizzazioneParziale { get; set; }
        /// <summary>
        /// IDTipoTrasferimento is a non-nullable int, so each row must reference a
        /// HUB_TipoTrasferimento, and 0 is saved if it is left unset.
        /// </summary>
        public int IDTipoTrasferimento { get; set; }
        [ForeignKey("IDTipoTrasferimento")]
        public virtual HUB_TipoTrasferimento TipoTrasferimento { get; set; }
    }
}
