namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// VAT code of the accounting service that Iva.IDAswIva points to.
    /// </summary>
    [Table("AswIva")]
    public class AswIva
    {
        [Column("IDAswIva")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
    }
}
