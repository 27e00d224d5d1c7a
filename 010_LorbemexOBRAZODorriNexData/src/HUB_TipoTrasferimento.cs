namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Direction of a hub document: 1 sending, 2 receiving.
    /// </summary>
    [Table("HUB_TipoTrasferimento")]
    public class HUB_TipoTrasferimento
    {
        [Column("IDTipoTrasferimento")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(40)]
        public string TipoTrasferimento { get; set; }
    }
}
