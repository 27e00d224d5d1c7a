/*
 * Entity Framework entity for the TipoSito table, keyed by an integer that the application
 * assigns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    [Table("TipoSito")]
    public class TipoSito
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoSito { get; set; }

        /// <summary>
        /// C# forbids a member named like its class, so TipoSito1 is mapped back to the TipoSito
        /// column.
        /// </summary>
        [Column("TipoSito")]
        [StringLength(40)]
        public string TipoSito1 { get; set; }
    }
}
