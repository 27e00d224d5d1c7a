/*
 * Entity for a company's fiscal year, with start and end dates and a type id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
 
namespace DMTStoragePanel.Model
{
    [Table("Esercizio")]
    public class Esercizio
    {
        [Key]
        public int IDEsercizio { get; set; }
        public System.DateTime DataFine { get; set; }
        public System.DateTime DataInizio { get; set; }
        /// <summary>
        /// Binds the table's Esercizio column, since a member cannot share its class's name; the
        /// detail classes show it as the year's label.
        /// </summary>
        [Column("Esercizio")]
        public string EsercizioDescrizione { get; set; }
        public int IDAzienda { get; set; }
        public int IDTipoEsercizio { get; set; }
        public int VirtualDelete { get; set; }
    }

}
