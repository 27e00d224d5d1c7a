/*
 * Maps the Iva table, keyed by a caller-assigned ID stored in the IDIva column, with a
 * non-nullable int Codice, optional decimal rates, optional int references and non-nullable bool
 * flags.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Iva")]
    public class Iva
    {
        [Column("IDIva")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// Descrizione maps to the Iva column and has no Required attribute, so it may be null.
        /// </summary>
        [Column("Iva")]
        [StringLength(40)]
        public string Descrizione { get; set; }
        
        /// <summary>
        /// AliquotaIva and PercIndetraibilita declare no precision, so their decimal scale comes
        /// from conventions or configuration.
        /// </summary>
        public Nullable<decimal> AliquotaIva { get; set; }
        public int Codice { get; set; }
        [StringLength(255)]
        public string Annotazioni { get; set; }
        /// <summary>
        /// These Nullable ids have no navigation properties, so no relationship is mapped for them
        /// in this class.
        /// </summary>
        public Nullable<int> IDAswIva { get; set; }
        public Nullable<int> IDIvaRegistratoriCassa { get; set; }
        public Nullable<int> IDIvaVentilazione { get; set; }
        public Nullable<int> IDIvaDetraibile { get; set; }
        public Nullable<int> IDModelloIVA { get; set; }
        public Nullable<int> IDAllegatoClientiFornitori { get; set; }
        public Nullable<int> IDCategoriaIva { get; set; }
        public bool RiportoSuChiusuraIVA { get; set; }
        public bool StampaSuRegistriIVA { get; set; }
        [StringLength(255)]
        public string DescrizioneSuRegistroIVA { get; set; }
        public Nullable<decimal> PercIndetraibilita { get; set; }
        public bool NoRiportoInDichiarazione { get; set; }
        public Nullable<int> IDTipoIva { get; set; }
        public bool EsclusaDallaCompensazioneIva { get; set; }
        public Nullable<int> IDCompensazioneIva { get; set; }
        public bool IvaSuAcquistiInDetrazione { get; set; }
        public bool NoCalcoloProRata { get; set; }
        public bool NoCalcoloVolumeAffari { get; set; }
    }
}
