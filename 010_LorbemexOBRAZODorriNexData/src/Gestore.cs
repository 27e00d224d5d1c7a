/*
 * Maps the Gestore table as a caller-assigned IDGestore key plus a required description of up to
 * 40 characters, stored in the Gestore column.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Gestore")]
    public class Gestore
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDGestore { get; set; }
        [Column("Gestore")]
        [Required]
        [StringLength(40)]
        public string GestoreDescrizione { get; set; }
    }
}
