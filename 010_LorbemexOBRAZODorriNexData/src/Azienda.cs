namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Company; its name and tax data sit in the Anagrafica row given by IDAnagrafica.
    /// </summary>
    [Table("Azienda")]
    public class Azienda
    {
        [Column("IDAzienda")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int IDAnagrafica { get; set; }
        [StringLength(20)]
        public string CAPUfficioDistrettuale { get; set; }
        [StringLength(40)]
        public string UfficioDistrettuale { get; set; }
        [StringLength(20)]
        public string CAPCCIAA { get; set; }
        [StringLength(40)]
        public string NumIscrCCIAA { get; set; }
        [StringLength(20)]
        public string CAPTribunale { get; set; }
        [StringLength(40)]
        public string NumIscrRegistroSocieta { get; set; }
        [StringLength(40)]
        public string NumIscrRegistroSocieta2 { get; set; }
        [StringLength(40)]
        public string NumAttoCostitutivo { get; set; }
        [StringLength(40)]
        public string OrganoAmministrativo { get; set; }
        public Nullable<decimal> CapitaleSociale { get; set; }
    }
}
