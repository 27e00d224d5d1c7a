namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Purchase registers offered to the hub documents.
    /// </summary>
    [Table("HUB_SezionaleAcquisti")]
    public class HUB_SezionaleAcquisti
    {
        [Column("IDSezionale")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(40)]
        public string Sezionale { get; set; }
        [StringLength(10)]
        public string Prefisso { get; set; }
    }
}
