/*
 * Maps document states keyed by a caller-assigned ID stored in the IDStatoDocumento column.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class HUB_StatoDocumento
    {
        [Column("IDStatoDocumento")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }
        [StringLength(1000)]
        public string AnnotazioniStato { get; set; }
        [StringLength(255)]
        public string DescrizioneStato { get; set; }
        /// <summary>
        /// Inverse of HUB_Documento.StatoDocumento, holding the documents whose Nullable
        /// IDStatoDocumento equals this ID; a document with null appears in no collection.
        /// </summary>
        public virtual ICollection<HUB_Documento> Documenti { get; set; }
    }
}
