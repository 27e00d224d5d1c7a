/*
 * Maps one database row to an Entity Framework entity. The row has a composite key of two integers
 * that the caller supplies, plus many nullable columns holding text, amounts, dates, small flags
 * and integer references. No method computes or checks any of these values, so data annotations
 * carry every rule: StringLength caps text, and Key, Column(Order) and DatabaseGenerated shape the
 * key. Related amounts are stored side by side with nothing tying them together, so the code that
 * fills a row must keep them consistent. The integer Link_ columns have no navigation properties,
 * so queries must do any joins through them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    /// <summary>
    /// A new instance has both key parts at zero and every other property null, because all non-key
    /// properties are nullable value types or strings and no constructor sets defaults.
    /// </summary>
    public class ValoriOggettoPerTipo000B
    {
        /// <summary>
        /// First part of the composite key. Column(Order = 0) puts it first, so key lookups such as
        /// Find take it first: the row with IDOggetto 5 and IDTipoOggetto 2 is found with Find(5,
        /// 2), while Find(2, 5) looks for a different row.
        /// </summary>
        [Key]
        [Column(Order = 0)][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }
        /// <summary>
        /// Second key part. DatabaseGenerated is None on both parts, so the database assigns
        /// neither and the caller must set them before insert. Two new rows left at the default
        /// pair (0, 0) collide on the key, while rows that share IDOggetto but differ here, such as
        /// (5, 2) and (5, 3), are distinct.
        /// </summary>
        [Key]
        [Column(Order = 1)][DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }
        /// <summary>
        /// StringLength sets the maximum length used by DataAnnotations validation and by
        /// code-first column sizing. A 256-character value here fails that check, while null passes
        /// because the attribute does not require a value.
        /// </summary>
        [StringLength(255)]
        public string Doc_annotazioni_variazio { get; set; }
        /// <summary>
        /// Link_ integers are stored as bare values. This class has no ForeignKey attribute or
        /// navigation property, so Entity Framework sets up no relationship from them and does not
        /// check that a matching row exists.
        /// </summary>
        public Nullable<int> Link_Doc_magazzino { get; set; }
        [StringLength(40)]
        public string Nom_codice { get; set; }
        [StringLength(40)]
        public string Nom_altri_fax { get; set; }
        [StringLength(40)]
        public string Nom_altri_telefoni { get; set; }
        /// <summary>
        /// Flag-like values are bytes rather than bool, so the column accepts anything from 0 to
        /// 255 as well as null. Readers must decide how to treat null and values other than 0 and
        /// 1.
        /// </summary>
        public Nullable<byte> Nom_bollo_esente { get; set; }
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
        public Nullable<byte> Nom_esportatore_abituale { get; set; }
        /// <summary>
        /// Fax and phone numbers are text capped at 18 characters, so leading zeros and symbols
        /// such as a plus sign survive. A 19-character number fails validation.
        /// </summary>
        [StringLength(18)]
        public string Nom_fax { get; set; }
        /// <summary>
        /// Decimal properties carry no precision attribute, so generated columns take the
        /// provider's default precision and scale. Digits beyond that scale may be lost when the
        /// row is saved.
        /// </summary>
        public Nullable<decimal> Nom_fido { get; set; }
        public Nullable<int> Nom_giorno_scadenza_fisso { get; set; }
        public Nullable<byte> Nom_IVA_in_sospensione { get; set; }
        [StringLength(255)]
        public string Nom_indirizzo { get; set; }
        [StringLength(40)]
        public string Nom_comune { get; set; }
        [StringLength(40)]
        public string Nom_nome { get; set; }
        [StringLength(255)]
        public string Nom_note { get; set; }
        public Nullable<int> Nom_num_copie_doc_da_stampare { get; set; }
        [StringLength(20)]
        public string Nom_partita_IVA { get; set; }
        [StringLength(45)]
        public string Nom_provincia { get; set; }
        public Nullable<byte> Nom_raggruppamento_scadenze { get; set; }
        [StringLength(255)]
        public string Nom_ragione_sociale_o_cognome { get; set; }
        [StringLength(40)]
        public string Nom_referente { get; set; }
        /// <summary>
        /// Only the two key properties carry Column(Order), so the position of this property among
        /// its related Spe_ amounts has no effect on the key.
        /// </summary>
        public Nullable<decimal> Spe_incasso_netto_IVA { get; set; }
        [StringLength(18)]
        public string Nom_telefono { get; set; }
        public Nullable<decimal> Sco_ad_importo_fine_documento { get; set; }
        public Nullable<decimal> Sco_percentuale_fine_documento { get; set; }
        public Nullable<decimal> Sco_tot_su_righi_lordo_IVA { get; set; }
        public Nullable<decimal> Sco_tot_su_righi_netto_IVA { get; set; }
        [StringLength(10)]
        public string Doc_prefisso { get; set; }
        /// <summary>
        /// The lordo and netto counterparts of the same charge are independent properties. Nothing
        /// here derives one from the other, so code that changes one must update the other itself.
        /// </summary>
        public Nullable<decimal> Spe_altre_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_altre_netto_IVA { get; set; }
        public Nullable<decimal> Spe_bolli_effetti_art_15 { get; set; }
        public Nullable<decimal> Spe_bolli_esenti_art_10 { get; set; }
        public Nullable<decimal> Spe_imballo_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_imballo_netto_IVA { get; set; }
        public Nullable<decimal> Spe_incasso_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_totale_bolli { get; set; }
        public Nullable<decimal> Spe_trasporto_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_trasporto_netto_IVA { get; set; }
        public Nullable<decimal> Spe_varie_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_varie_netto_IVA { get; set; }
        public Nullable<decimal> Tot_arrotondamenti { get; set; }
        public Nullable<decimal> Tot_esenti_naz { get; set; }
        /// <summary>
        /// The _naz and _corr totals are also stored separately. No property here links one to the
        /// other, so any computation tying them together happens outside this class.
        /// </summary>
        public Nullable<decimal> Tot_documento_naz { get; set; }
        public Nullable<decimal> Tot_documento_corr { get; set; }
        public Nullable<decimal> Tot_imponibile_naz { get; set; }
        public Nullable<decimal> Tot_imposta_naz { get; set; }
        public Nullable<decimal> Tot_merce_lor_sconto_lor_IVA { get; set; }
        public Nullable<decimal> Tot_merce_lor_sconto_net_IVA { get; set; }
        public Nullable<decimal> Tot_merce_net_sconto_lor_IVA { get; set; }
        public Nullable<decimal> Tot_merce_net_sconto_net_IVA { get; set; }
        public Nullable<System.DateTime> Val_data_cambio { get; set; }
        public Nullable<decimal> Val_valore_cambio { get; set; }
        public Nullable<System.DateTime> Doc_data { get; set; }
        public Nullable<int> Doc_numero { get; set; }
        public Nullable<decimal> Tot_netto_a_pagare_corr { get; set; }
        public Nullable<decimal> Tot_netto_a_pagare_naz { get; set; }
        public Nullable<int> Link_Doc_listino { get; set; }
        public Nullable<int> Link_Doc_sezionale { get; set; }
        public Nullable<int> Link_Nom_anagrafica { get; set; }
        public Nullable<int> Link_Nom_comune { get; set; }
        public Nullable<int> Link_Nom_IVA { get; set; }
        public Nullable<int> Link_Nom_iso { get; set; }
        public Nullable<int> Link_Nom_nazionalita { get; set; }
        public Nullable<int> Link_Nom_nazione { get; set; }
        public Nullable<int> Link_Nom_raggrup_fatturato { get; set; }
        public Nullable<int> Link_Nom_spese_incassi { get; set; }
        public Nullable<int> Link_Nom_titolo { get; set; }
        public Nullable<int> Link_Nom_zona { get; set; }
        public Nullable<int> Link_Spe_bolli_eff_art_15_IVA { get; set; }
        public Nullable<int> Link_Val_valuta { get; set; }
        public Nullable<int> Link_Doc_pagamento { get; set; }
        public Nullable<System.DateTime> Doc_data_inizio_scadenza { get; set; }
        public Nullable<decimal> Spe_altre_neutro { get; set; }
        public Nullable<decimal> Spe_imballo_neutro { get; set; }
        public Nullable<decimal> Spe_incasso_neutro { get; set; }
        public Nullable<decimal> Spe_trasporto_neutro { get; set; }
        public Nullable<decimal> Spe_varie_neutro { get; set; }
        /// <summary>
        /// Like the other byte flags, Doc_prezzi_lordo_IVA and Doc_spese_lordo_IVA hold whatever
        /// byte the caller writes. The class does not use them to choose between the lordo and
        /// netto amounts.
        /// </summary>
        public Nullable<byte> Doc_prezzi_lordo_IVA { get; set; }
        public Nullable<decimal> Spe_altre_aliquota_IVA { get; set; }
        public Nullable<int> Link_Spe_altre_IVA { get; set; }
        public Nullable<decimal> Spe_imballo_aliquota_IVA { get; set; }
        public Nullable<int> Link_Spe_imballo_IVA { get; set; }
        public Nullable<decimal> Spe_trasporto_aliquota_IVA { get; set; }
        public Nullable<int> Link_Spe_trasporto_IVA { get; set; }
        public Nullable<decimal> Spe_varie_aliquota_IVA { get; set; }
        public Nullable<int> Link_Spe_varie_IVA { get; set; }
        public Nullable<decimal> Spe_incasso_aliquota_IVA { get; set; }
        public Nullable<int> Link_Spe_incasso_IVA { get; set; }
        public Nullable<byte> Doc_spese_lordo_IVA { get; set; }
        public Nullable<int> Link_Spe_esenti_art_10_IVA { get; set; }
        public Nullable<decimal> Tot_premi_sconti_abbuoni { get; set; }
        public Nullable<decimal> Doc_arrotondamento { get; set; }
        public Nullable<decimal> Val_arrotondamento { get; set; }
        public Nullable<int> Nom_num_dichiarazione_intento { get; set; }
        public Nullable<System.DateTime> Nom_data_dichiarazione_intento { get; set; }
        public Nullable<int> Link_Doc_listino_base { get; set; }
        public Nullable<int> Link_Doc_listino_campagna { get; set; }
        public Nullable<byte> Nom_listino_campagna { get; set; }
        public Nullable<int> Link_Doc_contratto_bancario_az { get; set; }
        public Nullable<int> Link_Nom_contratto_bancario { get; set; }
        public Nullable<decimal> Tot_premi_sconti_abbuoni_IVA { get; set; }
        public Nullable<int> Link_Val_cambio { get; set; }
        public Nullable<int> Link_Val_tipo_arrotondamento { get; set; }
        public Nullable<int> Link_Doc_tipo_arrotondamento { get; set; }
        public Nullable<decimal> Tot_imponibile_corr { get; set; }
        public Nullable<decimal> Tot_imposta_corr { get; set; }
        public Nullable<decimal> Tot_esenti_corr { get; set; }
        public Nullable<decimal> Tot_sconti_documento { get; set; }
        public Nullable<decimal> Tot_premi_IVA { get; set; }
        public Nullable<decimal> Tot_sconti_IVA { get; set; }
        public Nullable<decimal> Tot_abbuoni_IVA { get; set; }
        public Nullable<decimal> Nom_sconto { get; set; }
        public Nullable<int> Link_Nom_tipo_calcolo_scadenza { get; set; }
        public Nullable<int> Link_Nom_lingua { get; set; }
        [StringLength(255)]
        public string Doc_age_ragione_sociale { get; set; }
        [StringLength(40)]
        public string Doc_age_codice { get; set; }
        [StringLength(40)]
        public string Doc_age_nome { get; set; }
        public Nullable<int> Link_Doc_agente { get; set; }
        /// <summary>
        /// Doc_IDOggetto and Doc_IDTipoOggetto have the same types as the key pair, but they are
        /// nullable and no mapping relates them to it. Either one can be saved without the other,
        /// since nothing pairs them.
        /// </summary>
        public Nullable<int> Doc_IDOggetto { get; set; }
        public Nullable<int> Doc_IDTipoOggetto { get; set; }
        [StringLength(10)]
        public string Doc_prefisso_oggetto_collegato { get; set; }
        public Nullable<int> Doc_numero_oggetto_collegato { get; set; }
        public Nullable<System.DateTime> Doc_data_oggetto_collegato { get; set; }
        /// <summary>
        /// Decimal-place counts are bytes, which limits them to 0 through 255. This class does not
        /// apply them to any amount.
        /// </summary>
        public Nullable<byte> Val_decimali_intermedi { get; set; }
        public Nullable<byte> Val_decimali_finali_naz { get; set; }
        public Nullable<byte> Val_decimali_finali_corr { get; set; }
        public Nullable<decimal> Val_arrotond_interm { get; set; }
        public Nullable<int> Link_Val_tipo_arrotond_interm { get; set; }
        public Nullable<decimal> Val_arrotond_IVA { get; set; }
        public Nullable<int> Link_Val_tipo_arrotond_IVA { get; set; }
        public Nullable<int> Link_Val_tipo_arrotond_sco_IVA { get; set; }
        public Nullable<int> Link_Doc_intra_dati_richiesti { get; set; }
        /// <summary>
        /// Short columns accept values from -32768 to 32767, so a four-digit year fits in
        /// Doc_intra_anno, and negative values are not rejected here.
        /// </summary>
        public Nullable<short> Doc_intra_cessione { get; set; }
        /// <summary>
        /// Unlike most Link_ columns, Link_Doc_intra_sezione and Link_Doc_intra_trimestre are
        /// bytes, so a referenced value above 255 cannot be stored in them.
        /// </summary>
        public Nullable<byte> Link_Doc_intra_sezione { get; set; }
        public Nullable<int> Link_Doc_intra_mese { get; set; }
        public Nullable<byte> Link_Doc_intra_trimestre { get; set; }
        public Nullable<short> Doc_intra_anno { get; set; }
        public Nullable<int> Link_Doc_intra_modo_trasporto { get; set; }
        public Nullable<int> Link_Doc_intra_provinc_merce { get; set; }
        public Nullable<System.DateTime> Doc_data_inizio_trasporto { get; set; }
        public Nullable<System.DateTime> Doc_data_ns_ordine_di_rifer { get; set; }
        [StringLength(40)]
        public string Doc_numero_ns_ordine_di_rifer { get; set; }
        public Nullable<System.DateTime> Doc_data_vs_ordine_di_rifer { get; set; }
        [StringLength(40)]
        public string Doc_numero_vs_ordine_di_rifer { get; set; }
        /// <summary>
        /// The text fields and the Link_ id for the same group are independent columns. Changing
        /// Link_Doc_commesso does not update the text beside it, and the reverse is also true.
        /// </summary>
        [StringLength(255)]
        public string Doc_comm_ragione_sociale { get; set; }
        [StringLength(40)]
        public string Doc_comm_codice { get; set; }
        [StringLength(40)]
        public string Doc_comm_nome { get; set; }
        public Nullable<int> Link_Doc_commesso { get; set; }
        public Nullable<short> Nom_ditta_individuale { get; set; }
        [StringLength(60)]
        public string Nom_denominazione_ditta { get; set; }
        public Nullable<int> Link_Nom_tipo_soggetto_fiscale { get; set; }
        /// <summary>
        /// The short-typed Spe_CCP_ group and Doc_CCP_no accept negative values as well as null,
        /// because the class sets no range on them.
        /// </summary>
        public Nullable<short> Doc_CCP_no { get; set; }
        public Nullable<short> Spe_CCP_trasporto { get; set; }
        public Nullable<short> Spe_CCP_incasso { get; set; }
        public Nullable<short> Spe_CCP_imballo { get; set; }
        public Nullable<short> Spe_CCP_esenti_art_10 { get; set; }
        public Nullable<short> Spe_CCP_effetti_art_15 { get; set; }
        public Nullable<short> Spe_CCP_varie { get; set; }
        public Nullable<short> Spe_CCP_altre { get; set; }
        public Nullable<short> Nom_IVA_default { get; set; }
        public Nullable<short> Nom_calcola_rit_acc { get; set; }
        /// <summary>
        /// Doc_ritenuta_acc and Doc_perc_rit_acc are both stored. Nothing here recomputes one from
        /// the other, so a writer that changes one decides whether the other must follow.
        /// </summary>
        public Nullable<decimal> Doc_ritenuta_acc { get; set; }
        public Nullable<decimal> Doc_perc_rit_acc { get; set; }
        public Nullable<int> Link_Doc_intra_naz_pagamento { get; set; }
        public Nullable<int> Link_Nom_accordi_commerciali { get; set; }
        /// <summary>
        /// The Nom_ult_sito_ text columns and their Link_ ids are stored independently. Setting a
        /// new Link_Nom_ult_sito leaves the address text here unchanged until the caller rewrites
        /// it.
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
        [StringLength(255)]
        public string Nom_ult_sito_referente { get; set; }
        [StringLength(18)]
        public string Nom_ult_sito_telefono { get; set; }
        public Nullable<int> Link_Nom_ult_sito { get; set; }
        [StringLength(45)]
        public string Nom_ult_sito_provincia { get; set; }
        public Nullable<int> Link_Nom_ult_sito_comune { get; set; }
        public Nullable<int> Link_Nom_ult_sito_nazione { get; set; }
        public Nullable<int> Link_Nom_lettera_intento { get; set; }
        public Nullable<int> Link_Doc_age_tipo_ordine { get; set; }
        public Nullable<System.DateTime> Doc_data_plafond { get; set; }
        public Nullable<int> Doc_riferimento_fase { get; set; }
        public Nullable<byte> Doc_IVA_a_carico_cliente { get; set; }
        [StringLength(100)]
        public string Doc_normativa_reverse_charge { get; set; }
        [StringLength(255)]
        public string Doc_numero_bollo_virtuale { get; set; }
        public Nullable<System.DateTime> Doc_data_ricevuta_consegna { get; set; }
        /// <summary>
        /// The storno pair follows the same lordo and netto pattern as the other totals, with both
        /// values written independently.
        /// </summary>
        public Nullable<decimal> Tot_storno_acconti_lor_IVA { get; set; }
        public Nullable<decimal> Tot_storno_acconti_net_IVA { get; set; }
        public Nullable<byte> Doc_consegnato_a_ente_pubblico { get; set; }
        public Nullable<int> Link_Nom_mandato_RID { get; set; }
        public Nullable<byte> Nom_split_payment { get; set; }
        [StringLength(40)]
        public string Doc_causale_trasporto { get; set; }
        public Nullable<short> Doc_no_calcola_imposta { get; set; }
        /// <summary>
        /// The per-charge imposta values sit apart from the aliquota and amount columns above. No
        /// property derives one from another, so all three must be set together by whatever code
        /// does the calculation.
        /// </summary>
        public Nullable<decimal> Spe_altre_imposta_IVA { get; set; }
        public Nullable<decimal> Spe_imballo_imposta_IVA { get; set; }
        public Nullable<decimal> Spe_incasso_imposta_IVA { get; set; }
        public Nullable<decimal> Spe_trasporto_imposta_IVA { get; set; }
        public Nullable<decimal> Spe_varie_imposta_IVA { get; set; }
        /// <summary>
        /// Nom_pec shares the 255-character cap of the email fields, so a longer address fails
        /// validation.
        /// </summary>
        [StringLength(255)]
        public string Nom_pec { get; set; }
    }
}
