namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Channel of a hub document; TipoCanale is the hub flow type (SDI, B2B, EMAIL, PEC, STORE).
    /// </summary>
    [Table("HUB_TipoCanale")]
    public class HUB_TipoCanale
    {
        [Column("IDTipoCanale")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(40)]
        public string TipoCanale { get; set; }
    }
}
