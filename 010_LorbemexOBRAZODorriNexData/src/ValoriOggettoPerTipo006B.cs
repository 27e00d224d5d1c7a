/*
 * Maps one database row, keyed by an object and type pair, as a plain property bag. It holds two
 * integer key columns and then nullable value columns for strings, amounts, dates, small counts
 * and integer links, with no methods or logic of its own. The database generates neither key part,
 * so callers must assign both before saving. Every other column is a nullable value type or a
 * string, so an unset value stays null instead of taking a default. String length limits come only
 * from StringLength attributes, which DataAnnotations validation checks and an attribute-driven
 * mapping such as Entity Framework uses for column sizes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    /// <summary>
    /// No Table attribute is present, so the table name comes from the mapping's naming convention
    /// applied to the class name. The class has no navigation properties, so each relation is
    /// stored only as a raw Link_ number.
    /// </summary>
    public class ValoriOggettoPerTipo006B
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database supplies no value, so an unset IDOggetto
        /// is saved as 0. If two new rows leave both key parts unset, both get the key pair (0, 0),
        /// and the second insert conflicts with the first.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int IDOggetto { get; set; }
        
        /// <summary>
        /// Column Order 1 makes IDTipoOggetto the second part of the composite key, after IDOggetto
        /// at Order 0. Key-based lookups must pass the values in that order, for example IDOggetto
        /// 5 and IDTipoOggetto 2 as 5 then 2. The same IDOggetto may appear under several
        /// IDTipoOggetto values, because only the pair has to be unique.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int IDTipoOggetto { get; set; }
        
        /// <summary>
        /// StringLength only rejects strings longer than the limit, and null or empty strings pass.
        /// Here a 255-character value is accepted and a 256-character value fails validation.
        /// </summary>
        [StringLength(255)]
        public string Doc_annotazioni_variazio { get; set; }
        
        /// <summary>
        /// The Link_ properties are bare nullable ints with no ForeignKey attribute or navigation
        /// property. Nothing in this class checks that a number matches an existing row, and null
        /// means no link is stored.
        /// </summary>
        public Nullable<int> Link_Doc_magazzino { get; set; }
        
        [StringLength(40)]
        public string Nom_codice { get; set; }
        
        [StringLength(40)]
        public string Nom_altri_fax { get; set; }
        
        [StringLength(40)]
        public string Nom_altri_telefoni { get; set; }
        
        /// <summary>
        /// Byte columns like this one hold 0 to 255 or null, so code reading them must treat null
        /// separately from 0.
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
        /// Nom_fax allows 18 characters while Nom_altri_fax allows 40, so a value copied from the
        /// latter into this property can exceed the limit.
        /// </summary>
        [StringLength(18)]
        public string Nom_fax { get; set; }
        
        /// <summary>
        /// Amounts use nullable decimal, which keeps exact decimal arithmetic. A null amount is
        /// distinct from 0 and spreads through C# lifted arithmetic, so null plus 10 gives null,
        /// not 10.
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
        
        /// <summary>
        /// Nom_referente is capped at 40 characters while Nom_ult_sito_referente allows 255.
        /// Copying this field into that one always fits, but copying the other way can fail
        /// validation.
        /// </summary>
        [StringLength(40)]
        public string Nom_referente { get; set; }
        
        public Nullable<decimal> Spe_incasso_netto_IVA { get; set; }
        
        [StringLength(18)]
        public string Nom_telefono { get; set; }
        
        public Nullable<decimal> Sco_ad_importo_fine_documento { get; set; }
        
        public Nullable<decimal> Sco_percentuale_fine_documento { get; set; }
        
        public Nullable<decimal> Sco_tot_su_righi_lordo_IVA { get; set; }
        
        public Nullable<decimal> Sco_tot_su_righi_netto_IVA { get; set; }
        
        /// <summary>
        /// Doc_prefisso allows only 10 characters, the shortest string limit in the class, so
        /// longer prefixes are rejected at validation.
        /// </summary>
        [StringLength(10)]
        public string Doc_prefisso { get; set; }
        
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
        
        /// <summary>
        /// Doc_data and Doc_numero are both nullable, so nothing in this class requires a row to
        /// carry a document date or number.
        /// </summary>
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
        /// This and Doc_spese_lordo_IVA are stored as bytes, not bool, so any value from 0 to 255
        /// can be saved. Callers comparing them should not assume only 0 and 1 occur.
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
        
        public Nullable<decimal> Doc_acconto_contante { get; set; }
        
        public Nullable<decimal> Nom_sconto { get; set; }
        
        public Nullable<int> Link_Nom_tipo_calcolo_scadenza { get; set; }
        
        public Nullable<int> Link_Nom_lingua { get; set; }
        
        /// <summary>
        /// The Doc_age_ name columns use the same limits as Nom_ragione_sociale_o_cognome (255),
        /// Nom_codice (40) and Nom_nome (40), so values from those Nom_ fields fit here unchanged.
        /// The Doc_comm_ columns further down repeat the same three limits.
        /// </summary>
        [StringLength(255)]
        public string Doc_age_ragione_sociale { get; set; }
        
        [StringLength(40)]
        public string Doc_age_codice { get; set; }
        
        [StringLength(40)]
        public string Doc_age_nome { get; set; }
        
        public Nullable<int> Link_Doc_agente { get; set; }
        
        public Nullable<System.DateTime> Doc_age_data_maturazione { get; set; }
        
        /// <summary>
        /// The three Val_decimali_ counts are bytes, so each is limited to 0 to 255 or null.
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
        /// Doc_intra_cessione and Doc_intra_anno are short, so they range from -32768 to 32767. Any
        /// year-like value fits, but an int assigned to them needs an explicit cast.
        /// </summary>
        public Nullable<short> Doc_intra_cessione { get; set; }
        
        /// <summary>
        /// Link_Doc_intra_sezione and Link_Doc_intra_trimestre are byte, unlike the int used by the
        /// other Link_ columns. An int above 255 needs an explicit cast to be stored: in an
        /// unchecked context (byte)300 becomes 44, and in a checked context it throws
        /// OverflowException.
        /// </summary>
        public Nullable<byte> Link_Doc_intra_sezione { get; set; }
        
        public Nullable<int> Link_Doc_intra_mese { get; set; }
        
        public Nullable<byte> Link_Doc_intra_trimestre { get; set; }
        
        public Nullable<short> Doc_intra_anno { get; set; }
        
        public Nullable<int> Link_Doc_intra_modo_trasporto { get; set; }
        
        public Nullable<int> Link_Doc_intra_provinc_merce { get; set; }
        
        public Nullable<System.DateTime> Doc_data_inizio_trasporto { get; set; }
        
        public Nullable<int> Link_Nom_porto { get; set; }
        
        public Nullable<short> Nom_prezzo_da_movimenti { get; set; }
        
        public Nullable<System.DateTime> Doc_data_ns_ordine_di_rifer { get; set; }
        
        [StringLength(40)]
        public string Doc_numero_ns_ordine_di_rifer { get; set; }
        
        public Nullable<System.DateTime> Doc_data_vs_ordine_di_rifer { get; set; }
        
        [StringLength(40)]
        public string Doc_numero_vs_ordine_di_rifer { get; set; }
        
        [StringLength(255)]
        public string Doc_comm_ragione_sociale { get; set; }
        
        [StringLength(40)]
        public string Doc_comm_codice { get; set; }
        
        [StringLength(40)]
        public string Doc_comm_nome { get; set; }
        
        public Nullable<int> Link_Doc_commesso { get; set; }
        
        /// <summary>
        /// Nom_ditta_individuale is short while the similar-looking Nom_split_payment is byte. Code
        /// that copies such indicators between columns must convert between the two numeric types.
        /// </summary>
        public Nullable<short> Nom_ditta_individuale { get; set; }
        
        /// <summary>
        /// Nom_denominazione_ditta is limited to 60 characters, less than the 255 allowed for
        /// Nom_ragione_sociale_o_cognome. A value moved from that column into this one can exceed
        /// the limit.
        /// </summary>
        [StringLength(60)]
        public string Nom_denominazione_ditta { get; set; }
        
        public Nullable<int> Link_Nom_tipo_soggetto_fiscale { get; set; }
        
        /// <summary>
        /// The Spe_CCP_ columns and Doc_CCP_no are all nullable shorts, one per expense column
        /// group, so each can be set or left null on its own.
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
        
        public Nullable<decimal> Doc_ribassi { get; set; }
        
        public Nullable<short> Nom_calcola_rit_acc { get; set; }
        
        public Nullable<decimal> Doc_ritenuta_acc { get; set; }
        
        public Nullable<decimal> Doc_perc_rit_acc { get; set; }
        
        public Nullable<int> Link_Doc_intra_naz_pagamento { get; set; }
        
        public Nullable<int> Link_Nom_accordi_commerciali { get; set; }
        
        public Nullable<int> Link_Nom_lettera_intento { get; set; }
        
        /// <summary>
        /// The Nom_ult_sito_ address columns repeat the limits of their Nom_ counterparts: cap 20,
        /// comune 40, fax 18, indirizzo 255, telefono 18 and provincia 45. Nom_ult_sito_nazione has
        /// no string counterpart among the Nom_ columns, only the Link_Nom_nazione number.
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
        
        /// <summary>
        /// Link_Nom_ult_sito, Link_Nom_ult_sito_comune and Link_Nom_ult_sito_nazione are stored
        /// next to the copied text columns. Changing one does not update the other, so callers must
        /// keep the text and the link numbers consistent themselves.
        /// </summary>
        public Nullable<int> Link_Nom_ult_sito { get; set; }
        
        [StringLength(45)]
        public string Nom_ult_sito_provincia { get; set; }
        
        public Nullable<int> Link_Nom_ult_sito_comune { get; set; }
        
        public Nullable<int> Link_Nom_ult_sito_nazione { get; set; }
        
        public Nullable<int> Link_Doc_age_tipo_ordine { get; set; }
        
        public Nullable<System.DateTime> Doc_data_plafond { get; set; }
        
        /// <summary>
        /// Doc_numero_bollo_virtuale is a string up to 255 characters rather than a number, so
        /// leading zeros and non-digit characters are kept as entered.
        /// </summary>
        [StringLength(255)]
        public string Doc_numero_bollo_virtuale { get; set; }
        
        public Nullable<int> Doc_riferimento_fase { get; set; }
        
        public Nullable<byte> Doc_IVA_a_carico_cliente { get; set; }
        
        /// <summary>
        /// Doc_normativa_reverse_charge is the only column limited to 100 characters.
        /// </summary>
        [StringLength(100)]
        public string Doc_normativa_reverse_charge { get; set; }
        
        public Nullable<System.DateTime> Doc_data_ricevuta_consegna { get; set; }
        
        /// <summary>
        /// The two Tot_storno_acconti_ amounts are separate nullable columns, so one can be set
        /// while the other stays null. No code here derives one from the other.
        /// </summary>
        public Nullable<decimal> Tot_storno_acconti_lor_IVA { get; set; }
        
        public Nullable<decimal> Tot_storno_acconti_net_IVA { get; set; }
        
        public Nullable<byte> Doc_consegnato_a_ente_pubblico { get; set; }
        
        public Nullable<int> Link_Nom_mandato_RID { get; set; }
        
        public Nullable<byte> Nom_split_payment { get; set; }
        
        [StringLength(40)]
        public string Doc_causale_trasporto { get; set; }
        
        /// <summary>
        /// Doc_no_calcola_imposta is a short while Doc_IVA_a_carico_cliente just above is a byte.
        /// Each keeps its own range: 0 to 255 for the byte and -32768 to 32767 for the short.
        /// </summary>
        public Nullable<short> Doc_no_calcola_imposta { get; set; }
        
        /// <summary>
        /// The Spe_..._imposta_IVA amounts sit beside the matching _aliquota_IVA and
        /// Link_Spe_..._IVA columns declared earlier. Nothing here recomputes one from the others,
        /// so a caller that changes one must update the rest.
        /// </summary>
        public Nullable<decimal> Spe_altre_imposta_IVA { get; set; }
        
        public Nullable<decimal> Spe_imballo_imposta_IVA { get; set; }
        
        public Nullable<decimal> Spe_incasso_imposta_IVA { get; set; }
        
        public Nullable<decimal> Spe_trasporto_imposta_IVA { get; set; }
        
        public Nullable<decimal> Spe_varie_imposta_IVA { get; set; }
        
        /// <summary>
        /// Nom_pec ends the column list. Column Order is set only on the two Key properties, so
        /// value columns can be added or reordered in the class without changing the composite key.
        /// </summary>
        [StringLength(255)]
        public string Nom_pec { get; set; }
    }
}
