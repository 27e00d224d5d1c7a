namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Links an attachment to an exchanged document.
    /// </summary>
    [Table("AllegatoPerOggettoXDocExchange")]
    public class AllegatoPerOggettoXDocExchange
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDAllegatoPerOggetto { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDDocExchange { get; set; }
    }
}
