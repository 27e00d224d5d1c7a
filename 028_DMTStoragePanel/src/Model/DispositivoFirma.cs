/*
 * Entity for a signing device, with card number, holder, issuer, validity dates and a revoked
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
namespace DMTStoragePanel.Model
{
    [Table("DispositivoFirma")]
    public class DispositivoFirma
    {
        [Key]
        public int IDDispositivoFirma { get; set; }      
        public string NumeroCarta { get; set; }      
        public string CodicePin { get; set; }      
        public string Firmatario { get; set; }      
        public string CodiceFiscale { get; set; }      
        public DateTime DataInizioValidita { get; set; }
        public DateTime DataFineValidita { get; set; }
        public string Organizzazione { get; set; }
        public string Emittente { get; set; }
        public bool Revocata { get; set; }

        /// <summary>
        /// NotMapped keeps this computed label out of the table; it joins NumeroCarta and
        /// Firmatario with " - ", e.g. "0042" and "X" give "0042 - X", and the detail classes show
        /// it as DispositivoFirma.
        /// </summary>
        [NotMapped]
        public string Descrizione { get { return string.Format("{0} - {1}", NumeroCarta, Firmatario); } }
    }


}
