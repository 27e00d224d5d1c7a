/*
 * Describes one database row as a flat set of auto-properties, keyed by the pair IDOggetto and
 * IDTipoOggetto. Its only behaviour lies in data annotation attributes, which a mapper such as
 * Entity Framework, or a validator, reads to learn the key and the maximum text lengths. No member
 * computes, checks or copies anything, so every total, rate and amount keeps whatever value the
 * caller last assigned, whether or not it matches its parts. Callers must fill both key properties
 * themselves before saving, and being partial, the class can gain members from other declarations
 * of the same type.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class ValoriOggettoPerTipo0072
    {
        /// <summary>
        /// IDOggetto and IDTipoOggetto together form a composite key. Column(Order) ranks them,
        /// IDOggetto at 0 and IDTipoOggetto at 1, so the key reads (IDOggetto, IDTipoOggetto);
        /// Entity Framework 6 needs such an order whenever several properties carry Key. Two rows
        /// may share IDOggetto if their IDTipoOggetto differs, but the same pair, e.g. (5, 3) saved
        /// twice, clashes on the key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDOggetto { get; set; }
    
        /// <summary>
        /// DatabaseGeneratedOption.None means the database supplies no value for this key part. An
        /// int left unset is saved as 0, so a new object that never had its two IDs assigned is
        /// stored under (0, 0).
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTipoOggetto { get; set; }
    
        /// <summary>
        /// StringLength sets the longest text allowed, so a 256-character value here fails data
        /// annotation validation. No Required attribute appears anywhere in the class, so null
        /// stays allowed for this and every other string.
        /// </summary>
        [StringLength(255)]
        public string Doc_annotazioni_variazio { get; set; }
    
        /// <summary>
        /// Like every Link_ property, this is a plain nullable number with no attribute or
        /// navigation property in this class. Null and any integer value are stored exactly as
        /// given.
        /// </summary>
        public Nullable<int> Link_Doc_magazzino { get; set; }
    
        [StringLength(40)]
        public string Nom_codice { get; set; }
    
        [StringLength(40)]
        public string Nom_altri_fax { get; set; }
    
        [StringLength(40)]
        public string Nom_altri_telefoni { get; set; }
    
        /// <summary>
        /// The Nullable&lt;byte&gt; properties accept null or 0 to 255; nothing here limits them to
        /// two values, so a caller may store 2 as easily as 1.
        /// </summary>
        public Nullable<byte> Nom_bollo_esente { get; set; }
    
        [StringLength(20)]
        public string Nom_cap { get; set; }
    
        /// <summary>
        /// Each Nom_ult_sito_ property mirrors a Nom_ property, mostly with the same limit, e.g. 20
        /// for both cap values and 18 for both fax values. Nom_ult_sito_nazione has no Nom_ string
        /// twin and is paired only by name with Link_Nom_nazione.
        /// </summary>
        [StringLength(20)]
        public string Nom_ult_sito_cap { get; set; }
    
        [StringLength(255)]
        public string Nom_categoria_anagrafica { get; set; }
    
        [StringLength(40)]
        public string Nom_codice_azienda_presso_cli { get; set; }
    
        [StringLength(20)]
        public string Nom_codice_fiscale { get; set; }
    
        [StringLength(40)]
        public string Nom_ult_sito_comune { get; set; }
    
        [StringLength(40)]
        public string Nom_ult_sito_nazione { get; set; }
    
        [StringLength(255)]
        public string Nom_email_internet { get; set; }
    
        [StringLength(255)]
        public string Nom_email_interno { get; set; }
    
        public Nullable<byte> Nom_esportatore_abituale { get; set; }
    
        [StringLength(18)]
        public string Nom_fax { get; set; }
    
        [StringLength(18)]
        public string Nom_ult_sito_fax { get; set; }
    
        public Nullable<decimal> Nom_fido { get; set; }
    
        /// <summary>
        /// Any int, including 0 or a negative number, is accepted here; no range attribute
        /// constrains it.
        /// </summary>
        public Nullable<int> Nom_giorno_scadenza_fisso { get; set; }
    
        public Nullable<byte> Nom_IVA_in_sospensione { get; set; }
    
        [StringLength(255)]
        public string Nom_indirizzo { get; set; }
    
        [StringLength(255)]
        public string Nom_ult_sito_indirizzo { get; set; }
    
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
    
        public Nullable<byte> Nom_raggruppamento_bolle { get; set; }
    
        public Nullable<byte> Nom_raggruppamento_scadenze { get; set; }
    
        [StringLength(255)]
        public string Nom_ragione_sociale_o_cognome { get; set; }
    
        [StringLength(40)]
        public string Nom_referente { get; set; }
    
        /// <summary>
        /// The limit here is 255 while Nom_referente allows only 40, so copying a 41-character
        /// value from this property into Nom_referente passes here but fails validation there.
        /// </summary>
        [StringLength(255)]
        public string Nom_ult_sito_referente { get; set; }
    
        /// <summary>
        /// This is one of five Spe_ groups (altre, imballo, incasso, trasporto, varie). Each group
        /// has lordo_IVA, netto_IVA, neutro, aliquota_IVA, imposta_IVA and CCP_ properties plus a
        /// Link_..._IVA number, spread through the class rather than kept together.
        /// </summary>
        public Nullable<decimal> Spe_incasso_netto_IVA { get; set; }
    
        [StringLength(18)]
        public string Nom_telefono { get; set; }
    
        [StringLength(18)]
        public string Nom_ult_sito_telefono { get; set; }
    
        /// <summary>
        /// Doc_ora_inizio_trasporto below is also a full DateTime, so it carries a date part as
        /// well as a time, and the two properties can be set to different dates.
        /// </summary>
        public Nullable<System.DateTime> Doc_data_inizio_trasporto { get; set; }
    
        public Nullable<int> Tot_numero_colli { get; set; }
    
        public Nullable<System.DateTime> Doc_ora_inizio_trasporto { get; set; }
    
        /// <summary>
        /// The Sco_ amounts and the percentage have no range attribute; a percentage of 150 or −10
        /// is stored unchanged.
        /// </summary>
        public Nullable<decimal> Sco_ad_importo_fine_documento { get; set; }
    
        public Nullable<decimal> Sco_percentuale_fine_documento { get; set; }
    
        public Nullable<decimal> Sco_tot_su_righi_lordo_IVA { get; set; }
    
        public Nullable<decimal> Sco_tot_su_righi_netto_IVA { get; set; }
    
        [StringLength(10)]
        public string Doc_prefisso { get; set; }
    
        public Nullable<decimal> Spe_altre_lordo_IVA { get; set; }
    
        public Nullable<decimal> Spe_altre_netto_IVA { get; set; }
    
        public Nullable<decimal> Spe_bolli_effetti_art_15 { get; set; }
    
        public Nullable<decimal> Spe_bolli_esenti_art_10 { get; set; }
    
        public Nullable<decimal> Spe_imballo_lordo_IVA { get; set; }
    
        public Nullable<decimal> Spe_imballo_netto_IVA { get; set; }
    
        public Nullable<decimal> Spe_incasso_lordo_IVA { get; set; }
    
        /// <summary>
        /// Spe_totale_bolli is a stored value of its own, and nothing here adds
        /// Spe_bolli_effetti_art_15 and Spe_bolli_esenti_art_10 into it, so the three can disagree.
        /// </summary>
        public Nullable<decimal> Spe_totale_bolli { get; set; }
    
        public Nullable<decimal> Spe_trasporto_lordo_IVA { get; set; }
    
        public Nullable<decimal> Spe_trasporto_netto_IVA { get; set; }
    
        public Nullable<decimal> Spe_varie_lordo_IVA { get; set; }
    
        public Nullable<decimal> Spe_varie_netto_IVA { get; set; }
    
        public Nullable<decimal> Tot_arrotondamenti { get; set; }
    
        public Nullable<decimal> Tot_esenti_naz { get; set; }
    
        /// <summary>
        /// Each _naz property has a _corr partner (documento, imponibile, imposta, esenti,
        /// netto_a_pagare). Both are stored independently, and setting one leaves the other
        /// untouched.
        /// </summary>
        public Nullable<decimal> Tot_documento_naz { get; set; }
    
        public Nullable<decimal> Tot_documento_corr { get; set; }
    
        public Nullable<decimal> Tot_imponibile_naz { get; set; }
    
        public Nullable<decimal> Tot_imposta_naz { get; set; }
    
        /// <summary>
        /// These four properties cover every combination of lor/net for sconto with lor/net for
        /// IVA. They are stored independently, like the other totals.
        /// </summary>
        public Nullable<decimal> Tot_merce_lor_sconto_lor_IVA { get; set; }
    
        public Nullable<decimal> Tot_merce_lor_sconto_net_IVA { get; set; }
    
        public Nullable<decimal> Tot_merce_net_sconto_lor_IVA { get; set; }
    
        public Nullable<decimal> Tot_merce_net_sconto_net_IVA { get; set; }
    
        public Nullable<decimal> Tot_peso { get; set; }
    
        public Nullable<decimal> Tot_tara { get; set; }
    
        public Nullable<decimal> Tot_volume { get; set; }
    
        /// <summary>
        /// The Vet_ and Vet_ult_ sets match one for one with equal limits (cap 20, email 255, fax
        /// 18, indirizzo 255, comune 40, provincia 45, nominativo 255, telefono 18). Values
        /// therefore copy between them without exceeding a limit.
        /// </summary>
        [StringLength(20)]
        public string Vet_cap { get; set; }
    
        [StringLength(255)]
        public string Vet_email { get; set; }
    
        [StringLength(18)]
        public string Vet_fax { get; set; }
    
        [StringLength(255)]
        public string Vet_indirizzo { get; set; }
    
        [StringLength(40)]
        public string Vet_comune { get; set; }
    
        [StringLength(45)]
        public string Vet_provincia { get; set; }
    
        [StringLength(255)]
        public string Vet_nominativo { get; set; }
    
        [StringLength(20)]
        public string Vet_ult_cap { get; set; }
    
        [StringLength(255)]
        public string Vet_ult_email { get; set; }
    
        [StringLength(18)]
        public string Vet_ult_fax { get; set; }
    
        [StringLength(255)]
        public string Vet_ult_indirizzo { get; set; }
    
        [StringLength(40)]
        public string Vet_ult_comune { get; set; }
    
        [StringLength(45)]
        public string Vet_ult_provincia { get; set; }
    
        [StringLength(255)]
        public string Vet_ult_nominativo { get; set; }
    
        /// <summary>
        /// Val_data_cambio and Val_valore_cambio are independent nullable values; either may be set
        /// while the other stays null.
        /// </summary>
        public Nullable<System.DateTime> Val_data_cambio { get; set; }
    
        public Nullable<decimal> Val_valore_cambio { get; set; }
    
        public Nullable<System.DateTime> Doc_data { get; set; }
    
        public Nullable<int> Doc_numero { get; set; }
    
        public Nullable<decimal> Tot_netto_a_pagare_corr { get; set; }
    
        public Nullable<decimal> Tot_netto_a_pagare_naz { get; set; }
    
        public Nullable<int> Link_Doc_aspetto_esteriore { get; set; }
    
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
    
        public Nullable<int> Link_Vet_comune { get; set; }
    
        public Nullable<int> Link_Val_valuta { get; set; }
    
        public Nullable<int> Link_Vet_nazione { get; set; }
    
        public Nullable<int> Link_Vet_ult_comune { get; set; }
    
        public Nullable<int> Link_Vet_ult_nazione { get; set; }
    
        public Nullable<int> Link_Doc_pagamento { get; set; }
    
        public Nullable<System.DateTime> Doc_data_inizio_scadenza { get; set; }
    
        public Nullable<decimal> Spe_altre_neutro { get; set; }
    
        public Nullable<decimal> Spe_imballo_neutro { get; set; }
    
        public Nullable<decimal> Spe_incasso_neutro { get; set; }
    
        public Nullable<decimal> Spe_trasporto_neutro { get; set; }
    
        public Nullable<decimal> Spe_varie_neutro { get; set; }
    
        /// <summary>
        /// This property and Doc_spese_lordo_IVA are Nullable&lt;byte&gt; with no attribute, so the
        /// class enforces no particular set of values on them.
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
    
        public Nullable<int> Link_Vet_vettore { get; set; }
    
        public Nullable<int> Link_Vet_ult_vettore { get; set; }
    
        public Nullable<int> Link_Doc_spedizione { get; set; }
    
        public Nullable<int> Link_Nom_ult_sito { get; set; }
    
        public Nullable<int> Link_Nom_porto { get; set; }
    
        [StringLength(18)]
        public string Vet_telefono { get; set; }
    
        [StringLength(18)]
        public string Vet_ult_telefono { get; set; }
    
        [StringLength(45)]
        public string Nom_ult_sito_provincia { get; set; }
    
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
    
        [StringLength(40)]
        public string Doc_causale_trasporto { get; set; }
    
        public Nullable<int> Link_Nom_tipo_calcolo_scadenza { get; set; }
    
        public Nullable<int> Link_Nom_lingua { get; set; }
    
        /// <summary>
        /// The Doc_age_ trio of ragione_sociale, codice and nome uses the same 255/40/40 limits as
        /// the Doc_comm_ trio further down, and each trio sits beside its own Link_Doc_ number.
        /// </summary>
        [StringLength(255)]
        public string Doc_age_ragione_sociale { get; set; }
    
        [StringLength(40)]
        public string Doc_age_codice { get; set; }
    
        [StringLength(40)]
        public string Doc_age_nome { get; set; }
    
        public Nullable<int> Link_Doc_agente { get; set; }
    
        public Nullable<System.DateTime> Doc_age_data_maturazione { get; set; }
    
        public Nullable<int> Link_Nom_ult_sito_comune { get; set; }
    
        public Nullable<int> Link_Nom_ult_sito_nazione { get; set; }
    
        /// <summary>
        /// The Val_decimali_ properties are bytes, so each holds null or 0 to 255 with no narrower
        /// limit here.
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
        /// The Doc_intra_ properties use mixed numeric types, short for cessione and anno, byte for
        /// sezione and trimestre, int for mese and the others. A value is therefore bounded by its
        /// own type, e.g. at most 255 for trimestre.
        /// </summary>
        public Nullable<short> Doc_intra_cessione { get; set; }
    
        /// <summary>
        /// Unlike most Link_ properties, this one and Link_Doc_intra_trimestre are
        /// Nullable&lt;byte&gt;, so values above 255 cannot be assigned to them.
        /// </summary>
        public Nullable<byte> Link_Doc_intra_sezione { get; set; }
    
        public Nullable<int> Link_Doc_intra_mese { get; set; }
    
        public Nullable<byte> Link_Doc_intra_trimestre { get; set; }
    
        public Nullable<short> Doc_intra_anno { get; set; }
    
        public Nullable<int> Link_Doc_intra_modo_trasporto { get; set; }
    
        public Nullable<int> Link_Doc_intra_provinc_merce { get; set; }
    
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
    
        public Nullable<short> Nom_ditta_individuale { get; set; }
    
        [StringLength(60)]
        public string Nom_denominazione_ditta { get; set; }
    
        public Nullable<int> Link_Nom_tipo_soggetto_fiscale { get; set; }
    
        /// <summary>
        /// The CCP_ values are Nullable&lt;short&gt;. Besides Doc_CCP_no, there is one for each of
        /// the five Spe_ groups and one for each of the two bolli amounts.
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
    
        /// <summary>
        /// Doc_ribassi, Doc_ritenuta_acc and Doc_perc_rit_acc are stored as given. Nothing in this
        /// class derives the amount from the percentage or checks Nom_calcola_rit_acc before
        /// accepting them.
        /// </summary>
        public Nullable<decimal> Doc_ribassi { get; set; }
    
        public Nullable<short> Nom_calcola_rit_acc { get; set; }
    
        public Nullable<decimal> Doc_ritenuta_acc { get; set; }
    
        public Nullable<decimal> Doc_perc_rit_acc { get; set; }
    
        public Nullable<int> Link_Doc_intra_naz_pagamento { get; set; }
    
        public Nullable<int> Link_Nom_accordi_commerciali { get; set; }
    
        public Nullable<int> Link_Nom_lettera_intento { get; set; }
    
        public Nullable<int> Link_Doc_age_tipo_ordine { get; set; }
    
        /// <summary>
        /// Like the other DateTime properties, this one is nullable and unconstrained; any date, or
        /// none, is kept as assigned.
        /// </summary>
        public Nullable<System.DateTime> Doc_data_plafond { get; set; }
    
        [StringLength(255)]
        public string Doc_numero_bollo_virtuale { get; set; }
    
        public Nullable<int> Doc_riferimento_fase { get; set; }
    
        public Nullable<byte> Doc_IVA_a_carico_cliente { get; set; }
    
        [StringLength(100)]
        public string Doc_normativa_reverse_charge { get; set; }
    
        public Nullable<System.DateTime> Doc_data_ricevuta_consegna { get; set; }
    
        public Nullable<decimal> Tot_storno_acconti_lor_IVA { get; set; }
    
        public Nullable<decimal> Tot_storno_acconti_net_IVA { get; set; }
    
        public Nullable<byte> Doc_consegnato_a_ente_pubblico { get; set; }
    
        public Nullable<int> Link_Nom_mandato_RID { get; set; }
    
        public Nullable<byte> Nom_split_payment { get; set; }
    
        /// <summary>
        /// This is a plain Nullable&lt;short&gt;. The class itself calculates no tax, so the value
        /// only matters to code that reads it.
        /// </summary>
        public Nullable<short> Doc_no_calcola_imposta { get; set; }

        /// <summary>
        /// The imposta_IVA properties complete the Spe_ groups with a separate stored amount each.
        /// None is computed from its aliquota_IVA or netto_IVA partner here, so all three can be
        /// set to values that disagree.
        /// </summary>
        public Nullable<decimal> Spe_altre_imposta_IVA { get; set; }
    
        public Nullable<decimal> Spe_imballo_imposta_IVA { get; set; }
    
        public Nullable<decimal> Spe_incasso_imposta_IVA { get; set; }
    
        public Nullable<decimal> Spe_trasporto_imposta_IVA { get; set; }
    
        public Nullable<decimal> Spe_varie_imposta_IVA { get; set; }

        /// <summary>
        /// Nom_pec has the same 255-character limit as Nom_email_internet and Nom_email_interno.
        /// </summary>
        [StringLength(255)]
        public string Nom_pec { get; set; }
    }
}
