/*
 * Entity Framework entity for the TipoAnagrafica table, keyed by an integer that the application
 * assigns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    [Table("TipoAnagrafica")]
    public class TipoAnagrafica
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoAnagrafica { get; set; }

        /// <summary>
        /// Required makes the column NOT NULL, and Entity Framework validation rejects a null value
        /// before saving.
        /// </summary>
        [Column("TipoAnagrafica")]
        [Required]
        [StringLength(40)]
        public string Tipo { get; set; }
    }
}
