/*
 * A saved configuration record scoped by IDAzienda and IDUtente, with a Predefinita flag and the
 * Configurazioni text payload.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
  
 
namespace DMTStoragePanel.Model
{
    public class DMS_Configurazione
    {
        /// <summary>
        /// DatabaseGeneratedOption.None makes Entity Framework expect the caller to supply the key
        /// value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDConfigurazione { get; set; }

        public string Descrizione { get; set; }

        public string Configurazioni { get; set; }

        public DateTime DataUltimaVariazione { get; set; }

        public int IDUtente {get;set;}

        public bool Predefinita { get; set; }

        public int IDAzienda { get; set; }
    }
}
