/*
 * Maps the Filiale table, keyed by an ID the caller must set because the database does not
 * generate it.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Filiale")]
    public class Filiale
    {
        /// <summary>
        /// The property is named ID but reads and writes the IDFiliale column, so raw SQL must use
        /// the column name while LINQ uses ID.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column("IDFiliale")]
        public int ID { get; set; }
        [StringLength(20)]
        public string CAP { get; set; }
        public System.DateTime DataUltimaVariazione { get; set; }
        /// <summary>
        /// Descrizione holds the Filiale column; Required and StringLength 40 reject a null or
        /// longer value at validation.
        /// </summary>
        [Column("Filiale")]
        [Required]
        [StringLength(40)]
        public string Descrizione { get; set; }
        public int IDAttivitaAzienda { get; set; }
        public Nullable<int> IDComune { get; set; }
        public Nullable<int> IDNazione { get; set; }
        public int IDUtenteUltimaVariazione { get; set; }
        public Nullable<int> IDZona { get; set; }
        [StringLength(40)]
        public string Indirizzo { get; set; }
        public int VirtualDelete { get; set; }
    }
}
