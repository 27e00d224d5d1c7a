namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Sales registers offered to the hub documents, per company.
    /// </summary>
    [Table("HUB_SezionaleVendite")]
    public class HUB_SezionaleVendite
    {
        [Column("IDSezionale")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [Column("IDAzienda")]
        public int Azienda { get; set; }
        [StringLength(40)]
        public string Sezionale { get; set; }
        [StringLength(10)]
        public string Prefisso { get; set; }
    }
}
