namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The hub dialect last downloaded; CodiciIva holds its VAT codes as serialized XML.
    /// </summary>
    [Table("HUB_Dialetto")]
    public class HUB_Dialetto
    {
        [Column("IDDialetto")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [StringLength(40)]
        public string Versione { get; set; }
        public Nullable<DateTime> ValidoDa { get; set; }
        public Nullable<DateTime> ValidoA { get; set; }
        public string CodiciIva { get; set; }
    }
}
