namespace Lorbemex.OBRAZO.DorriNex.Data
{
	/// <summary>
	/// Proprietà join per l'oggetto [Fatture di Vendita] (per "Valori oggetto per tipo 153")
	/// </summary>
	public class ValoriOggettoPerTipo0153
	{
		#region setup
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Schema.Column(Order=0)]
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		public int IDOggetto { get; set; }
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Schema.Column(Order=1)]
		[System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		public int IDTipoOggetto { get; set; }

		#region begin fields

		public decimal? Doc_acconto_contante { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Doc_annotazioni_variazio { get; set; }
		public decimal? Doc_arrotondamento { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Doc_causale_trasporto { get; set; }
		public System.DateTime? Doc_data { get; set; }
		public System.DateTime? Doc_data_inizio_scadenza { get; set; }
		public System.DateTime? Doc_data_ns_ordine_di_rifer { get; set; }
		public System.DateTime? Doc_data_vs_ordine_di_rifer { get; set; }
		public int? Doc_intra_anno { get; set; }
		public short? Doc_intra_cessione { get; set; }
		public int? Doc_numero { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Doc_numero_ns_ordine_di_rifer { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Doc_numero_vs_ordine_di_rifer { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		public string Doc_prefisso { get; set; }
		public short? Doc_prezzi_lordo_IVA { get; set; }
		public short? Doc_spese_lordo_IVA { get; set; }
		public int? Link_Doc_aspetto_esteriore { get; set; }
		public int? Link_Doc_contratto_bancario_az { get; set; }
		public int? Link_Doc_intra_dati_richiesti { get; set; }
		public int? Link_Doc_intra_mese { get; set; }
		public int? Link_Doc_intra_modo_trasporto { get; set; }
		public int? Link_Doc_intra_provinc_merce { get; set; }
		public int? Link_Doc_intra_sezione { get; set; }
		public int? Link_Doc_intra_trimestre { get; set; }
		public int? Link_Doc_listino { get; set; }
		public int? Link_Doc_listino_base { get; set; }
		public int? Link_Doc_listino_campagna { get; set; }
		public int? Link_Doc_magazzino { get; set; }
		public int? Link_Doc_pagamento { get; set; }
		public int? Link_Doc_sezionale { get; set; }
		public int? Link_Doc_tipo_arrotondamento { get; set; }
		public int? Link_Nom_anagrafica { get; set; }
		public int? Link_Nom_comune { get; set; }
		public int? Link_Nom_contratto_bancario { get; set; }
		public int? Link_Nom_iso { get; set; }
		public int? Link_Nom_IVA { get; set; }
		public int? Link_Nom_lingua { get; set; }
		public int? Link_Nom_nazionalita { get; set; }
		public int? Link_Nom_nazione { get; set; }
		public int? Link_Nom_porto { get; set; }
		public int? Link_Nom_raggrup_fatturato { get; set; }
		public int? Link_Nom_spese_incassi { get; set; }
		public int? Link_Nom_tipo_calcolo_scadenza { get; set; }
		public int? Link_Nom_tipo_soggetto_fiscale { get; set; }
		public int? Link_Nom_titolo { get; set; }
		public int? Link_Nom_ult_sito { get; set; }
		public int? Link_Nom_ult_sito_comune { get; set; }
		public int? Link_Nom_ult_sito_nazione { get; set; }
		public int? Link_Nom_zona { get; set; }
		public int? Link_Spe_altre_IVA { get; set; }
		public int? Link_Spe_bolli_eff_art_15_IVA { get; set; }
		public int? Link_Spe_esenti_art_10_IVA { get; set; }
		public int? Link_Spe_imballo_IVA { get; set; }
		public int? Link_Spe_incasso_IVA { get; set; }
		public int? Link_Spe_trasporto_IVA { get; set; }
		public int? Link_Spe_varie_IVA { get; set; }
		public int? Link_Val_cambio { get; set; }
		public int? Link_Val_tipo_arrotond_interm { get; set; }
		public int? Link_Val_tipo_arrotond_IVA { get; set; }
		public int? Link_Val_tipo_arrotond_sco_IVA { get; set; }
		public int? Link_Val_tipo_arrotondamento { get; set; }
		public int? Link_Val_valuta { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_altri_fax { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_altri_telefoni { get; set; }
		public short? Nom_bollo_esente { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		public string Nom_cap { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_categoria_anagrafica { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_codice { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_codice_azienda_presso_cli { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		public string Nom_codice_fiscale { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_comune { get; set; }
		public System.DateTime? Nom_data_dichiarazione_intento { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(60)]
		public string Nom_denominazione_ditta { get; set; }
		public short? Nom_ditta_individuale { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_email_internet { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_email_interno { get; set; }
		public short? Nom_esportatore_abituale { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		public string Nom_fax { get; set; }
		public decimal? Nom_fido { get; set; }
		public int? Nom_giorno_scadenza_fisso { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_indirizzo { get; set; }
		public short? Nom_IVA_in_sospensione { get; set; }
		public short? Nom_listino_campagna { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_nome { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_note { get; set; }
		public int? Nom_num_copie_doc_da_stampare { get; set; }
		public int? Nom_num_dichiarazione_intento { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		public string Nom_partita_IVA { get; set; }
		public short? Nom_prezzo_da_movimenti { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(45)]
		public string Nom_provincia { get; set; }
		public short? Nom_raggruppamento_bolle { get; set; }
		public short? Nom_raggruppamento_scadenze { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_ragione_sociale_o_cognome { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_referente { get; set; }
		public decimal? Nom_sconto { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		public string Nom_telefono { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		public string Nom_ult_sito_cap { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Nom_ult_sito_comune { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		public string Nom_ult_sito_fax { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_ult_sito_indirizzo { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(45)]
		public string Nom_ult_sito_provincia { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_ult_sito_referente { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		public string Nom_ult_sito_telefono { get; set; }
		public decimal? Sco_ad_importo_fine_documento { get; set; }
		public decimal? Sco_percentuale_fine_documento { get; set; }
		public decimal? Sco_tot_su_righi_lordo_IVA { get; set; }
		public decimal? Sco_tot_su_righi_netto_IVA { get; set; }
		public decimal? Spe_altre_aliquota_IVA { get; set; }
		public decimal? Spe_altre_lordo_IVA { get; set; }
		public decimal? Spe_altre_netto_IVA { get; set; }
		public decimal? Spe_altre_neutro { get; set; }
		public decimal? Spe_bolli_effetti_art_15 { get; set; }
		public decimal? Spe_bolli_esenti_art_10 { get; set; }
		public decimal? Spe_imballo_aliquota_IVA { get; set; }
		public decimal? Spe_imballo_lordo_IVA { get; set; }
		public decimal? Spe_imballo_netto_IVA { get; set; }
		public decimal? Spe_imballo_neutro { get; set; }
		public decimal? Spe_incasso_aliquota_IVA { get; set; }
		public decimal? Spe_incasso_lordo_IVA { get; set; }
		public decimal? Spe_incasso_netto_IVA { get; set; }
		public decimal? Spe_incasso_neutro { get; set; }
		public decimal? Spe_totale_bolli { get; set; }
		public decimal? Spe_trasporto_aliquota_IVA { get; set; }
		public decimal? Spe_trasporto_lordo_IVA { get; set; }
		public decimal? Spe_trasporto_netto_IVA { get; set; }
		public decimal? Spe_trasporto_neutro { get; set; }
		public decimal? Spe_varie_aliquota_IVA { get; set; }
		public decimal? Spe_varie_lordo_IVA { get; set; }
		public decimal? Spe_varie_netto_IVA { get; set; }
		public decimal? Spe_varie_neutro { get; set; }
		public decimal? Tot_abbuoni_IVA { get; set; }
		public decimal? Tot_arrotondamenti { get; set; }
		public decimal? Tot_documento_corr { get; set; }
		public decimal? Tot_documento_naz { get; set; }
		public decimal? Tot_esenti_corr { get; set; }
		public decimal? Tot_esenti_naz { get; set; }
		public decimal? Tot_imponibile_corr { get; set; }
		public decimal? Tot_imponibile_naz { get; set; }
		public decimal? Tot_imposta_corr { get; set; }
		public decimal? Tot_imposta_naz { get; set; }
		public decimal? Tot_merce_lor_sconto_lor_IVA { get; set; }
		public decimal? Tot_merce_lor_sconto_net_IVA { get; set; }
		public decimal? Tot_merce_net_sconto_lor_IVA { get; set; }
		public decimal? Tot_merce_net_sconto_net_IVA { get; set; }
		public decimal? Tot_netto_a_pagare_corr { get; set; }
		public decimal? Tot_netto_a_pagare_naz { get; set; }
		public int? Tot_numero_colli { get; set; }
		public decimal? Tot_peso { get; set; }
		public decimal? Tot_premi_IVA { get; set; }
		public decimal? Tot_premi_sconti_abbuoni { get; set; }
		public decimal? Tot_premi_sconti_abbuoni_IVA { get; set; }
		public decimal? Tot_sconti_documento { get; set; }
		public decimal? Tot_sconti_IVA { get; set; }
		public decimal? Tot_tara { get; set; }
		public decimal? Tot_volume { get; set; }
		public decimal? Val_arrotond_interm { get; set; }
		public decimal? Val_arrotond_IVA { get; set; }
		public decimal? Val_arrotondamento { get; set; }
		public System.DateTime? Val_data_cambio { get; set; }
		public int? Val_decimali_finali_corr { get; set; }
		public int? Val_decimali_finali_naz { get; set; }
		public int? Val_decimali_intermedi { get; set; }
		public decimal? Val_valore_cambio { get; set; }
		public short? Nom_IVA_default { get; set; }
		public decimal? Doc_ribassi { get; set; }
		public short? Nom_calcola_rit_acc { get; set; }
		public decimal? Doc_ritenuta_acc { get; set; }
		public decimal? Doc_perc_rit_acc { get; set; }
		public int? Link_Doc_intra_naz_pagamento { get; set; }
		public int? Link_Nom_accordi_commerciali { get; set; }
		public int? Link_Nom_lettera_intento { get; set; }
		public int? Link_Doc_age_tipo_ordine { get; set; }
		public System.DateTime? Doc_data_plafond { get; set; }
		public byte? Doc_IVA_a_carico_cliente { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		public string Doc_normativa_reverse_charge { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Doc_numero_bollo_virtuale { get; set; }
		public int? Doc_riferimento_fase { get; set; }
		public short? Doc_CCP_no { get; set; }
		public short? Spe_CCP_trasporto { get; set; }
		public short? Spe_CCP_incasso { get; set; }
		public short? Spe_CCP_imballo { get; set; }
		public short? Spe_CCP_esenti_art_10 { get; set; }
		public short? Spe_CCP_effetti_art_15 { get; set; }
		public short? Spe_CCP_varie { get; set; }
		public short? Spe_CCP_altre { get; set; }
		public System.DateTime? Doc_data_ricevuta_consegna { get; set; }
		public decimal? Tot_storno_acconti_lor_IVA { get; set; }
		public decimal? Tot_storno_acconti_net_IVA { get; set; }
		public byte? Doc_consegnato_a_ente_pubblico { get; set; }
		public int? Link_Nom_mandato_RID { get; set; }
		public byte? Nom_split_payment { get; set; }
		public short? Doc_no_calcola_imposta { get; set; }
		public decimal? Spe_altre_imposta_IVA { get; set; }
		public decimal? Spe_imballo_imposta_IVA { get; set; }
		public decimal? Spe_incasso_imposta_IVA { get; set; }
		public decimal? Spe_trasporto_imposta_IVA { get; set; }
		public decimal? Spe_varie_imposta_IVA { get; set; }
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Nom_pec { get; set; }

		#endregion
		#endregion
	}
}
