namespace TalviTra {
    partial class MainForm {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.LargeImageList = new System.Windows.Forms.ImageList();
            this.SmallImageList = new System.Windows.Forms.ImageList();
            this.BarImageList = new System.Windows.Forms.ImageList();
            this.barManagerMain = new DevExpress.XtraBars.BarManager();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.mnuFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonNuovaAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonApriFiliale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCambiaUtente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonModificaPassword = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGestioneUtenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEsci = new DevExpress.XtraBars.BarButtonItem();
            this.mnuVisualizza = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAggiornaDati = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCambiaVista = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAzienda = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHomeAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAttivitaFilialiSezionali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDefaultReportModelli = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGestioneAzienda = new DevExpress.XtraBars.BarSubItem();
            this.barButtonModificaAnagrafiaAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDuplicazioneAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCancellazioneAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportazioneDatiAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConfigUtentiGruppi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDispositivoDiFirma = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAziendaTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAliquoteIva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonArrotondamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBanche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieAgente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieAnagrafiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCentriServizio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCodiciAttività = new DevExpress.XtraBars.BarButtonItem();
            this.barbuttonItemComuniItalia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConcessioniEsattoriali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonISO = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonModalitàConsegna = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNatureGiuridiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNazioni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPagamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProvince = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRaggruppamentoFattu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegioniItali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipologieAgente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoAttività = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoCentro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoOrdine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoOperazioneValuta = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoOrganiSociali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUfficiIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonValute = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVettore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonZone = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAziendaTrova = new DevExpress.XtraBars.BarSubItem();
            this.barButtonTrovaDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTrovaDocumentoAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTrovaRegContabile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTrovaScadenza = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTrovaScadenzaAcquisti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAziendaTrovaFornitore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAziendaTrovaCliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.mnuVendite = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHomeVendite = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVenditeNuovoDocumento = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSchedaServizi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOffertaACliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPreventivoACliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOrdiniDaCliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPickingList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBolleContoVisione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBollaMostraEFiere = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBollePerResiDaClienti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBolleRottamazioneMerce = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBolleTraMagazzini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocumentiDiTrasporto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVenditeDocGenerico = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFattAccompagnatorie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFattureDifferite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFattureFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFattureImmediate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFatturaAccontoVendita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNotaDiCredito = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicevutaFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScontrinoFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScontrinoNonFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVenditeAttività = new DevExpress.XtraBars.BarSubItem();
            this.barButtonCreazioneDocumentiDaScontrini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegistratoreDiCassa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEvasioneOrdini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDistinteDiVersamento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVenditeOperazioniConScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVenditeScadenzario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVenLettSollecito = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElaboraCMPMensile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovimentoMagazzinoGenerico = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPartitarioArticoliClientiFornitori = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonInventarioDiMagazzino = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMagazzinoFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovimentiProdottiFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElaborazioniStatistiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRiepilogoDocumenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaTabulatiOrdini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaSituazioneCassa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaEtichette = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampRegistroProdottiFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barItemVenditeCollegamentoVLGC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClienti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonListini = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAgenti = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAnagraficaAgenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElaborazioniProvvigioni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreaProvvigioni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovimentiDiProvvigione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegoleCalcoloProvvigioni = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemIntra = new DevExpress.XtraBars.BarSubItem();
            this.barButtonGestioneIntraStat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDocumentiIntrastat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonModelliSupportoMagnetico = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProgressiviElenchi = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVenditeTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAspettiEsterioreArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieMerceologiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieProvvigion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCausaliMovimentiMagazzino = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClassificazioneArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClassSchedeServizi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDescrizioniAggiuntive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElementiProgressiviArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGruppiEquivalenzaArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLinguaDescrizioneArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMagazzini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNomenclaturaCombinata = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRepartiFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSconti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipoPrioritaOrdine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipologieProdotti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUnitàDiMisura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVarianti = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVenditeTrova = new DevExpress.XtraBars.BarSubItem();
            this.barButtonVenditeTrovaDocumenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVenditeTrovaScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVenditeTrovaCliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVenditeTrovaArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAcquisti = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHomeAcquisti = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAcquistiNuovoDocumento = new DevExpress.XtraBars.BarSubItem();
            this.barButtonRichiestaPreventivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOrdineAFornitore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDDTAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBollePerResiAFornitore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBolleInContoLavorazione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFatturaDiAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFattDifferitaAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFatturaAccontoAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNotaCreditoAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcquistiDocGenerico = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAcquistiAttività = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAcquistiOperazioniConScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquisScadenzario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcquDistintaEffetti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemContabilizzaFatture = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiListini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiMagazzini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiMovimentoMagazzino = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiMovimentoProdottiFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiElaborazioniStatisti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiPartitarioArticoliClienti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcquElabStatistiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcquRiepilogDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiStampaTabulatiOrdini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAcquSitCassa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiStampaEtichette = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaRegistroProdotti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCollegamentoVLGS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFornitori = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemListini = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAcquistiTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAcquistiAspettiEsterioreArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiCategorieFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiCategorieMerceologiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCategorieProviggione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiClassificazioniArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiElementiProgressiviArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGruppiEquivalenzaArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiLinguaDescrizioneArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiNomenclaturaCombinata = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiRepartiFiscali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiSconti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiTipologieProdotti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIteAcquistimUnitàDiMisura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiVarianti = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAcquistiTrova = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAcquistiTrovaDocumenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiTrovaScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiTrovaFornitori = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiTrovaArticoli = new DevExpress.XtraBars.BarButtonItem();
            this.mnuContabilità = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHomeContablità = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemContabilitàOrdinaria = new DevExpress.XtraBars.BarSubItem();
            this.barButtonRegistrazioniPrimaNota = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCorrispettivi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPianoDeiContiBilanci = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaMastrini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEstrattoConto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPartite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContabilizzaFattureAcquisto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContabilizzaFattureVendit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContabilizzaFattureInCorrispettivi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFattureDaVentilare = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovimentiExtraContabili = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemOperazioniPeriodiche = new DevExpress.XtraBars.BarSubItem();
            this.barButtonGiornaleContabilit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegistriIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLiquidazioneIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRiepilogoIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonComunicazioneIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonComunicazioneDatiFatture = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOperazioniApertura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOperazioniChiusura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNumerazioneRegistri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProgressiviNumerzioneRegistri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLettereIntento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPlafond = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemScadenze = new DevExpress.XtraBars.BarSubItem();
            this.barButtonOperazioniConScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonScadenzario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStampaDistintaVersamento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConLettSollecito = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCentriResp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAutorizzazioniPerUtente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElaborazioneCDR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCentriCostoProfitto = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCespiti = new DevExpress.XtraBars.BarSubItem();
            this.barButtonCalcolaAmmortamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSchedeBeni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMovimentiBene = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContabilizzaAmmortamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegistroCespiti = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCompensiATerzi = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAnagraficaPercipiente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCompensiGenerici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCompensiProvvigione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonModelloGLACR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaCertificazioneCompensi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaContiIndividuali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampaVersamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVersamentiEnasarco = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVersamentiFIRR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVersamentiINPS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVersRitenuteAcconto = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemContabilitàTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonCausaliContabili = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCentriDiCostoProfitti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCompensazioneIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreditiIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDatiLiquidazioneIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRisLiquidazioneIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemContabilitàCompTerziTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonAltraFormaAssicurativa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCatContributive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCausaliContributo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCausPagamento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCodAttivitaINPS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCodiciTributo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEntiPrevidenziali = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSediPrevidenziali = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemContabilitàCespitiTabelle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonCausMovimentoBene = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCentriDiCosto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCoffAmmortamenti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonalizzazioneConti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProcessiProduttivi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReparto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSchedeBeni = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemContabilitàTrova = new DevExpress.XtraBars.BarSubItem();
            this.barButtonTrovaCliente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTrovaFornitore = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTrovaRegistrazioniContabili = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTrovaScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuStrumenti = new DevExpress.XtraBars.BarSubItem();
            this.barButton_switchMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrinterConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConfigRisorsehHardware = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemUtilità = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemControlliRicos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonControlloDateIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonControlloNumeroDocMancanti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicostruzionProgArticolo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicDatiIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicNumeroRegistrazione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicNumProtIVA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicProgrContabili = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRicContiIndVers = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemModelliReports = new DevExpress.XtraBars.BarSubItem();
            this.barButtonDuplicazioneModelli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImpExpModelliLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonalizzaModelli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonalizzaReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemToolCampi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOptionalUpgrades = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAggiornaCodConti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAutorizzazioneCentriResp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImpostaValutaAnagrafiche = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMenuFunzioniProcessi = new DevExpress.XtraBars.BarSubItem();
            this.barButtonPersonalizzazioneMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAutocomposizioneFunzionalità = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTipiOggetto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGestori = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportVLGC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportVLFatt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMigrazioneGammaAlyante = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMigrazioneReviso = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProvisioningExecuteFromScratch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElencoModuli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpzioni = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAnalisi = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemStampe = new DevExpress.XtraBars.BarSubItem();
            this.barButtonReportVendite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReportAcquisti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReportContabilita = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGrafici = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAndamentoFatturato = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAndamentoOrdinato = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAiuto = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAssistenzaRemota = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSitoDMT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAggNovita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barToolBar = new DevExpress.XtraBars.Bar();
            this.barButtonCambioUtente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCambiaFiliale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCommercialista = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTustenaCRM = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConservazione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDorriNexAttivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDorriNexPassivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSwitchMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrinterConf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDashboardRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItemNuovaAzienda = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemApriFiliale = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCambiaUtente = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemGestioneUtenti = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificaPassword = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEsci = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonTestAlfio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTestLuca = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTestMarcello = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpeseBoli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAcquistiScadenzario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAggionaScadenze = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPersonalizza = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampeVendita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStampeContabilità = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemApri = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.dashboardContainerControl = new Lorbemex.OBRAZO.UI.DashboardContainerControl();
            this.groupFindContainer = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.panelFindContainerAutoScroll = new System.Windows.Forms.Panel();
            this.groupHomeContainer = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelHomeContainerAutoScroll = new System.Windows.Forms.Panel();
            this.linkEditSwitchView = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlMainForm = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNavBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGrouprRight = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDashboardContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFindContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHomeContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.defaultLookAndFeelGlobal = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.backgroundWorkerChannel = new System.ComponentModel.BackgroundWorker();
            this.timerChannel = new System.Windows.Forms.Timer();
            this.notifyUnreadFeedComponent = new TalviTra.Controls.NotifyUnreadFeedComponent();
            this.popupMenuNotifyFeed = new DevExpress.XtraBars.PopupMenu();
            this.barButtonTitoli = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFindContainer)).BeginInit();
            this.groupFindContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeContainer)).BeginInit();
            this.groupHomeContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkEditSwitchView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainForm)).BeginInit();
            this.layoutControlMainForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouprRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDashboardContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFindContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHomeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNotifyFeed)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = null;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.LargeImages = this.LargeImageList;
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 249;
            this.navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(249, 674);
            this.navBarControl.SmallImages = this.SmallImageList;
            this.navBarControl.TabIndex = 1;
            this.navBarControl.Text = "MainNavBar";
            this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.navBarControl_MouseDown);
            // 
            // LargeImageList
            // 
            this.LargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.LargeImageList.ImageSize = new System.Drawing.Size(24, 24);
            this.LargeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SmallImageList
            // 
            this.SmallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SmallImageList.ImageStream")));
            this.SmallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.SmallImageList.Images.SetKeyName(0, "bbb");
            // 
            // BarImageList
            // 
            this.BarImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.BarImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.BarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu,
            this.barToolBar});
            this.barManagerMain.Controller = this.barAndDockingController;
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Images = this.BarImageList;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.mnuAzienda,
            this.mnuVendite,
            this.mnuAcquisti,
            this.mnuContabilità,
            this.mnuStrumenti,
            this.mnuAnalisi,
            this.mnuAiuto,
            this.barStaticItemNuovaAzienda,
            this.barStaticItemApriFiliale,
            this.barStaticItemCambiaUtente,
            this.barStaticItemGestioneUtenti,
            this.barStaticItemModificaPassword,
            this.barStaticItemEsci,
            this.barButtonTestAlfio,
            this.barButtonTestLuca,
            this.barButtonTestMarcello,
            this.mnuVisualizza,
            this.mnuFile,
            this.barButtonNuovaAzienda,
            this.barButtonApriFiliale,
            this.barButtonCambiaUtente,
            this.barButtonGestioneUtenti,
            this.barButtonModificaPassword,
            this.barButtonEsci,
            this.barButtonCambiaVista,
            this.barButtonHomeAzienda,
            this.barButtonHomeVendite,
            this.barButtonHomeAcquisti,
            this.barButtonHomeContablità,
            this.barButtonModificaAnagrafiaAzienda,
            this.barButtonAttivitaFilialiSezionali,
            this.barButtonCancellazioneAzienda,
            this.barButtonDuplicazioneAzienda,
            this.barButtonImportazioneDatiAzienda,
            this.barButtonImportExport,
            this.barSubItemAziendaTabelle,
            this.barSubItemAziendaTrova,
            this.barSubItemGestioneAzienda,
            this.barButtonAliquoteIva,
            this.barButtonArrotondamenti,
            this.barButtonBanche,
            this.barButtonCategorieAgente,
            this.barButtonCategorieAnagrafiche,
            this.barButtonCentriServizio,
            this.barButtonCodiciAttività,
            this.barbuttonItemComuniItalia,
            this.barButtonConcessioniEsattoriali,
            this.barButtonISO,
            this.barButtonModalitàConsegna,
            this.barButtonNatureGiuridiche,
            this.barButtonNazioni,
            this.barButtonPagamenti,
            this.barButtonProvince,
            this.barButtonRaggruppamentoFattu,
            this.barButtonRegioniItali,
            this.barButtonSpeseBoli,
            this.barButtonTipoOrdine,
            this.barButtonTipoCentro,
            this.barButtonTipologieAgente,
            this.barButtonTipoAttività,
            this.barButtonTipoOrganiSociali,
            this.barButtonTipoOperazioneValuta,
            this.barButtonValute,
            this.barButtonVettore,
            this.barButtonZone,
            this.barButtonTrovaDocumento,
            this.barButtonTrovaScadenza,
            this.barButtonArticolo,
            this.barButtonAziendaTrovaCliente,
            this.barButtonAziendaTrovaFornitore,
            this.barButtonTrovaRegContabile,
            this.barSubItemVenditeNuovoDocumento,
            this.barButtonBolleContoVisione,
            this.barButtonBollaMostraEFiere,
            this.barButtonBollePerResiDaClienti,
            this.barButtonBolleRottamazioneMerce,
            this.barButtonBolleTraMagazzini,
            this.barButtonDocumentiDiTrasporto,
            this.barButtonFattAccompagnatorie,
            this.barButtonFattureDifferite,
            this.barButtonFattureFiscali,
            this.barButtonFattureImmediate,
            this.barButtonNotaDiCredito,
            this.barButtonRicevutaFiscale,
            this.barButtonScontrinoFiscale,
            this.barButtonScontrinoNonFiscale,
            this.barButtonOffertaACliente,
            this.barButtonOrdiniDaCliente,
            this.barButtonPreventivoACliente,
            this.barSubItemVenditeAttività,
            this.barButtonCreazioneDocumentiDaScontrini,
            this.barButtonRegistratoreDiCassa,
            this.barButtonEvasioneOrdini,
            this.barButtonEOrder,
            this.barButtonDistinteDiVersamento,
            this.barButtonVenditeOperazioniConScadenze,
            this.barButtonVenditeScadenzario,
            this.barButtonElaboraCMPMensile,
            this.barButtonMagazzini,
            this.barButtonMovimentoMagazzinoGenerico,
            this.barButtonPartitarioArticoliClientiFornitori,
            this.barButtonClienti,
            this.barButtonArticoli,
            this.barButtonListini,
            this.barButtonAnagraficaAgenti,
            this.barSubItemVenditeTabelle,
            this.barSubItemVenditeTrova,
            this.barButtonInventarioDiMagazzino,
            this.barButtonMagazzinoFiscale,
            this.barButtonMovimentiProdottiFiscali,
            this.barButtonElaborazioniStatistiche,
            this.barButtonRiepilogoDocumenti,
            this.barButtonStampaTabulatiOrdini,
            this.barButtonStampaSituazioneCassa,
            this.barButtonStampaEtichette,
            this.barButtonStampRegistroProdottiFiscali,
            this.barButtonElaborazioniProvvigioni,
            this.barButtonCreaProvvigioni,
            this.barSubItemAgenti,
            this.barSubItemIntra,
            this.barButtonRegoleCalcoloProvvigioni,
            this.barButtonMovimentiDiProvvigione,
            this.barButtonDocumentiIntrastat,
            this.barButtonGestioneIntraStat,
            this.barButtonModelliSupportoMagnetico,
            this.barButtonProgressiviElenchi,
            this.barButtonAspettiEsterioreArticolo,
            this.barButtonCategorieFiscali,
            this.barButtonCategorieMerceologiche,
            this.barButtonCategorieProvvigion,
            this.barButtonCausaliMovimentiMagazzino,
            this.barButtonClassificazioneArticolo,
            this.barButtonElementiProgressiviArticolo,
            this.barButtonGruppiEquivalenzaArticolo,
            this.barButtonLinguaDescrizioneArticolo,
            this.barButtonNomenclaturaCombinata,
            this.barButtonRepartiFiscali,
            this.barButtonSconti,
            this.barButtonTipologieProdotti,
            this.barButtonUnitàDiMisura,
            this.barButtonVarianti,
            this.barButtonVenditeTrovaDocumenti,
            this.barButtonVenditeTrovaScadenze,
            this.barButtonVenditeTrovaCliente,
            this.barButtonVenditeTrovaArticolo,
            this.barSubItemAcquistiNuovoDocumento,
            this.barButtonRichiestaPreventivo,
            this.barButtonOrdineAFornitore,
            this.barButtonBollePerResiAFornitore,
            this.barSubItemAcquistiAttività,
            this.barSubItemAcquistiTabelle,
            this.barSubItemAcquistiTrova,
            this.barButtonAcquistiScadenzario,
            this.barButtonAcquistiOperazioniConScadenze,
            this.barButtonAcquisScadenzario,
            this.barButtonAcquistiListini,
            this.barButtonAcquistiMagazzini,
            this.barButtonAcquistiMovimentoMagazzino,
            this.barButtonAcquistiMovimentoProdottiFiscali,
            this.barButtonAcquistiElaborazioniStatisti,
            this.barButtonAcquistiPartitarioArticoliClienti,
            this.barButtonAcquistiStampaEtichette,
            this.barButtonStampaRegistroProdotti,
            this.barButtonAcquistiStampaTabulatiOrdini,
            this.barButtonAcquistiAspettiEsterioreArticolo,
            this.barButtonAcquistiCategorieFiscali,
            this.barButtonAcquistiCategorieMerceologiche,
            this.barButtonCategorieProviggione,
            this.barButtonAcquistiClassificazioniArticoli,
            this.barButtonAcquistiElementiProgressiviArticolo,
            this.barButtonGruppiEquivalenzaArticoli,
            this.barButtonAcquistiLinguaDescrizioneArticolo,
            this.barButtonAcquistiNomenclaturaCombinata,
            this.barButtonAcquistiRepartiFiscali,
            this.barButtonAcquistiSconti,
            this.barButtonAcquistiTipologieProdotti,
            this.barButtonIteAcquistimUnitàDiMisura,
            this.barButtonAcquistiVarianti,
            this.barButtonAcquistiTrovaDocumenti,
            this.barButtonAcquistiTrovaScadenze,
            this.barButtonAcquistiTrovaFornitori,
            this.barButtonAcquistiTrovaArticoli,
            this.barSubItemContabilitàOrdinaria,
            this.barButtonRegistrazioniPrimaNota,
            this.barButtonCorrispettivi,
            this.barButtonContabilizzaFattureAcquisto,
            this.barButtonContabilizzaFattureVendit,
            this.barButtonContabilizzaFattureInCorrispettivi,
            this.barButtonFattureDaVentilare,
            this.barButtonPianoDeiContiBilanci,
            this.barButtonEstrattoConto,
            this.barButtonStampaMastrini,
            this.barButtonPartite,
            this.barButtonMovimentiExtraContabili,
            this.barSubItemOperazioniPeriodiche,
            this.barButtonGiornaleContabilit,
            this.barButtonRegistriIVA,
            this.barButtonLiquidazioneIVA,
            this.barButtonRiepilogoIVA,
            this.barButtonOperazioniApertura,
            this.barButtonOperazioniChiusura,
            this.barButtonNumerazioneRegistri,
            this.barSubItemScadenze,
            this.barButtonOperazioniConScadenze,
            this.barButtonScadenzario,
            this.barSubItemCentriResp,
            this.barButtonAutorizzazioniPerUtente,
            this.barButtonElaborazioneCDR,
            this.barSubItemCespiti,
            this.barButtonCalcolaAmmortamenti,
            this.barButtonMovimentiBene,
            this.barButtonContabilizzaAmmortamenti,
            this.barButtonRegistroCespiti,
            this.barSubItemCompensiATerzi,
            this.barButtonCompensiGenerici,
            this.barButtonCompensiProvvigione,
            this.barButtonModelloGLACR,
            this.barButtonStampaCertificazioneCompensi,
            this.barButtonStampaContiIndividuali,
            this.barButtonStampaVersamenti,
            this.barButtonVersamentiEnasarco,
            this.barButtonVersamentiFIRR,
            this.barButtonVersamentiINPS,
            this.barButtonVersRitenuteAcconto,
            this.barSubItemContabilitàTabelle,
            this.barButtonCausaliContabili,
            this.barButtonCentriDiCostoProfitti,
            this.barButtonCompensazioneIVA,
            this.barButtonCreditiIVA,
            this.barButtonDatiLiquidazioneIVA,
            this.barButtonProgressiviNumerzioneRegistri,
            this.barButtonRisLiquidazioneIVA,
            this.barSubItemContabilitàCompTerziTabelle,
            this.barButtonAltraFormaAssicurativa,
            this.barButtonCatContributive,
            this.barButtonCausaliContributo,
            this.barButtonCausPagamento,
            this.barButtonCodAttivitaINPS,
            this.barButtonCodiciTributo,
            this.barButtonEntiPrevidenziali,
            this.barButtonSediPrevidenziali,
            this.barSubItemContabilitàCespitiTabelle,
            this.barButtonCausMovimentoBene,
            this.barButtonCentriDiCosto,
            this.barButtonCoffAmmortamenti,
            this.barButtonPersonalizzazioneConti,
            this.barButtonProcessiProduttivi,
            this.barButtonReparto,
            this.barButtonSchedeBeni,
            this.barSubItemContabilitàTrova,
            this.barButtonTrovaCliente,
            this.barButtonTrovaFornitore,
            this.barButtonTrovaRegistrazioniContabili,
            this.barButtonTrovaScadenze,
            this.barButtonPrinterConfig,
            this.barButtonOpzioni,
            this.barButton_switchMenu,
            this.barSubItemUtilità,
            this.barButtonDuplicazioneModelli,
            this.barButtonImpExpModelliLayout,
            this.barButtonPersonalizzaModelli,
            this.barButtonPersonalizzaReport,
            this.barButtonRicostruzionProgArticolo,
            this.barSubItemMenuFunzioniProcessi,
            this.barButtonAggiornaCodConti,
            this.barButtonAutorizzazioneCentriResp,
            this.barButtonControlloDateIVA,
            this.barButtonControlloNumeroDocMancanti,
            this.barButtonRicDatiIVA,
            this.barButtonRicNumeroRegistrazione,
            this.barButtonRicNumProtIVA,
            this.barButtonRicProgrContabili,
            this.barButtonRicContiIndVers,
            this.barButtonAggionaScadenze,
            this.barButtonAutocomposizioneFunzionalità,
            this.barButtonConfigUtentiGruppi,
            this.barButtonConfigRisorsehHardware,
            this.barButtonGestori,
            this.barButtonImpostaValutaAnagrafiche,
            this.barButtonPersonalizzazioneMenu,
            this.barButtonTipiOggetto,
            this.barButtonPersonalizza,
            this.barSubItemControlliRicos,
            this.barSubItemModelliReports,
            this.barButtonHelp,
            this.barButtonAbout,
            this.barButtonCambiaFiliale,
            this.barButtonCambioUtente,
            this.barButtonSwitchMenu,
            this.barButtonDashboardRefresh,
            this.barButtonPrinterConf,
            this.barButtonAggiornaDati,
            this.barButtonDescrizioniAggiuntive,
            this.barButtonStampeVendita,
            this.barButtonReportVendite,
            this.barButtonReportAcquisti,
            this.barButtonStampeContabilità,
            this.barButtonSitoDMT,
            this.barButtonAggNovita,
            this.barButtonReportContabilita,
            this.barButtonItemContabilizzaFatture,
            this.barButtonItem1,
            this.barButtonItemTrovaDocumentoAcquisto,
            this.barButtonItemTrovaScadenzaAcquisti,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItemCentriCostoProfitto,
            this.barButtonItemSchedeBeni,
            this.barButtonItemDefaultReportModelli,
            this.barButtonItemStampaDistintaVersamento,
            this.barButtonProvisioningExecuteFromScratch,
            this.barButtonOptionalUpgrades,
            this.barButtonItem4,
            this.barButtonItemAssistenzaRemota,
            this.barButtonItem5,
            this.barButtonItemFornitori,
            this.barButtonItemArticoli,
            this.barButtonItemListini,
            this.barButtonItemAnagraficaPercipiente,
            this.barButtonItem6,
            this.barButtonItemToolCampi,
            this.barButtonItem7,
            this.barButtonItemFatturaDiAcquisto,
            this.barButtonItemFattDifferitaAcquisto,
            this.barButtonItemDDTAcquisto,
            this.barSubItemStampe,
            this.barSubItemGrafici,
            this.barButtonItemAndamentoFatturato,
            this.barButtonItemAndamentoOrdinato,
            this.barButtonItem8,
            this.barButtonItemVenditeDocGenerico,
            this.barButtonItemAcquistiDocGenerico,
            this.barButtonItemVenLettSollecito,
            this.barButtonItemConLettSollecito,
            this.barButtonItemAcquDistintaEffetti,
            this.barButtonItem9,
            this.barButtonItemAcquElabStatistiche,
            this.barButtonItemAcquRiepilogDoc,
            this.barButtonItemAcquSitCassa,
            this.barButtonItemCollegamentoVLGS,
            this.barItemVenditeCollegamentoVLGC,
            this.barButtonItemCommercialista,
            this.barButtonItem10,
            this.barButtonItemSchedaServizi,
            this.barButtonItemClassSchedeServizi,
            this.barButtonItemApri,
            this.barButtonImportVLGC,
            this.barButtonImportVLFatt,
            this.barButtonBolleInContoLavorazione,
            this.barButtonNotaCreditoAcquisto,
            this.barButtonUfficiIVA,
            this.barButtonLettereIntento,
            this.barButtonPlafond,
            this.barButtonElencoModuli,
            this.barButtonPickingList,
            this.barButtonTipoPrioritaOrdine,
            this.barButtonFatturaAccontoVendita,
            this.barButtonFatturaAccontoAcquisto,
            this.barButtonItemDDashboard,
            this.barButtonItemTustenaCRM,
            this.barButtonConservazione,
            this.barButtonItemDispositivoDiFirma,
            this.barButtonMigrazioneGammaAlyante,
            this.barButtonItemDorriNexAttivo,
            this.barButtonItemDorriNexPassivo,
            this.barButtonComunicazioneIVA,
            this.barButtonComunicazioneDatiFatture,
            this.barButtonItemMigrazioneReviso});
            this.barManagerMain.MainMenu = this.barMenu;
            this.barManagerMain.MaxItemId = 429;
            this.barManagerMain.ToolTipController = this.toolTipController1;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mnuFile, "&File"),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuVisualizza),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAzienda),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mnuVendite, "V&endite"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mnuAcquisti, "Ac&quisti"),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuContabilità),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuStrumenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAnalisi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAiuto)});
            this.barMenu.OptionsBar.UseWholeRow = true;
            this.barMenu.Text = "Menu";
            // 
            // mnuFile
            // 
            this.mnuFile.Caption = "&File";
            this.mnuFile.Id = 30;
            this.mnuFile.ImageIndex = 0;
            this.mnuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNuovaAzienda),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonApriFiliale),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonCambiaUtente, "&Cambia utente...", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonModificaPassword, "&Modifica password..."),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGestioneUtenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEsci, true)});
            this.mnuFile.Name = "mnuFile";
            // 
            // barButtonNuovaAzienda
            // 
            this.barButtonNuovaAzienda.Caption = "&Nuova azienda...";
            this.barButtonNuovaAzienda.Id = 31;
            this.barButtonNuovaAzienda.Name = "barButtonNuovaAzienda";
            this.barButtonNuovaAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNuovaAzienda_ItemClick);
            // 
            // barButtonApriFiliale
            // 
            this.barButtonApriFiliale.Caption = "&Apri &filiale...";
            this.barButtonApriFiliale.Id = 32;
            this.barButtonApriFiliale.Name = "barButtonApriFiliale";
            this.barButtonApriFiliale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApriFiliale_ItemClick);
            // 
            // barButtonCambiaUtente
            // 
            this.barButtonCambiaUtente.Caption = "&Cambia utente..";
            this.barButtonCambiaUtente.Id = 33;
            this.barButtonCambiaUtente.Name = "barButtonCambiaUtente";
            this.barButtonCambiaUtente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCambiaUtente_ItemClick);
            // 
            // barButtonModificaPassword
            // 
            this.barButtonModificaPassword.Caption = "Modifica &password...";
            this.barButtonModificaPassword.Id = 35;
            this.barButtonModificaPassword.Name = "barButtonModificaPassword";
            this.barButtonModificaPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonModificaPassword_ItemClick);
            // 
            // barButtonGestioneUtenti
            // 
            this.barButtonGestioneUtenti.Caption = "Gestione &Utenti";
            this.barButtonGestioneUtenti.Id = 34;
            this.barButtonGestioneUtenti.Name = "barButtonGestioneUtenti";
            this.barButtonGestioneUtenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGestioneUtenti_ItemClick);
            // 
            // barButtonEsci
            // 
            this.barButtonEsci.Caption = "&Esci";
            this.barButtonEsci.Id = 36;
            this.barButtonEsci.Name = "barButtonEsci";
            this.barButtonEsci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEsci_ItemClick);
            // 
            // mnuVisualizza
            // 
            this.mnuVisualizza.Caption = "&Visualizza";
            this.mnuVisualizza.Id = 29;
            this.mnuVisualizza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAggiornaDati),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonCambiaVista, "&Cambia vista corrente", true)});
            this.mnuVisualizza.Name = "mnuVisualizza";
            // 
            // barButtonAggiornaDati
            // 
            this.barButtonAggiornaDati.Caption = "Aggiorna dati";
            this.barButtonAggiornaDati.Id = 341;
            this.barButtonAggiornaDati.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.barButtonAggiornaDati.Name = "barButtonAggiornaDati";
            this.barButtonAggiornaDati.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtoRefresh_ItemClick);
            // 
            // barButtonCambiaVista
            // 
            this.barButtonCambiaVista.Caption = "Cambia vista corrente";
            this.barButtonCambiaVista.Id = 38;
            this.barButtonCambiaVista.Name = "barButtonCambiaVista";
            this.barButtonCambiaVista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCambiaVista_ItemClick);
            // 
            // mnuAzienda
            // 
            this.mnuAzienda.Caption = "&Azienda";
            this.mnuAzienda.Id = 3;

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion

        private System.Windows.Forms.ImageList BarImageList;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.Bar barToolBar;
        public System.Windows.Forms.ImageList LargeImageList;
        internal DevExpress.XtraBars.BarButtonItem barButtonAggiornaDati;
        internal DevExpress.XtraBars.BarButtonItem barButtonAnagraficaAgenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonArticoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonAspettiEsterioreArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonAttivitaFilialiSezionali;
        internal DevExpress.XtraBars.BarButtonItem barButtonAziendaTrovaCliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonAziendaTrovaFornitore;
        internal DevExpress.XtraBars.BarButtonItem barButtonBanche;
        internal DevExpress.XtraBars.BarButtonItem barButtonCambiaUtente;
        internal DevExpress.XtraBars.BarButtonItem barButtonCambiaVista;
        internal DevExpress.XtraBars.BarButtonItem barButtonCancellazioneAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieAgente;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieAnagrafiche;
        internal System.Windows.Forms.ImageList SmallImageList;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieMerceologiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieProvvigion;
        internal DevExpress.XtraBars.BarButtonItem barButtonCausaliMovimentiMagazzino;
        internal DevExpress.XtraBars.BarButtonItem barButtonCentriServizio;
        internal DevExpress.XtraBars.BarButtonItem barButtonClassificazioneArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonClienti;
        internal DevExpress.XtraBars.BarButtonItem barButtonCodiciAttività;
        internal DevExpress.XtraBars.BarButtonItem barButtonConcessioniEsattoriali;
        internal DevExpress.XtraBars.BarButtonItem barButtonCreaProvvigioni;
        internal DevExpress.XtraBars.BarButtonItem barButtonCreazioneDocumentiDaScontrini;
        internal DevExpress.XtraBars.BarButtonItem barButtonDescrizioniAggiuntive;
        internal DevExpress.XtraBars.BarButtonItem barButtonDistinteDiVersamento;
        internal DevExpress.XtraBars.BarButtonItem barButtonDocumentiDiTrasporto;
        internal DevExpress.XtraBars.BarButtonItem barButtonDocumentiIntrastat;
        internal DevExpress.XtraBars.BarButtonItem barButtonDuplicazioneAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonElaboraCMPMensile;
        internal DevExpress.XtraBars.BarButtonItem barButtonElaborazioniProvvigioni;
        internal DevExpress.XtraBars.BarButtonItem barButtonElaborazioniStatistiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonElementiProgressiviArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonEOrder;
        internal DevExpress.XtraBars.BarButtonItem barButtonEsci;
        internal DevExpress.XtraBars.BarButtonItem barButtonEvasioneOrdini;
        internal DevExpress.XtraBars.BarButtonItem barButtonFatturaAccontoVendita;
        internal DevExpress.XtraBars.BarButtonItem barButtonFattAccompagnatorie;
        internal DevExpress.XtraBars.BarButtonItem barButtonFattureDaVentilare;
        internal DevExpress.XtraBars.BarButtonItem barButtonFattureDifferite;
        internal DevExpress.XtraBars.BarButtonItem barButtonFattureFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonFattureImmediate;
        internal DevExpress.XtraBars.BarButtonItem barButtonGestioneIntraStat;
        internal DevExpress.XtraBars.BarButtonItem barButtonGestioneUtenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonGruppiEquivalenzaArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonHomeAcquisti;
        internal DevExpress.XtraBars.BarButtonItem barButtonHomeAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonHomeContablità;
        internal DevExpress.XtraBars.BarButtonItem barButtonHomeVendite;
        internal DevExpress.XtraBars.BarButtonItem barButtonImportazioneDatiAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonInventarioDiMagazzino;
        internal DevExpress.XtraBars.BarButtonItem barButtonISO;
        internal DevExpress.XtraBars.BarButtonItem barButtonLinguaDescrizioneArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonListini;
        internal DevExpress.XtraBars.BarButtonItem barButtonMagazzinoFiscale;
        internal DevExpress.XtraBars.BarButtonItem barButtonMagazzini;
        internal DevExpress.XtraBars.BarButtonItem barButtonModalitàConsegna;
        internal DevExpress.XtraBars.BarButtonItem barButtonModelliSupportoMagnetico;
        internal DevExpress.XtraBars.BarButtonItem barButtonModificaAnagrafiaAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonModificaPassword;
        internal DevExpress.XtraBars.BarButtonItem barButtonMovimentiDiProvvigione;
        internal DevExpress.XtraBars.BarButtonItem barButtonMovimentiProdottiFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonMovimentoMagazzinoGenerico;
        internal DevExpress.XtraBars.BarButtonItem barButtonNatureGiuridiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonNazioni;
        internal DevExpress.XtraBars.BarButtonItem barButtonNomenclaturaCombinata;
        internal DevExpress.XtraBars.BarButtonItem barButtonNotaDiCredito;
        internal DevExpress.XtraBars.BarButtonItem barButtonNuovaAzienda;
        internal DevExpress.XtraBars.BarButtonItem barButtonOffertaACliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonOrdiniDaCliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonPagamenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonPartitarioArticoliClientiFornitori;
        internal DevExpress.XtraBars.BarButtonItem barButtonPreventivoACliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonProgressiviElenchi;
        internal DevExpress.XtraBars.BarButtonItem barButtonProvince;
        internal DevExpress.XtraBars.BarButtonItem barButtonRaggruppamentoFattu;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegistratoreDiCassa;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegioniItali;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegistrazioniPrimaNota;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegoleCalcoloProvvigioni;
        internal DevExpress.XtraBars.BarButtonItem barButtonRepartiFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonRiepilogoDocumenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonSconti;
        internal DevExpress.XtraBars.BarButtonItem barButtonScontrinoFiscale;
        internal DevExpress.XtraBars.BarButtonItem barButtonScontrinoNonFiscale;
        internal DevExpress.XtraBars.BarButtonItem barButtonSpeseBoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonStampaEtichette;
        internal DevExpress.XtraBars.BarButtonItem barButtonStampaSituazioneCassa;
        internal DevExpress.XtraBars.BarButtonItem barButtonStampaTabulatiOrdini;
        internal DevExpress.XtraBars.BarButtonItem barButtonStampRegistroProdottiFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipoAttività;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipoCentro;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipoOrdine;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipoOperazioneValuta;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipoOrganiSociali;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipologieAgente;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipologieProdotti;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaDocumento;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaRegContabile;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaScadenza;
        internal DevExpress.XtraBars.BarButtonItem barButtonUnitàDiMisura;
        internal DevExpress.XtraBars.BarButtonItem barButtonValute;
        internal DevExpress.XtraBars.BarButtonItem barButtonVarianti;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeOperazioniConScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeScadenzario;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeTrovaArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeTrovaCliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeTrovaDocumenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonVenditeTrovaScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonVettore;
        internal DevExpress.XtraBars.BarButtonItem barButtonZone;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemCambiaUtente;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemEsci;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemGestioneUtenti;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemModificaPassword;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemNuovaAzienda;
        internal DevExpress.XtraBars.BarSubItem barSubItemAgenti;
        internal DevExpress.XtraBars.BarSubItem barSubItemAziendaTabelle;
        internal DevExpress.XtraBars.BarSubItem barSubItemAziendaTrova;
        internal DevExpress.XtraBars.BarSubItem barSubItemFile;
        internal DevExpress.XtraBars.BarSubItem barSubItemGestioneAzienda;
        internal DevExpress.XtraBars.BarSubItem barSubItemIntra;
        internal DevExpress.XtraBars.BarSubItem barSubItemStampe;
        internal DevExpress.XtraBars.BarButtonItem barbuttonItemComuniItalia;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemContabilizzaFatture;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemTrovaDocumentoAcquisto;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemTrovaScadenzaAcquisti;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem3;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemCentriCostoProfitto;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemSchedeBeni;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemDefaultReportModelli;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemStampaDistintaVersamento;
        internal DevExpress.XtraBars.BarButtonItem barButtonProvisioningExecuteFromScratch;
        internal DevExpress.XtraBars.BarButtonItem barButtonOptionalUpgrades;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAssistenzaRemota;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemFornitori;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemArticoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemListini;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAnagraficaPercipiente;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemToolCampi;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemFatturaDiAcquisto;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemFattDifferitaAcquisto;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemDDTAcquisto;
        internal DevExpress.XtraBars.BarSubItem barSubItemGrafici;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAndamentoFatturato;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAndamentoOrdinato;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemVenditeDocGenerico;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAcquistiDocGenerico;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemVenLettSollecito;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemConLettSollecito;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAcquDistintaEffetti;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAcquElabStatistiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAcquRiepilogDoc;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemAcquSitCassa;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemCollegamentoVLGS;
        internal DevExpress.XtraBars.BarButtonItem barItemVenditeCollegamentoVLGC;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemCommercialista;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemSchedaServizi;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemClassSchedeServizi;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemApri;
        internal DevExpress.XtraBars.BarButtonItem barButtonImportVLGC;
        internal DevExpress.XtraBars.BarButtonItem barButtonImportVLFatt;
        internal DevExpress.XtraBars.BarButtonItem barButtonBolleInContoLavorazione;
        internal DevExpress.XtraBars.BarButtonItem barButtonNotaCreditoAcquisto;
        internal DevExpress.XtraBars.BarButtonItem barButtonUfficiIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonLettereIntento;
        internal DevExpress.XtraBars.BarButtonItem barButtonPlafond;
        internal DevExpress.XtraBars.BarButtonItem barButtonElencoModuli;
        internal DevExpress.XtraBars.BarButtonItem barButtonPickingList;
        internal DevExpress.XtraBars.BarButtonItem barButtonProgressiviNumerzioneRegistri;
        internal DevExpress.XtraBars.BarButtonItem barButtonFatturaAccontoAcquisto;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManagerMain;
        internal Lorbemex.OBRAZO.UI.DashboardContainerControl dashboardContainerControl;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiAspettiEsterioreArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiCategorieFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiCategorieMerceologiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiClassificazioniArticoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiElaborazioniStatisti;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiElementiProgressiviArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiLinguaDescrizioneArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiListini;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiMagazzini;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiMovimentoMagazzino;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiMovimentoProdottiFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiNomenclaturaCombinata;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiPartitarioArticoliClienti;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiRepartiFiscali;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiScadenzario;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiSconti;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiStampaEtichette;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiStampaTabulatiOrdini;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiTipologieProdotti;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiTrovaArticoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiTrovaDocumenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiTrovaFornitori;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiTrovaScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonAcquistiVarianti;
        internal DevExpress.XtraBars.BarButtonItem barButtonBollaMostraEFiere;
        internal DevExpress.XtraBars.BarButtonItem barButtonCategorieProviggione;
        internal DevExpress.XtraBars.BarButtonItem barButtonIteAcquistimUnitàDiMisura;
        internal DevExpress.XtraBars.BarButtonItem barButtonOrdineAFornitore;
        internal DevExpress.XtraBars.BarButtonItem barButtonRichiestaPreventivo;
        internal DevExpress.XtraBars.BarButtonItem barButtonStampaRegistroProdotti;
        internal DevExpress.XtraBars.BarButtonItem barButtonTestAlfio;
        internal DevExpress.XtraBars.BarButtonItem barButtonTestLuca;
        internal DevExpress.XtraBars.BarButtonItem barButtonTestMarcello;
        internal DevExpress.XtraBars.BarSubItem barSubItemAcquistiTabelle;
        internal DevExpress.XtraBars.BarSubItem barSubItemVenditeTabelle;
        internal DevExpress.XtraBars.BarButtonItem barButton_switchMenu;
        internal DevExpress.XtraBars.BarButtonItem barButtonPrinterConfig;
        internal DevExpress.XtraBars.BarButtonItem barButtonConfigRisorsehHardware;
        internal DevExpress.XtraBars.BarSubItem barSubItemUtilità;
        internal DevExpress.XtraBars.BarSubItem barSubItemControlliRicos;
        internal DevExpress.XtraBars.BarButtonItem barButtonControlloDateIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonControlloNumeroDocMancanti;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicostruzionProgArticolo;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicDatiIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicNumeroRegistrazione;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicNumProtIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicProgrContabili;
        internal DevExpress.XtraBars.BarButtonItem barButtonRicContiIndVers;
        internal DevExpress.XtraBars.BarSubItem barSubItemModelliReports;
        internal DevExpress.XtraBars.BarButtonItem barButtonDuplicazioneModelli;
        internal DevExpress.XtraBars.BarButtonItem barButtonImpExpModelliLayout;
        internal DevExpress.XtraBars.BarButtonItem barButtonPersonalizzaModelli;
        internal DevExpress.XtraBars.BarButtonItem barButtonPersonalizzaReport;
        internal DevExpress.XtraBars.BarSubItem barSubItemOperazioniPeriodiche;
        internal DevExpress.XtraBars.BarButtonItem barButtonAutorizzazioneCentriResp;
        internal DevExpress.XtraBars.BarButtonItem barButtonAggiornaCodConti;
        internal DevExpress.XtraBars.BarSubItem barSubItemContabilitàOrdinaria;
        internal DevExpress.XtraBars.BarButtonItem barButtonNumerazioneRegistri;
        internal DevExpress.XtraBars.BarButtonItem barButtonGiornaleContabilit;
        internal DevExpress.XtraBars.BarButtonItem barButtonLiquidazioneIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonRiepilogoIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegistriIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonOperazioniApertura;
        internal DevExpress.XtraBars.BarButtonItem barButtonOperazioniChiusura;
        internal DevExpress.XtraBars.BarSubItem barSubItemCentriResp;
        internal DevExpress.XtraBars.BarButtonItem barButtonElaborazioneCDR;
        internal DevExpress.XtraBars.BarButtonItem barButtonImpostaValutaAnagrafiche;
        internal DevExpress.XtraBars.BarSubItem barSubItemMenuFunzioniProcessi;
        internal DevExpress.XtraBars.BarButtonItem barButtonGestori;
        internal DevExpress.XtraBars.BarButtonItem barButtonAutocomposizioneFunzionalità;
        internal DevExpress.XtraBars.BarButtonItem barButtonPersonalizzazioneMenu;
        internal DevExpress.XtraBars.BarButtonItem barButtonTipiOggetto;
        internal DevExpress.XtraBars.BarSubItem barSubItemScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonOperazioniConScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonScadenzario;
        internal DevExpress.XtraBars.BarSubItem barSubItemContabilitàCompTerziTabelle;
        internal DevExpress.XtraBars.BarSubItem barSubItemContabilitàCespitiTabelle;
        internal DevExpress.XtraBars.BarSubItem barSubItemContabilitàTrova;
        internal DevExpress.XtraBars.BarSubItem barSubItemContabilitàTabelle;
        internal DevExpress.XtraBars.BarButtonItem barButtonVersRitenuteAcconto;
        internal DevExpress.XtraBars.BarButtonItem barButtonAltraFormaAssicurativa;
        internal DevExpress.XtraBars.BarButtonItem barButtonCatContributive;
        internal DevExpress.XtraBars.BarButtonItem barButtonCausaliContributo;
        internal DevExpress.XtraBars.BarButtonItem barButtonCausPagamento;
        internal DevExpress.XtraBars.BarButtonItem barButtonCodAttivitaINPS;
        internal DevExpress.XtraBars.BarButtonItem barButtonCodiciTributo;
        internal DevExpress.XtraBars.BarButtonItem barButtonEntiPrevidenziali;
        internal DevExpress.XtraBars.BarButtonItem barButtonSediPrevidenziali;
        internal DevExpress.XtraBars.BarButtonItem barButtonCompensazioneIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonCreditiIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonCausaliContabili;
        internal DevExpress.XtraBars.BarButtonItem barButtonCentriDiCostoProfitti;
        internal DevExpress.XtraBars.BarButtonItem barButtonReparto;
        internal DevExpress.XtraBars.BarButtonItem barButtonProcessiProduttivi;
        internal DevExpress.XtraBars.BarButtonItem barButtonSchedeBeni;
        internal DevExpress.XtraBars.BarButtonItem barButtonRegistroCespiti;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaCliente;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaFornitore;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaRegistrazioniContabili;
        internal DevExpress.XtraBars.BarButtonItem barButtonTrovaScadenze;
        internal DevExpress.XtraBars.BarButtonItem barButtonDatiLiquidazioneIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonRisLiquidazioneIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonCoffAmmortamenti;
        internal DevExpress.XtraBars.BarButtonItem barButtonPersonalizzazioneConti;
        internal DevExpress.XtraBars.BarButtonItem barButtonConfigUtentiGruppi;
        internal DevExpress.XtraBars.BarButtonItem barButtonAbout;
        internal DevExpress.XtraBars.BarButtonItem barButtonCambiaFiliale;
        internal DevExpress.XtraBars.BarButtonItem barButtonCambioUtente;
        internal DevExpress.XtraBars.BarButtonItem barButtonSwitchMenu;
        internal DevExpress.XtraBars.BarButtonItem barButtonDashboardRefresh;
        internal DevExpress.XtraBars.BarButtonItem barButtonPrinterConf;
        internal DevExpress.XtraBars.BarSubItem mnuAcquisti;
        internal DevExpress.XtraBars.BarSubItem mnuAiuto;
        internal DevExpress.XtraBars.BarSubItem mnuAnalisi;
        internal DevExpress.XtraBars.BarSubItem mnuAzienda;
        internal DevExpress.XtraBars.BarSubItem mnuVisualizza;
        internal DevExpress.XtraBars.BarSubItem mnuContabilità;
        internal DevExpress.XtraBars.BarSubItem mnuFile;
        internal DevExpress.XtraBars.BarSubItem mnuStrumenti;
        internal DevExpress.XtraBars.BarSubItem mnuVendite;
        internal DevExpress.XtraBars.BarButtonItem barButtonImportExport;
        internal DevExpress.XtraBars.BarSubItem barSubItemCespiti;
        internal DevExpress.XtraBars.BarSubItem barSubItemCompensiATerzi;
        internal DevExpress.XtraBars.BarSubItem barSubItemVenditeNuovoDocumento;
        private DevExpress.XtraBars.BarSubItem barSubItemVenditeAttività;
        internal DevExpress.XtraBars.BarSubItem barSubItemVenditeTrova;
        internal DevExpress.XtraBars.BarStaticItem barStaticItemApriFiliale;
        internal DevExpress.XtraBars.BarSubItem barSubItemAcquistiNuovoDocumento;
        internal DevExpress.XtraBars.BarSubItem barSubItemAcquistiAttività;
        internal DevExpress.XtraBars.BarSubItem barSubItemAcquistiTrova;
        internal DevExpress.XtraBars.BarButtonItem barButtonMigrazioneGammaAlyante;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemMigrazioneReviso;
        internal DevExpress.XtraBars.BarButtonItem barButtonGruppiEquivalenzaArticoli;
        internal DevExpress.XtraBars.BarButtonItem barButtonBollePerResiAFornitore;
        internal DevExpress.Utils.ToolTipController toolTipController1;
        internal DevExpress.XtraEditors.GroupControl groupFindContainer;
        internal System.Windows.Forms.Panel panelFindContainerAutoScroll;
        internal DevExpress.XtraEditors.GroupControl groupHomeContainer;
        internal System.Windows.Forms.Panel panelHomeContainerAutoScroll;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        internal DevExpress.XtraEditors.HyperLinkEdit linkEditSwitchView;
        private DevExpress.XtraLayout.LayoutControl layoutControlMainForm;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavBar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGrouprRight;
        internal DevExpress.XtraLayout.LayoutControlItem layoutControlItemDashboardContainer;
        internal DevExpress.XtraLayout.LayoutControlItem layoutControlItemFindContainer;
        internal DevExpress.XtraLayout.LayoutControlItem layoutControlItemHomeContainer;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelGlobal;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemTustenaCRM;
        internal DevExpress.XtraBars.BarButtonItem barButtonConservazione;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemDispositivoDiFirma;
        private System.ComponentModel.BackgroundWorker backgroundWorkerChannel;
        private System.Windows.Forms.Timer timerChannel;
        private Controls.NotifyUnreadFeedComponent notifyUnreadFeedComponent;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemDorriNexAttivo;
        internal DevExpress.XtraBars.BarButtonItem barButtonItemDorriNexPassivo;
        internal DevExpress.XtraBars.BarButtonItem barButtonComunicazioneIVA;
        internal DevExpress.XtraBars.BarButtonItem barButtonComunicazioneDatiFatture;
        internal DevExpress.XtraBars.BarButtonItem barButtonTitoli;
        private DevExpress.XtraBars.PopupMenu popupMenuNotifyFeed;
    }
}
