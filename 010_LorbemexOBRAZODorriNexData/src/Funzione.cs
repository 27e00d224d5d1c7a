/*
 * Maps the Funzione table, whose IDFunzione key is assigned by the caller rather than generated.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Funzione")]
    public class Funzione
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDFunzione { get; set; }
        public int IDTipoOggetto { get; set; }
        /// <summary>
        /// FunzioneDescrizione is stored in the Funzione column and must be non-null and at most 40
        /// characters.
        /// </summary>
        [Column("Funzione")]
        [Required]
        [StringLength(40)]
        public string FunzioneDescrizione { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime DataUltimaVariazione { get; set; }
        public int IDUtenteUltimaVariazione { get; set; }
        public int VirtualDelete { get; set; }
        [StringLength(255)]
        public string NomeTabellaCampiEstesi { get; set; }
    }
}
