/*
 * Entity Framework entity for the TipoOggetto table, keyed by an application-assigned integer,
 * with the related Oggetto rows reachable through the Oggetti collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    [Table("TipoOggetto")]
    public class TipoOggetto
    {
        [Column("IDTipoOggetto")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public bool AbilitaMenuPopup { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; properties map to nullable columns, so null means that no value is
        /// stored.
        /// </summary>
        public Nullable<int> ContextHelpID { get; set; }

        [StringLength(40)]
        public string Entita { get; set; }

        public Nullable<int> IDGestore { get; set; }

        /// <summary>
        /// Because the collection is virtual, Entity Framework can lazy-load it when proxy creation
        /// is enabled.
        /// </summary>
        public virtual ICollection<Oggetto> Oggetti { get; set; }

        [StringLength(40)]
        public string Oggetto { get; set; }

        public Nullable<int> Ordinamento { get; set; }

        public bool PersonalizzazioneInput { get; set; }

        public bool PersonalizzazioneOutput { get; set; }

        public bool PersonalizzazioneRegistroIva { get; set; }

        [StringLength(10)]
        public string Prefisso { get; set; }
    }
}
