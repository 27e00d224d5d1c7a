/*
 * Maps one row of the AttivitaPianificate table for Entity Framework, with the database generating
 * the key on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorbemex.OBRAZO.WTaskScheduler.Model
{
    [Table("AttivitaPianificate")]
    public class AttivitaPianificate
    {
        /// <summary>
        /// Identity column: leave it unset when adding a row, and Entity Framework fills it in
        /// after SaveChanges.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public int TipoAttivita { get; set; }
        public string Nome { get; set; }
        public string NomePC { get; set; }
        public bool Attiva { get; set; }
        /// <summary>
        /// Nullable, so a row may have no start date stored.
        /// </summary>
        public DateTime? AttivaDa { get; set; }
        public int IDUtente { get; set; }
        public int IntervalloSincronizzazione { get; set; }
        public Guid IDRefAttivita { get; set; }
        public DateTime? DataPianificazione { get; set; }
        public int? IDAzienda { get; set; }
    }
}
