/*
 * Maps a user row for Entity Framework, with an id the caller assigns rather than the database, a
 * required name of at most 40 characters stored in the Utente column, and optional descriptive and
 * mail fields.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("Utente")]
    public class Utente
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("IDUtente")]
        public int ID { get; set; }
        public int? IDAzienda { get; set; }
        [Column("Utente")]
        [Required]
        [StringLength(40)]
        public string Nome { get; set; }
        [StringLength(255)]
        public string NomeCompleto { get; set; }
        [StringLength(255)]
        public string Descrizione { get; set; }
        [StringLength(255)]
        public string IndirizzoMail { get; set; }
        /// <summary>
        /// Non-nullable, so every row stores true or false, and a new instance starts as false.
        /// </summary>
        public bool BloccaDocsXFiliale { get; set; }
    }
}
