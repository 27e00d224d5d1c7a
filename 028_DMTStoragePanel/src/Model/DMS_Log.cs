/*
 * A log entry entity keyed by Guid; IDDocumento is nullable, so an entry need not belong to a
 * document.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
  
 
namespace DMTStoragePanel.Model
{
    public class DMS_Log
    {
        [Key]
        public System.Guid IDLog { get; set; }
        public short Tipo { get; set; }
        public Nullable<System.Guid> IDDocumento { get; set; }

        /// <summary>
        /// Required makes Entity Framework validation reject a null or empty Testo; Sorgente is
        /// likewise required and capped at 255 characters.
        /// </summary>
        [Required]
        public string Testo { get; set; }

        [Required]
        [StringLength(255)]
        public string Sorgente { get; set; }

        public System.DateTime DataOra { get; set; }

        [StringLength(255)]
        public string Descrizione { get; set; }
    }

    
}
