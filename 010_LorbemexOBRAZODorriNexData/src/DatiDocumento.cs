/*
 * Maps one row of the HUB_RepDatiDocumento table through Entity Framework data annotations, keyed
 * by the same IDOggetto and IDTipoOggetto pair that keys Oggetto. Oggetto.Dati and
 * HUB_Documento.Dati both reach this row through that pair, and Documenti gathers the
 * HUB_Documento rows whose pair matches it.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("HUB_RepDatiDocumento")]
    public class DatiDocumento
    {
        /// <summary>
        /// Both key values are supplied by the caller, since DatabaseGenerated None stops the
        /// database from assigning them; Column Order 0 and 1 fix the key order that the
        /// comma-separated ForeignKey strings on Oggetto and HUB_Documento must follow.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }
        /// <summary>
        /// ClienteNazionale and EscludiInvioAgyo are non-nullable int columns, so an unset value is
        /// saved as 0, unlike the Nullable fields around them.
        /// </summary>
        public int ClienteNazionale { get; set; }
        [StringLength(10)]
        public string CodiceUfficioPA { get; set; }
        public Nullable<System.DateTime> DataFor { get; set; }
        public Nullable<System.DateTime> Doc_data_plafond { get; set; }
        public Nullable<System.DateTime> DocData { get; set; }
        public Nullable<int> DocNumero { get; set; }
        /// <summary>
        /// Inverse side of HUB_Documento.Dati; being virtual lets Entity Framework load it lazily
        /// when proxies are enabled.
        /// </summary>
        public virtual ICollection<HUB_Documento> Documenti { get; set; }
        [StringLength(255)]
        public string Email { get; set; }
        public Nullable<byte> EntePubblico { get; set; }
        public int EscludiInvioAgyo { get; set; }
        [StringLength(40)]
        public string Funzione { get; set; }
        [StringLength(40)]
        public string Nom_codice { get; set; }
        [StringLength(16)]
        public string Nom_codice_fiscale { get; set; }
        [StringLength(40)]
        public string Nom_nome { get; set; }
        [StringLength(14)]
        public string Nom_partita_IVA { get; set; }
        [StringLength(255)]
        public string Nom_ragione_sociale_o_cognome { get; set; }
        [StringLength(40)]
        public string NumeroFor { get; set; }
        [StringLength(255)]
        public string Object { get; set; }
        [StringLength(40)]
        public string Pagamento { get; set; }
        [StringLength(255)]
        public string Pec { get; set; }
        [StringLength(10)]
        public string Prefisso { get; set; }
        [StringLength(296)]
        public string RagioneSociale { get; set; }
        public Nullable<decimal> Tot_netto_a_pagare_corr { get; set; }
        public Nullable<decimal> Tot_netto_a_pagare_naz { get; set; }
    }
}
