/*
 * Entity mapped to the Utente table, one instance per row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorbemex.OBRAZO.Gestori.Model
{
    [Table("Utente")]
    public class Utente
    {
        /// <summary>
        /// IDUtente is not database-generated, so callers must assign a unique value before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDUtente { get; set; }
        
        /// <summary>
        /// Maps to column Utente; EF validation rejects null or names over 40 characters.
        /// </summary>
        [Column("Utente")]
        [Required]
        [StringLength(40)]
        public string UtenteUName { get; set; }

        public string Password { get; set; }

        public Boolean AutentificaNT { get; set; }
        
        public string Dominio { get; set; }
    }
}
