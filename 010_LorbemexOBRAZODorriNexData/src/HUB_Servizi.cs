namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Addresses of the hub services.
    /// </summary>
    [Table("HUB_Servizi")]
    public class HUB_Servizi
    {
        [Column("IDServizi")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(255)]
        public string ApplicationName { get; set; }
        [StringLength(255)]
        public string AuthServiceUri { get; set; }
        [StringLength(255)]
        public string DigitalCommUrl { get; set; }
        [StringLength(255)]
        public string ConvertFattSemplificataUrl { get; set; }
    }
}
