/*
 * Maps the Nazione table, keyed by a caller-assigned ID stored in IDNazione, with a required Nome
 * held in the Nazione column.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Nazione")]
    public class Nazione
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column("IDNazione")]
        public int ID { get; set; }
        public Nullable<int> IDValuta { get; set; }
        [Column("Nazione")]
        [Required]
        [StringLength(40)]
        public string Nome { get; set; }
        public bool MembroCEE { get; set; }
        [StringLength(5)]
        public string PrefissoInternazionale { get; set; }
        /// <summary>
        /// StringLength 2 sets only a maximum, so a one-character CodiceISO still passes
        /// validation.
        /// </summary>
        [StringLength(2)]
        public string CodiceISO { get; set; }
        public bool AreaSepa { get; set; }
    }
}
