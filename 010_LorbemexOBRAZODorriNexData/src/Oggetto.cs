/*
 * Maps the Oggetto table with a composite key of IDOggetto and IDTipoOggetto, both supplied by the
 * caller. The same pair is the foreign key to DatiDocumento, making Dati a one-to-one link that
 * shares this key, and HUB_Documento rows use it to appear in Documenti. IDSezionale and
 * IDTipoOggetto are non-nullable, so Sezionale and TipoOggetto are required links.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [Table("Oggetto")]
    public class Oggetto
    {
        [Key]
        [Column(Order=0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }
        [Key]
        [Column(Order=1)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }
        public System.DateTime DataEmissione { get; set; }
        public System.DateTime DataUltimaVariazione { get; set; }
        /// <summary>
        /// ForeignKey on the key properties themselves means the DatiDocumento row is found by
        /// exactly this key pair.
        /// </summary>
        [ForeignKey("IDOggetto, IDTipoOggetto")]
        public virtual DatiDocumento Dati { get; set; }
        public virtual ICollection<HUB_Documento> Documenti { get; set; }
        public virtual ICollection<DocExchange> ExchangeDocuments { get; set; }
        /// <summary>
        /// HUB_IDDocumento and IDDocumento are plain Nullable Guid columns with no navigation, so
        /// no relationship is mapped for them here.
        /// </summary>
        public Nullable<Guid> HUB_IDDocumento { get; set; }
        public int IDAttivitaAzienda { get; set; }
        public int IDAzienda { get; set; }
        public Nullable<System.Guid> IDDocumento { get; set; }
        public Nullable<int> IDFunzione { get; set; }
        public int IDSezionale { get; set; }
        public int IDUtenteUltimaVariazione { get; set; }
        [Column("Oggetto")]
        [StringLength(40)]
        public string Nome { get; set; }
        [StringLength(40)]
        [Required]
        public string Numero { get; set; }
        public Guid? RemoteStorageID { get; set; }
        [ForeignKey("IDSezionale")]
        public virtual Sezionale Sezionale { get; set; }
        [ForeignKey("IDTipoOggetto")]
        public virtual TipoOggetto TipoOggetto { get; set; }
        public int VirtualDelete { get; set; }
    }
}
