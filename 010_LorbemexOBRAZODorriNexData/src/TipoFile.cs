/*
 * Entity Framework entity for the TipoFile table with an application-assigned key. It exposes two
 * collections of DocExchange rows that reference this type through two different navigation
 * properties.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    [Table("TipoFile")]
    public class TipoFile
    {
        [Column("IDTipoFile")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [Column("TipoCanaleCCT")]
        public string CCT { get; set; }

        /// <summary>
        /// InverseProperty pairs each collection with its own DocExchange navigation; without it,
        /// Entity Framework could not tell the two relationships to TipoFile apart.
        /// </summary>
        [InverseProperty("TipoFileExchange")]
        public virtual ICollection<DocExchange> DocExchangeTipoFileExchange { get; set; }

        [InverseProperty("TipoFileSigned")]
        public virtual ICollection<DocExchange> DocExchangeTipoFileSigned { get; set; }

        [Column("TipoCanaleHUB")]
        public string HUB { get; set; }

        [Column("TipoFile")]
        [Required]
        [StringLength(40)]
        public string Nome { get; set; }
    }
}
