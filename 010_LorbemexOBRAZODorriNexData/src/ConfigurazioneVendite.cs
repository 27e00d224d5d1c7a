namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Sales settings, one row per company.
    /// </summary>
    [Table("ConfigurazioneVendite")]
    public class ConfigurazioneVendite
    {
        [Column("IDAzienda")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public bool FatturaPA_AllegaPDF { get; set; }
    }
}
