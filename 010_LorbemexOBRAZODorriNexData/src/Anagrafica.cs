namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Registry entry of a company, customer or supplier; the key is assigned by the caller.
    /// </summary>
    [Table("Anagrafica")]
    public class Anagrafica
    {
        [Column("IDAnagrafica")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [Column("Anagrafica")]
        [StringLength(255)]
        public string Descrizione { get; set; }
        [StringLength(40)]
        public string Nome { get; set; }
        [StringLength(20)]
        public string CodiceFiscale { get; set; }
        [StringLength(20)]
        public string PartitaIva { get; set; }
        [StringLength(1)]
        public string Sesso { get; set; }
        [StringLength(255)]
        public string Indirizzo { get; set; }
        [StringLength(20)]
        public string Cap { get; set; }
        [StringLength(18)]
        public string Telefono { get; set; }
        [StringLength(18)]
        public string Fax { get; set; }
        [StringLength(40)]
        public string AltriTelefoni { get; set; }
        [StringLength(40)]
        public string AltriFax { get; set; }
        [StringLength(255)]
        public string EMailInterno { get; set; }
        [StringLength(255)]
        public string EMailInternet { get; set; }
        [StringLength(40)]
        public string Referente { get; set; }
        [StringLength(255)]
        public string Annotazioni { get; set; }
        [StringLength(6)]
        public string CodiceUfficioPA { get; set; }
        /// <summary>
        /// Identifier on the hub; null while the entry is not linked to it.
        /// </summary>
        public string HubID { get; set; }
        public virtual ICollection<SitoPerAnagrafica> SitiPerAnagrafica { get; set; }
    }
}
