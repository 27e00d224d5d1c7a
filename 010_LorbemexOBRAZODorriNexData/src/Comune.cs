namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Town, with its province.
    /// </summary>
    [Table("Comune")]
    public class Comune
    {
        [Column("IDComune")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [Column("Comune")]
        [StringLength(40)]
        public string Nome { get; set; }
        public Nullable<int> IDProvincia { get; set; }
        [StringLength(4)]
        public string CodiceComuneDiNascita { get; set; }
        [StringLength(20)]
        public string CAP { get; set; }
        [StringLength(20)]
        public string CAPEstero { get; set; }
        [StringLength(40)]
        public string ProvEstero { get; set; }
    }
}
