/*
 * Maps configuration rows keyed by an ID the caller supplies; with no Table attribute, the table
 * name comes from the context's conventions or configuration.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class HUB_Configurazione
    {
        [Column("IDConfigurazione")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        /// <summary>
        /// Configurazioni and EmailBody carry no StringLength, so no maximum length is declared for
        /// them.
        /// </summary>
        public string Configurazioni { get; set; }
        public Nullable<System.DateTime> DataUltimaVariazione { get; set; }
        [Required]
        [StringLength(255)]
        public string Descrizione { get; set; }
        public Nullable<int> IDAzienda { get; set; }
        public Nullable<int> IDUtente { get; set; }
        /// <summary>
        /// The bool flags are non-nullable, so an unset flag is stored as false.
        /// </summary>
        public bool Predefinita { get; set; }
        public string EmailBody { get; set; }
        public bool ConfermaAutomatica { get; set; }
        public bool AttivaDebug { get; set; }
        public bool FlussoStore { get; set; }
        public bool DocsXFiliale { get; set; }
        public string ItemID { get; set; }
    }
}
