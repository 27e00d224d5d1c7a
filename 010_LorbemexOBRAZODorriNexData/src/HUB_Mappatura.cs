/*
 * Maps rows of five required strings keyed by an int ID, with no Table attribute, so the table
 * name comes from conventions or configuration.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class HUB_Mappatura
    {
        /// <summary>
        /// Identity makes the database assign ID on insert, and Entity Framework reads the new
        /// value back after SaveChanges; it is the only key in these classes generated this way.
        /// </summary>
        [Column("IDMappatura")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [Required]
        [StringLength(50)]
        public string ValoreCodice { get; set; }
        /// <summary>
        /// ValoreDescrizione has no StringLength, so unlike the other strings it declares no
        /// maximum length.
        /// </summary>
        [Required]
        public string ValoreDescrizione { get; set; }
        [Required]
        [StringLength(50)]
        public string IDTabella { get; set; }
        [Required]
        [StringLength(50)]
        public string NomeCampoChiave { get; set; }
        [Required]
        [StringLength(50)]
        public string NomeTabella { get; set; }
    }
}
