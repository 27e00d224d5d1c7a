/*
 * Declares an Entity Framework entity whose rows are keyed by the pair IDOggetto and
 * IDTipoOggetto. Each row holds one flat set of nullable values: length-limited text, decimal
 * amounts, dates, small integer flags and integer Link_ references. The class has no behaviour of
 * its own; the data annotations drive the column mapping and the string-length validation that
 * runs before saving. Because the class is partial, other parts may add members to the same type.
 * Neither key column is generated by the database, so the caller must set both keys before an
 * insert.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class ValoriOggettoPerTipo007F
    {
        /// <summary>
        /// First half of a composite key. When two properties carry [Key], Entity Framework uses
        /// Column Order to fix their sequence, so this one comes first (Order 0).
        /// DatabaseGeneratedOption.None means no identity value is produced; a zero left unset is
        /// saved as zero, not replaced.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }

        /// <summary>
        /// Second half of the key, so one IDOggetto can occur under several IDTipoOggetto values.
        /// For example, (5, 3) and (5, 4) are two distinct rows, while inserting (5, 3) a second
        /// time is a duplicate-key conflict.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }

        /// <summary>
        /// A string longer than 255 characters fails DataAnnotations validation, and with it Entity
        /// Framework's check on save. Null passes, because no [Required] attribute appears anywhere
        /// in the class. Every other StringLength below works the same way with its own limit.
        /// </summary>
        [StringLength(255)]
        public string Doc_annotazioni_variazio { get; set; }

        /// <summary>
        /// Link_ properties are plain nullable integers with no navigation property or ForeignKey
        /// attribute in this class. Null means no reference, and nothing here checks that a
        /// non-null value points at an existing row.
        /// </summary>
        public int? Link_Doc_magazzino { get; set; }

        [StringLength(40)]
        public string Nom_codice { get; set; }

        [StringLength(40)]
        public string Nom_altri_fax { get; set; }

        [StringLength(40)]
        public string Nom_altri_telefoni { get; set; }

        /// <summary>
        /// The flag is stored as byte? rather than bool?, so any value from 0 to 255, or null, can
        /// be saved; nothing here limits it to 0 and 1.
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

        /// <summary>
        /// Nom_fax allows only 18 characters, while Nom_altri_fax above allows 40. Text moved from
        /// the wider field into this one can fail validation.
        /// </summary>
        [StringLength(18)]
        public string Nom_fax { get; set; }

        /// <summary>
        /// No precision or scale is declared on this or any other decimal here, so the mapping's
        /// default column precision applies to every amount.
        /// </summary>
        public decimal? Nom_fido { get; set; }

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

        /// <summary>
        /// Nom_provincia allows 45 characters, while Nom_comune allows only 40. The neighbouring
        /// address fields do not share one limit.
        /// </summary>
        [StringLength(45)]
        public string Nom_provincia { get; set; }

        public byte? Nom_raggruppamento_scadenze { get; set; }

        [StringLength(255)]
        public string Nom_ragione_sociale_o_cognome { get; set; }

        [StringLength(40)]
        public string Nom_referente { get; set; }

        /// <summary>
        /// Many amounts come in related variants such as _lordo_IVA, _netto_IVA, _neutro,
        /// _aliquota_IVA and _imposta_IVA. Each is stored on its own and none is derived from
        /// another here, so the code that fills them must keep them consistent.
        /// </summary>
        public decimal? Spe_incasso_netto_IVA { get; set; }

        [StringLength(18)]
        public string Nom_telefono { get; set; }

        public decimal? Sco_ad_importo_fine_documento { get; set; }

        public decimal? Sco_percentuale_fine_documento { get; set; }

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
        /// DateTime? columns accept null, which keeps "no date" distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? Val_data_cambio { get; set; }

        public decimal? Val_valore_cambio { get; set; }

        public DateTime? Doc_data { get; set; }

        public int? Doc_numero { get; set; }

        public decimal? Tot_netto_a_pagare_corr { get; set; }

        public decimal? Tot_netto_a_pagare_naz { get; set; }

        public int? Link_Doc_listino { get; set; }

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
        /// Doc_prezzi_lordo_IVA is a byte? flag like Nom_bollo_esente, with the same 0–255 range.
        /// </summary>
        public byte? Doc_prezzi_lordo_IVA { get; set; }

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

        public int? Nom_num_dichiarazione_intento { get; set; }

        public DateTime? Nom_data_dichiarazione_intento { get; set; }

        public int? Link_Doc_listino_base { get; set; }

        public int? Link_Doc_listino_campagna { get; set; }

        public byte? Nom_listino_campagna { get; set; }

        public int? Link_Doc_contratto_bancario_az { get; set; }

        public int? Link_Nom_contratto_bancario { get; set; }

        public decimal? Tot_premi_sconti_abbuoni_IVA { get; set; }

        public int? Link_Val_cambio { get; set; }

        public int? Link_Val_tipo_arrotondamento { get; set; }

        public int? Link_Doc_tipo_arrotondamento { get; set; }

        public decimal? Tot_imponibile_corr { get; set; }

        public decimal? Tot_imposta_corr { get; set; }

        public decimal? Tot_esenti_corr { get; set; }

        public decimal? Tot_sconti_documento { get; set; }

        public decimal? Tot_premi_IVA { get; set; }

        public decimal? Tot_sconti_IVA { get; set; }

        public decimal? Tot_abbuoni_IVA { get; set; }

        public decimal? Doc_acconto_contante { get; set; }

        public decimal? Nom_sconto { get; set; }

        public int? Link_Nom_tipo_calcolo_scadenza { get; set; }

        public int? Link_Nom_lingua { get; set; }

        [StringLength(255)]
        public string Doc_age_ragione_sociale { get; set; }

        [StringLength(40)]
        public string Doc_age_codice { get; set; }

        [StringLength(40)]
        public string Doc_age_nome { get; set; }

        public int? Link_Doc_agente { get; set; }

        public DateTime? Doc_age_data_maturazione { get; set; }

        /// <summary>
        /// The Val_decimali_ values are byte? with no range check here. Any consumer that uses them
        /// as a decimal-place count must handle out-of-range values itself.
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
        /// Some flags in this part of the class are short?, while earlier flags are byte?. Copying
        /// a short? value into a byte? needs an explicit cast, and values above 255 do not fit.
        /// </summary>
        public short? Doc_intra_cessione { get; set; }

        /// <summary>
        /// Unlike the other Link_ references, this one and Link_Doc_intra_trimestre are byte?.
        /// Assigning an int identifier needs a cast, and identifiers above 255 cannot be stored.
        /// </summary>
        public byte? Link_Doc_intra_sezione { get; set; }

        public int? Link_Doc_intra_mese { get; set; }

        public byte? Link_Doc_intra_trimestre { get; set; }

        public short? Doc_intra_anno { get; set; }

        public int? Link_Doc_intra_modo_trasporto { get; set; }

        public int? Link_Doc_intra_provinc_merce { get; set; }

        public DateTime? Doc_data_inizio_trasporto { get; set; }

        public int? Link_Nom_porto { get; set; }

        public short? Nom_prezzo_da_movimenti { get; set; }

        public DateTime? Doc_data_ns_ordine_di_rifer { get; set; }

        /// <summary>
        /// The order numbers are stored as strings of up to 40 characters, unlike Doc_numero, which
        /// is int?. Values such as "A-12/B" are therefore accepted.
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

        public short? Nom_calcola_rit_acc { get; set; }

        public decimal? Doc_ritenuta_acc { get; set; }

        public decimal? Doc_perc_rit_acc { get; set; }

        public int? Link_Doc_intra_naz_pagamento { get; set; }

        public int? Link_Nom_accordi_commerciali { get; set; }

        public int? Link_Nom_lettera_intento { get; set; }

        /// <summary>
        /// The Nom_ult_sito_ fields repeat the address and contact fields above and keep the same
        /// length limits for cap, comune, fax, indirizzo, telefono and provincia.
        /// </summary>
        [StringLength(20)]
        public string Nom_ult_sito_cap { get; set; }

        [StringLength(40)]
        public string Nom_ult_sito_comune { get; set; }

        [StringLength(40)]
        public string Nom_ult_sito_nazione { get; set; }

        [StringLength(18)]
        public string Nom_ult_sito_fax { get; set; }

        [StringLength(255)]
        public string Nom_ult_sito_indirizzo { get; set; }

        /// <summary>
        /// Nom_ult_sito_referente allows 255 characters, but Nom_referente allows only 40. Copying
        /// a 41-character value from here into Nom_referente fails validation.
        /// </summary>
        [StringLength(255)]
        public string Nom_ult_sito_referente { get; set; }

        [StringLength(18)]
        public string Nom_ult_sito_telefono { get; set; }

        /// <summary>
        /// Link_Nom_ult_sito, Link_Nom_ult_sito_comune and Link_Nom_ult_sito_nazione are separate
        /// nullable integers next to the text copies. Nothing here keeps the text and the
        /// references in step.
        /// </summary>
        public int? Link_Nom_ult_sito { get; set; }

        [StringLength(45)]
        public string Nom_ult_sito_provincia { get; set; }

        public int? Link_Nom_ult_sito_comune { get; set; }

        public int? Link_Nom_ult_sito_nazione { get; set; }

        public int? Link_Doc_age_tipo_ordine { get; set; }

        public DateTime? Doc_data_plafond { get; set; }

        /// <summary>
        /// This is text of up to 255 characters, so values with letters or separators are accepted,
        /// not only digits.
        /// </summary>
        [StringLength(255)]
        public string Doc_numero_bollo_virtuale { get; set; }

        public int? Doc_riferimento_fase { get; set; }

        /// <summary>
        /// Doc_IVA_a_carico_cliente and Doc_consegnato_a_ente_pubblico are byte? flags.
        /// Doc_no_calcola_imposta, further down, is short?, so the same cast rule applies when
        /// moving values between them.
        /// </summary>
        public byte? Doc_IVA_a_carico_cliente { get; set; }

        [StringLength(100)]
        public string Doc_normativa_reverse_charge { get; set; }

        public DateTime? Doc_data_ricevuta_consegna { get; set; }

        /// <summary>
        /// The two Tot_storno_acconti_ amounts are stored independently of each other and of the
        /// other Tot_ totals. Nothing in this class recomputes them.
        /// </summary>
        public decimal? Tot_storno_acconti_lor_IVA { get; set; }

        public decimal? Tot_storno_acconti_net_IVA { get; set; }

        public byte? Doc_consegnato_a_ente_pubblico { get; set; }

        /// <summary>
        /// Link_Nom_mandato_RID is a nullable integer reference with no navigation property, like
        /// the other Link_ fields.
        /// </summary>
        public int? Link_Nom_mandato_RID { get; set; }

        public byte? Nom_split_payment { get; set; }

        [StringLength(40)]
        public string Doc_causale_trasporto { get; set; }

        public short? Doc_no_calcola_imposta { get; set; }

        /// <summary>
        /// The _imposta_IVA amounts for each Spe_ group are stored next to their _aliquota_IVA and
        /// Link_Spe_*_IVA values. No calculation ties them together in this class.
        /// </summary>
        public decimal? Spe_altre_imposta_IVA { get; set; }

        public decimal? Spe_imballo_imposta_IVA { get; set; }

        public decimal? Spe_incasso_imposta_IVA { get; set; }

        public decimal? Spe_trasporto_imposta_IVA { get; set; }

        public decimal? Spe_varie_imposta_IVA { get; set; }

        /// <summary>
        /// Nom_pec is the last column and is limited to 255 characters, the same limit as
        /// Nom_email_internet and Nom_email_interno.
        /// </summary>
        [StringLength(255)]
        public string Nom_pec { get; set; }
    }
}
