/*
 * Maps one wide row, keyed by the IDOggetto and IDTipoOggetto pair, as a flat set of nullable
 * scalar properties for Entity Framework Code First. The class holds no logic and no navigation
 * properties: every Link_ value is a bare int column, and totals, rates and their breakdowns sit
 * side by side with no code deriving one from another. With no Table attribute, the table name
 * comes from Code First conventions, and the column names come straight from the property names.
 * Callers must supply both key values themselves, because the database generates neither.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class ValoriOggettoPerTipo0004
    {
        /// <summary>
        /// First part of the composite key. Order 0 puts it first, so DbSet.Find takes this value
        /// before IDTipoOggetto, as in Find(10, 7) for IDOggetto 10 and IDTipoOggetto 7.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }
        /// <summary>
        /// Second key part. A row is identified only by both ids together, so two rows may share
        /// IDOggetto when their IDTipoOggetto differs.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }
        /// <summary>
        /// Like every Link_ property, this is a plain nullable int with no navigation or ForeignKey
        /// attribute, so the model defines no relationship for it.
        /// </summary>
        public int? Link_Doc_magazzino { get; set; }
        /// <summary>
        /// Each StringLength sets the column's maximum length when Code First builds the schema.
        /// Validation also checks it on SaveChanges, where a longer value is rejected rather than
        /// truncated.
        /// </summary>
        [StringLength(40)]
        public string Nom_codice { get; set; }
        [StringLength(40)]
        public string Nom_altri_fax { get; set; }
        [StringLength(40)]
        public string Nom_altri_telefoni { get; set; }
        /// <summary>
        /// Some small integer values are byte? and others short?. Each CLR type has to match its
        /// column's SQL type, because Entity Framework throws when it reads a value of another
        /// type.
        /// </summary>
        public byte? Nom_bollo_esente { get; set; }
        [StringLength(20)]
        public string Nom_cap { get; set; }
        [StringLength(255)]
        public string Nom_categoria_anagrafica { get; set; }
        [StringLength(40)]
        public string Nom_codice_azienda_presso_cli { get; set; }
        [StringLength(20)]
        public string Nom_codice_fiscale { get; set; }
        [StringLength(255)]
        public string Nom_email_internet { get; set; }
        [StringLength(255)]
        public string Nom_email_interno { get; set; }
        public byte? Nom_esportatore_abituale { get; set; }
        [StringLength(18)]
        public string Nom_fax { get; set; }
        /// <summary>
        /// With no precision attribute, Code First generates decimal columns as decimal(18,2) by
        /// default, while a schema built another way keeps its own precision.
        /// </summary>
        public decimal? Nom_fido { get; set; }
        /// <summary>
        /// Null marks an unset value and is distinct from zero, so code reading these must handle
        /// null rather than assume 0.
        /// </summary>
        public int? Nom_giorno_scadenza_fisso { get; set; }
        public byte? Nom_IVA_in_sospensione { get; set; }
        [StringLength(255)]
        public string Nom_indirizzo { get; set; }
        [StringLength(40)]
        public string Nom_comune { get; set; }
        [StringLength(40)]
        public string Nom_nome { get; set; }
        [StringLength(255)]
        public string Nom_note { get; set; }
        public int? Nom_num_copie_doc_da_stampare { get; set; }
        [StringLength(20)]
        public string Nom_partita_IVA { get; set; }
        [StringLength(45)]
        public string Nom_provincia { get; set; }
        public byte? Nom_raggruppamento_scadenze { get; set; }
        [StringLength(255)]
        public string Nom_ragione_sociale_o_cognome { get; set; }
        [StringLength(40)]
        public string Nom_referente { get; set; }
        /// <summary>
        /// This property sits apart from the other Spe_ properties. Mapping is by name, so a
        /// property's place in the class changes at most the column order of a generated table,
        /// never which column it reads.
        /// </summary>
        public decimal? Spe_incasso_netto_IVA { get; set; }
        [StringLength(18)]
        public string Nom_telefono { get; set; }
        /// <summary>
        /// The lordo and netto variants are separate columns and nothing here keeps them
        /// consistent, so code that changes one must update its partner itself.
        /// </summary>
        public decimal? Sco_tot_su_righi_lordo_IVA { get; set; }
        public decimal? Sco_tot_su_righi_netto_IVA { get; set; }
        [StringLength(10)]
        public string Doc_prefisso { get; set; }
        public decimal? Spe_altre_lordo_IVA { get; set; }
        public decimal? Spe_altre_netto_IVA { get; set; }
        public decimal? Spe_bolli_effetti_art_15 { get; set; }
        public decimal? Spe_bolli_esenti_art_10 { get; set; }
        public decimal? Spe_imballo_lordo_IVA { get; set; }
        public decimal? Spe_imballo_netto_IVA { get; set; }
        public decimal? Spe_incasso_lordo_IVA { get; set; }
        public decimal? Spe_totale_bolli { get; set; }
        public decimal? Spe_trasporto_lordo_IVA { get; set; }
        public decimal? Spe_trasporto_netto_IVA { get; set; }
        public decimal? Spe_varie_lordo_IVA { get; set; }
        public decimal? Spe_varie_netto_IVA { get; set; }
        /// <summary>
        /// The Tot_ values are stored, not computed, so they stay as loaded or assigned until code
        /// sets them again.
        /// </summary>
        public decimal? Tot_arrotondamenti { get; set; }
        public decimal? Tot_esenti_naz { get; set; }
        public decimal? Tot_documento_naz { get; set; }
        public decimal? Tot_documento_corr { get; set; }
        public decimal? Tot_imponibile_naz { get; set; }
        public decimal? Tot_imposta_naz { get; set; }
        public decimal? Tot_merce_lor_sconto_lor_IVA { get; set; }
        public decimal? Tot_merce_lor_sconto_net_IVA { get; set; }
        public decimal? Tot_merce_net_sconto_lor_IVA { get; set; }
        public decimal? Tot_merce_net_sconto_net_IVA { get; set; }
        /// <summary>
        /// Each DateTime? maps to a nullable column where null means no date. Entity Framework does
        /// not store DateTime.Kind, so values read back come as Unspecified.
        /// </summary>
        public DateTime? Val_data_cambio { get; set; }
        public decimal? Val_valore_cambio { get; set; }
        public DateTime? Doc_data { get; set; }
        public int? Doc_numero { get; set; }
        public decimal? Tot_netto_a_pagare_corr { get; set; }
        public decimal? Tot_netto_a_pagare_naz { get; set; }
        /// <summary>
        /// These hold ids of other records only as numbers, so this model neither checks nor
        /// cascades anything when the referenced record changes or is deleted.
        /// </summary>
        public int? Link_Doc_sezionale { get; set; }
        public int? Link_Nom_anagrafica { get; set; }
        public int? Link_Nom_comune { get; set; }
        public int? Link_Nom_IVA { get; set; }
        public int? Link_Nom_iso { get; set; }
        public int? Link_Nom_nazionalita { get; set; }
        public int? Link_Nom_nazione { get; set; }
        public int? Link_Nom_raggrup_fatturato { get; set; }
        public int? Link_Nom_spese_incassi { get; set; }
        public int? Link_Nom_titolo { get; set; }
        public int? Link_Nom_zona { get; set; }
        public int? Link_Spe_bolli_eff_art_15_IVA { get; set; }
        public int? Link_Val_valuta { get; set; }
        public int? Link_Doc_pagamento { get; set; }
        public DateTime? Doc_data_inizio_scadenza { get; set; }
        public decimal? Spe_altre_neutro { get; set; }
        public decimal? Spe_imballo_neutro { get; set; }
        public decimal? Spe_incasso_neutro { get; set; }
        public decimal? Spe_trasporto_neutro { get; set; }
        public decimal? Spe_varie_neutro { get; set; }
        /// <summary>
        /// This and Doc_spese_lordo_IVA are byte? columns rather than bool?, so callers test the
        /// stored number themselves.
        /// </summary>
        public byte? Doc_prezzi_lordo_IVA { get; set; }
        /// <summary>
        /// Each Spe_ aliquota is stored beside its Link_ property, with no code tying the rate to
        /// the referenced record.
        /// </summary>
        public decimal? Spe_altre_aliquota_IVA { get; set; }
        public int? Link_Spe_altre_IVA { get; set; }
        public decimal? Spe_imballo_aliquota_IVA { get; set; }
        public int? Link_Spe_imballo_IVA { get; set; }
        public decimal? Spe_trasporto_aliquota_IVA { get; set; }
        public int? Link_Spe_trasporto_IVA { get; set; }
        public decimal? Spe_varie_aliquota_IVA { get; set; }
        public int? Link_Spe_varie_IVA { get; set; }
        public decimal? Spe_incasso_aliquota_IVA { get; set; }
        public int? Link_Spe_incasso_IVA { get; set; }
        public byte? Doc_spese_lordo_IVA { get; set; }
        public int? Link_Spe_esenti_art_10_IVA { get; set; }
        public decimal? Tot_premi_sconti_abbuoni { get; set; }
        public decimal? Doc_arrotondamento { get; set; }
        public decimal? Val_arrotondamento { get; set; }
        public int? Link_Nom_porto { get; set; }
        public int? Nom_num_dichiarazione_intento { get; set; }
        public DateTime? Nom_data_dichiarazione_intento { get; set; }
        public int? Link_Doc_contratto_bancario_az { get; set; }
        public int? Link_Nom_contratto_bancario { get; set; }
        public decimal? Tot_premi_sconti_abbuoni_IVA { get; set; }
        public int? Link_Val_cambio { get; set; }
        public int? Link_Val_tipo_arrotondamento { get; set; }
        public int? Link_Doc_tipo_arrotondamento { get; set; }
        public decimal? Tot_imponibile_corr { get; set; }
        public decimal? Tot_imposta_corr { get; set; }
        public decimal? Tot_esenti_corr { get; set; }
        public DateTime? Doc_data_consegna_bolla { get; set; }
        public decimal? Tot_sconti_documento { get; set; }
        public decimal? Tot_premi_IVA { get; set; }
        public decimal? Tot_sconti_IVA { get; set; }
        public decimal? Tot_abbuoni_IVA { get; set; }
        public decimal? Doc_acconto_contante { get; set; }
        public decimal? Nom_sconto { get; set; }
        public int? Link_Nom_tipo_calcolo_scadenza { get; set; }
        /// <summary>
        /// The agent text fields are stored in this row next to Link_Doc_agente, so nothing in the
        /// model updates them when the referenced record changes.
        /// </summary>
        [StringLength(255)]
        public string Doc_age_ragione_sociale { get; set; }
        [StringLength(40)]
        public string Doc_age_codice { get; set; }
        [StringLength(40)]
        public string Doc_age_nome { get; set; }
        public int? Link_Doc_agente { get; set; }
        public DateTime? Doc_age_data_maturazione { get; set; }
        public int? Link_Doc_listino { get; set; }
        public int? Link_Doc_listino_base { get; set; }
        public int? Link_Doc_listino_campagna { get; set; }
        /// <summary>
        /// Assigning an int here needs an explicit cast, and in an unchecked context (short)40000
        /// wraps to -25536.
        /// </summary>
        public short? Nom_listino_campagna { get; set; }
        public decimal? Sco_ad_importo_fine_documento { get; set; }
        public decimal? Sco_percentuale_fine_documento { get; set; }
        /// <summary>
        /// The decimal-place counts range from 0 to 255 when set, and the class does not apply them
        /// to any of its decimal values.
        /// </summary>
        public byte? Val_decimali_intermedi { get; set; }
        public byte? Val_decimali_finali_naz { get; set; }
        public byte? Val_decimali_finali_corr { get; set; }
        public decimal? Val_arrotond_interm { get; set; }
        public int? Link_Val_tipo_arrotond_interm { get; set; }
        public decimal? Val_arrotond_IVA { get; set; }
        public int? Link_Val_tipo_arrotond_IVA { get; set; }
        public int? Link_Val_tipo_arrotond_sco_IVA { get; set; }
        public int? Link_Doc_intra_dati_richiesti { get; set; }
        /// <summary>
        /// The Doc_intra_ and Link_Doc_intra_ properties mix short?, byte? and int?, so copying one
        /// into another may need an explicit cast.
        /// </summary>
        public short? Doc_intra_cessione { get; set; }
        public byte? Link_Doc_intra_sezione { get; set; }
        public int? Link_Doc_intra_mese { get; set; }
        public byte? Link_Doc_intra_trimestre { get; set; }
        public short? Doc_intra_anno { get; set; }
        public int? Link_Doc_intra_modo_trasporto { get; set; }
        public int? Link_Doc_intra_provinc_merce { get; set; }
        public short? Nom_prezzo_da_movimenti { get; set; }
        public DateTime? Doc_data_ns_ordine_di_rifer { get; set; }
        /// <summary>
        /// Order numbers are strings of up to 40 characters, unlike the int? Doc_numero, so they
        /// can hold non-numeric text.
        /// </summary>
        [StringLength(40)]
        public string Doc_numero_ns_ordine_di_rifer { get; set; }
        public DateTime? Doc_data_vs_ordine_di_rifer { get; set; }
        [StringLength(40)]
        public string Doc_numero_vs_ordine_di_rifer { get; set; }
        [StringLength(255)]
        public string Doc_comm_ragione_sociale { get; set; }
        [StringLength(40)]
        public string Doc_comm_codice { get; set; }
        [StringLength(40)]
        public string Doc_comm_nome { get; set; }
        public int? Link_Doc_commesso { get; set; }
        public short? Nom_ditta_individuale { get; set; }
        [StringLength(60)]
        public string Nom_denominazione_ditta { get; set; }
        public int? Link_Nom_tipo_soggetto_fiscale { get; set; }
        /// <summary>
        /// The Spe_CCP_ values are separate short? columns, one per expense kind, and the class
        /// never combines them.
        /// </summary>
        public short? Doc_CCP_no { get; set; }
        public short? Spe_CCP_trasporto { get; set; }
        public short? Spe_CCP_incasso { get; set; }
        public short? Spe_CCP_imballo { get; set; }
        public short? Spe_CCP_esenti_art_10 { get; set; }
        public short? Spe_CCP_effetti_art_15 { get; set; }
        public short? Spe_CCP_varie { get; set; }
        public short? Spe_CCP_altre { get; set; }
        public short? Nom_IVA_default { get; set; }
        public decimal? Doc_ribassi { get; set; }
        /// <summary>
        /// The Nom_ult_sito_ group repeats the lengths of the matching Nom_ columns, such as 18 for
        /// telefono and fax and 20 for cap, except referente, which is 255 here against 40 for
        /// Nom_referente.
        /// </summary>
        [StringLength(18)]
        public string Nom_ult_sito_telefono { get; set; }
        [StringLength(255)]
        public string Nom_ult_sito_referente { get; set; }
        [StringLength(45)]
        public string Nom_ult_sito_provincia { get; set; }
        public int? Link_Nom_ult_sito_nazione { get; set; }
        [StringLength(255)]
        public string Nom_ult_sito_indirizzo { get; set; }
        [StringLength(18)]
        public string Nom_ult_sito_fax { get; set; }
        public int? Link_Nom_ult_sito_comune { get; set; }
        [StringLength(40)]
        public string Nom_ult_sito_comune { get; set; }
        [StringLength(20)]
        public string Nom_ult_sito_cap { get; set; }
        public int? Link_Nom_ult_sito { get; set; }
        /// <summary>
        /// Nom_calcola_rit_acc is a short?, while Doc_ritenuta_acc and Doc_perc_rit_acc are
        /// decimals that the class never computes from each other.
        /// </summary>
        public short? Nom_calcola_rit_acc { get; set; }
        public decimal? Doc_ritenuta_acc { get; set; }
        public decimal? Doc_perc_rit_acc { get; set; }
        public int? Link_Doc_intra_naz_pagamento { get; set; }
        public int? Link_Nom_accordi_commerciali { get; set; }
        public int? Link_Nom_lettera_intento { get; set; }
        public int? Link_Doc_age_tipo_ordine { get; set; }
        public DateTime? Doc_data_plafond { get; set; }
        [StringLength(255)]
        public string Doc_numero_bollo_virtuale { get; set; }
        public int? Doc_riferimento_fase { get; set; }
        public byte? Doc_IVA_a_carico_cliente { get; set; }
        [StringLength(100)]
        public string Doc_normativa_reverse_charge { get; set; }
        [StringLength(255)]
        public string Doc_annotazioni_variazio { get; set; }
        public DateTime? Doc_data_ricevuta_consegna { get; set; }
        public decimal? Tot_storno_acconti_lor_IVA { get; set; }
        public decimal? Tot_storno_acconti_net_IVA { get; set; }
        public byte? Doc_consegnato_a_ente_pubblico { get; set; }
        public int? Link_Nom_mandato_RID { get; set; }
        public byte? Nom_split_payment { get; set; }
        [StringLength(40)]
        public string Doc_causale_trasporto { get; set; }
        /// <summary>
        /// The Spe_ imposta amounts that follow are stored values and are not derived from the
        /// matching aliquota and netto columns.
        /// </summary>
        public short? Doc_no_calcola_imposta { get; set; }
        public decimal? Spe_altre_imposta_IVA { get; set; }
        public decimal? Spe_imballo_imposta_IVA { get; set; }
        public decimal? Spe_incasso_imposta_IVA { get; set; }
        public decimal? Spe_trasporto_imposta_IVA { get; set; }
        public decimal? Spe_varie_imposta_IVA { get; set; }
        /// <summary>
        /// Takes the same 255-character limit as Nom_email_internet and Nom_email_interno.
        /// </summary>
        [StringLength(255)]
        public string Nom_pec { get; set; }
    }
}
