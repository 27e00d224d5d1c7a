namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// VAT settlement.
    /// </summary>
    [Table("LiquidazioneIVA")]
    public class LiquidazioneIVA
    {
        [Column("IDLiquidazioneIVA")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
    }
}
