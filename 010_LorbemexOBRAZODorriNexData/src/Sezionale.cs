/*
 * Maps the Sezionale table, keyed by a caller-assigned ID stored in IDSezionale; Oggetto.Sezionale
 * reaches these rows through its own IDSezionale.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Sezionale")]
    public class Sezionale
    {
        [Column("IDSezionale")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(40)]
        public string Codice { get; set; }
        public System.DateTime DataUltimaVariazione { get; set; }
        [StringLength(40)]
        public string DescrizioneInFattDiff { get; set; }
        public bool FatturaElettronica { get; set; }
        public Nullable<int> IDContoPDC_Cassa { get; set; }
        /// <summary>
        /// IDFiliale is a non-nullable int with no navigation here, so an unset value saves as 0
        /// and no Filiale link is mapped.
        /// </summary>
        public int IDFiliale { get; set; }
        public Nullable<int> IDRegistroIva { get; set; }
        public int IDUtenteUltimaVariazione { get; set; }
        /// <summary>
        /// Nome is stored in the Sezionale column and is optional, with at most 40 characters.
        /// </summary>
        [Column("Sezionale")]
        [StringLength(40)]
        public string Nome { get; set; }
        [StringLength(10)]
        public string Prefisso { get; set; }
        public int VirtualDelete { get; set; }
    }
}
