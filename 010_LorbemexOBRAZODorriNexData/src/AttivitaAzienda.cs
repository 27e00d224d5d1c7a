namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Business activity of a company; each branch (Filiale) belongs to one.
    /// </summary>
    [Table("AttivitaAzienda")]
    public class AttivitaAzienda
    {
        [Column("IDAttivitaAzienda")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int IDAzienda { get; set; }
        [Column("AttivitaAzienda")]
        [StringLength(40)]
        public string Descrizione { get; set; }
        [StringLength(20)]
        public string CodiceEORI { get; set; }
        [StringLength(255)]
        public string NormativaReverseCharge { get; set; }
    }
}
