namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Credentials of a company for the tax filing services; IDConfig is assigned by the caller.
    /// </summary>
    [Table("HUB_ConfigKitAdempimenti")]
    public class HUB_ConfigKitAdempimenti
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDConfig { get; set; }
        public int IDAzienda { get; set; }
        [StringLength(255)]
        public string Id { get; set; }
        [StringLength(255)]
        public string Secret { get; set; }
        [StringLength(255)]
        public string PIN { get; set; }
        public bool CCT { get; set; }
    }
}
