/*
 * Describes one exchanged document as an Entity Framework entity: its file names, file types,
 * timestamps and send results, linked to an Oggetto through a two-column foreign key. The binary
 * content sits in a separate DocExchangeBinaryData navigation, and results and HUB_Documento rows
 * hang off it as collections. The navigations are virtual, so they can load lazily when proxies
 * are enabled.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DocExchange")]
    public class DocExchange
    {
        /// <summary>
        /// The database does not generate this id, so the caller must assign a unique value before
        /// adding; a second new row left at 0 collides with the first.
        /// </summary>
        [Column("IDDocExchange")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public virtual ICollection<HUB_Documento> Documenti { get; set; }
        public virtual DocExchangeBinaryData BinaryData { get; set; }
        public int? IDOggetto { get; set; }
        public int? IDTipoFileDocExchange { get; set; }
        public int? IDTipoFileDocSigned { get; set; }
        public int? IDTipoOggetto { get; set; }
        [Column("NomeDocExchange")]
        [StringLength(255)]
        public string NomeExchange { get; set; }
        [Column("NomeDocPDF")]
        [StringLength(255)]
        public string NomePdf { get; set; }
        [Column("NomeDocSigned")]
        [StringLength(255)]
        public string NomeSigned { get; set; }
        [Column("NomeDocXML")]
        [StringLength(255)]
        public string NomeXml { get; set; }
        /// <summary>
        /// The names listed here are matched in order to Oggetto's composite key, so IDOggetto
        /// pairs with its first key column and IDTipoOggetto with its second, and both must be set
        /// for the link to resolve.
        /// </summary>
        [ForeignKey("IDOggetto, IDTipoOggetto")]
        public virtual Oggetto Oggetto { get; set; }
        /// <summary>
        /// Unlike the other dates this one is non-nullable, so every row stores a value, and an
        /// unset property writes DateTime.MinValue.
        /// </summary>
        [Column("DataCreazione")]
        public DateTime Timestamp { get; set; }
        [Column("DataDocExchange")]
        public DateTime? TimestampExchange { get; set; }
        [Column("DataDocSigned")]
        public DateTime? TimestampSigned { get; set; }
        [Column("DataDocXML")]
        public DateTime? TimestampXml { get; set; }
        /// <summary>
        /// Both navigations point at TipoFile, but each names its own id column, so the two links
        /// never share a key.
        /// </summary>
        [ForeignKey("IDTipoFileDocExchange")]
        public virtual TipoFile TipoFileExchange { get; set; }
        [ForeignKey("IDTipoFileDocSigned")]
        public virtual TipoFile TipoFileSigned { get; set; }
        public virtual ICollection<DocExchangeResult> Results { get; set; }

        [StringLength(100)]
        public string ProtocolloInvio { get; set; }

        [StringLength(255)]
        public string EsitoInvioCIva { get; set; }

        public string UrlCIva { get; set; }

        [StringLength(255)]
        public string HubID { get; set; }

        [StringLength(255)]
        public string SdiID { get; set; }

        [Column("DataConsegnaSdi")]
        public DateTime? TimestampSdi { get; set; }
    }
}
