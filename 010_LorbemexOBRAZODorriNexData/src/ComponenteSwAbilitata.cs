namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Licensed software component; a module is enabled when NumeroLicenze is greater than zero.
    /// </summary>
    [Table("ComponenteSwAbilitata")]
    public class ComponenteSwAbilitata
    {
        [Key]
        [StringLength(40)]
        public string NomeCompSW { get; set; }
        public int NumeroLicenze { get; set; }
    }
}
