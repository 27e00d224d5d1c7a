/*
 * Maps rows that pair an IDTipoOggetto with optional default ids, keyed by a caller-supplied ID
 * stored in the IDDefaultFilialePerTipoOggetto column; with no Table attribute, the table name
 * comes from conventions or configuration.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public class HUB_DefaultFilialePerTipoOggetto
    {
        [Column("IDDefaultFilialePerTipoOggetto")]
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        /// <summary>
        /// Every id here is Nullable and has no navigation property, so null means unset and this
        /// class maps no relationship for any of them.
        /// </summary>
        public Nullable<int> IDCategoriaAnagrafica { get; set; }
        public Nullable<int> IDFiliale { get; set; }
        public Nullable<int> IDFunzione { get; set; }
        public Nullable<int> IDMagazzino { get; set; }
        public Nullable<int> IDModelloLayout { get; set; }
        public Nullable<int> IDPagamento { get; set; }
        public Nullable<int> IDRaggruppamentoFatturato { get; set; }
        public Nullable<int> IDRegolaProvv { get; set; }
        public Nullable<int> IDReportTipoOggetto { get; set; }
        public Nullable<int> IDSezionale { get; set; }
        public Nullable<int> IDTipoOggetto { get; set; }
    }
}
