/*
 * Entity for an archived document keyed by a Guid, with most columns nullable so a row can exist
 * before its status, dates, channel or scheduling are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
 
namespace DMTStoragePanel.Model
{
    public class DMS_Documento
    {
        [Key]
        public System.Guid IDDocumento {get;set;}

        /// <summary>
        /// Stored as a raw nullable int; AttivitaArchiviazione exposes a status typed as TipoStato
        /// for display.
        /// </summary>
        public Nullable<int> Stato { get; set; }

        /// <summary>
        /// StringLength(255) limits Descrizione both for validation and for the column size Entity
        /// Framework maps.
        /// </summary>
        [StringLength(255)]
        public string Descrizione { get; set; }
        public Nullable<int> IDTipoOggetto { get; set; }
        public string Filtri { get; set; }
        public Nullable<System.DateTime> DataCreazione { get; set; }
        public Nullable<System.DateTime> DataUltimaModificaStato { get; set; }
        public Nullable<System.DateTime> DataUltimaModificaDocumento { get; set; }
        /// <summary>
        /// IDFiliale and IDUtente are non-nullable, so they are always written, as 0 if never
        /// assigned.
        /// </summary>
        public int IDFiliale { get; set; }
        public Nullable<System.Guid> job_id { get; set; }
        public bool Capogruppo { get; set; }
        public Nullable<System.DateTime> DataPianificazione { get; set; }
        public Nullable<int> IDDispositivoFirma { get; set; }
        public Nullable<int> IDDocExchange { get; set; }
        /// <summary>
        /// The TipoCanale columns form a second set of id, status and dates, kept apart from Stato
        /// and DataUltimaModificaStato.
        /// </summary>
        public Nullable<int> IDTipoCanale { get; set; }
        public Nullable<int> IDPdI { get; set; }
        public Nullable<int> IDDocumentoTipoCanale { get; set; }
        public Nullable<int> IDStatoTipoCanale { get; set; }
        public Nullable<System.DateTime> DataCreazioneTipoCanale { get; set; }
        public Nullable<System.DateTime> DataUltimaModificaStatoTipoCanale { get; set; }
        public int IDUtente { get; set; }
    }
}
