/*
 * Maps a document row keyed by a Guid and links it through foreign keys to DatiDocumento, Oggetto,
 * DocExchange, HUB_StatoDocumento, HUB_TipoCanale and HUB_TipoTrasferimento. The links to
 * DatiDocumento and Oggetto share the IDOggetto and IDTipoOggetto properties, so setting that pair
 * selects both rows at once. Every foreign key property here is Nullable, so each of these
 * relationships is optional. Several properties are stored under different column names given
 * through Column.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class HUB_Documento
    {
        /// <summary>
        /// Unlike the int keys in the other classes, this Guid key carries no DatabaseGenerated
        /// attribute.
        /// </summary>
        [Column("IDDocumento")]
        [Key]
        public System.Guid ID { get; set; }
        public string Annotazioni { get; set; }
        [Column("CCT")]
        public Nullable<byte> ArchiviatoCCT { get; set; }
        public string CCTStato { get; set; }
        public Nullable<bool> Condiviso { get; set; }
        public Nullable<System.DateTime> DataCreazione { get; set; }
        public Nullable<System.DateTime> DataDocSuHUB { get; set; }
        public Nullable<System.DateTime> DataElaborazione { get; set; }
        /// <summary>
        /// The comma-separated names must follow Column Order 0 then 1 of the DatiDocumento key;
        /// swapping them would match IDOggetto against IDTipoOggetto.
        /// </summary>
        [ForeignKey("IDOggetto, IDTipoOggetto")]
        public virtual DatiDocumento Dati { get; set; }
        /// <summary>
        /// ForeignKey names the IDExchange property, which is stored in the IDDocExchange column.
        /// </summary>
        [ForeignKey("IDExchange")]
        public virtual DocExchange DocExchange { get; set; }
        public string Flusso { get; set; }
        public Nullable<System.Guid> HubID { get; set; }
        public string HubStato { get; set; }
        public bool HubStatoFinale { get; set; }
        public string HubStatoTipoCanale { get; set; }
        [Column("IDDocExchange")]
        public Nullable<int> IDExchange { get; set; }
        public Nullable<int> IDOggetto { get; set; }
        public Nullable<int> IDAzienda { get; set; }
        public Nullable<int> IDStatoDocumento { get; set; }
        public Nullable<int> IDTipoCanale { get; set; }
        public Nullable<int> IDTipoOggetto { get; set; }
        public Nullable<int> IDTipoTrasferimento { get; set; }
        public string MotivazioneRifiuto { get; set; }
        [StringLength(255)]
        public string NumeroDocSuHUB { get; set; }
        [ForeignKey("IDOggetto, IDTipoOggetto")]
        public virtual Oggetto Oggetto { get; set; }
        [StringLength(255)]
        public string RecipientID { get; set; }
        [StringLength(255)]
        public string SecureCode { get; set; }
        [StringLength(255)]
        public string SenderID { get; set; }
        [StringLength(255)]
        public string SenderName { get; set; }
        [ForeignKey("IDStatoDocumento")]
        public virtual HUB_StatoDocumento StatoDocumento { get; set; }
        /// <summary>
        /// The three Timestamp properties map to the DataUltimaModifica columns named in their
        /// Column attributes.
        /// </summary>
        [Column("DataUltimaModificaHubStato")]
        public Nullable<System.DateTime> TimestampHubStato { get; set; }
        [Column("DataUltimaModificaHubStatoTipoCanale")]
        public Nullable<System.DateTime> TimestampHubStatoTipoCanale { get; set; }
        [Column("DataUltimaModificaStato")]
        public Nullable<System.DateTime> TimestampStato { get; set; }
        [ForeignKey("IDTipoCanale")]
        public virtual HUB_TipoCanale TipoCanale { get; set; }
        [ForeignKey("IDTipoTrasferimento")]
        public virtual HUB_TipoTrasferimento TipoTrasferimento { get; set; }
        [StringLength(255)]
        public string TransmitterID { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools stored under the column names given in Column, so an
        /// unset flag saves as false.
        /// </summary>
        [Column("MessaggiDaLeggere")]
        public bool UnreadMessages { get; set; }
        [Column("FileFirmatoDaLeggere")]
        public bool UnreadSignedFile { get; set; }
    }
}
