#region using directives

using System.Collections.Generic;
using Lorbemex.UI.Kickstart;
using Lorbemex.OBRAZO.Legacy;
using System.Windows.Forms;
using Spring.Context;
using Spring.Context.Support;
using DevExpress.XtraBars;
using TalviTra.Scheduler;

#endregion

namespace TalviTra
{
	public partial class MainForm : KickstartMainForm, ISchedulerWindow
	{
#if GESTIONE_DOCUMENTI
        // Ricevitori non collegati a nessuna voce: chiamano la gestione documenti
        // (Session.GlobalSession, TipoDocumentoStandard, Lorbemex.OBRAZO.UI.Shortcut,
        // ApplicationResourcesManager, CQuavitiaTabButtonManager) che non fa parte della suite,
        // quindi restano fuori dalla compilazione.
        #region receivers
		#region Aggiungere qui in nuovi receiver

		// Menù Home vendite
		private void OnNewDocumentFatturaImmediata(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.FatturaImmediata);
		}

		private void OnNewDocumentFatturaAccompagnatoria(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.FatturaAccompagnatoria);
		}

		private void OnNewDocumentFatturaAccompagnatriceDiff(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.FatturaDifferita);
		}

		private void OnNewAfterSalesInvoice(object sender, ItemClickEventArgs e)
		{
            TipoDocumentoStandard tdvShortcut = (TipoDocumentoStandard)Session.GlobalSession.ShortcutManager.getDettagliShortcut(Lorbemex.OBRAZO.UI.Shortcut.RES_TIPO_DOCUMENTO_FATTURADIFFERITA, Lorbemex.OBRAZO.UI.Shortcut.STR_DEFAULT).ValoreShortcut;
            // Rewrites the shortcut only when it holds another type. Nothing here restores it, so
            // it stays FatturaAccompagnatoriaDifferita after this entry is used.
            if (tdvShortcut != TipoDocumentoStandard.FatturaAccompagnatoriaDifferita)
            {
                Session.GlobalSession.ApplyValueToShortcut(Lorbemex.OBRAZO.UI.Shortcut.RES_TIPO_DOCUMENTO_FATTURADIFFERITA, TipoDocumentoStandard.FatturaAccompagnatoriaDifferita);
            }
			// Opens the same type as OnNewDocumentFatturaAccompagnatriceDiff; the shortcut set
			// above is the only difference between the two handlers.
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.FatturaDifferita);
		}

		private void OnNewDocumentFattureRiepilogative(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.FattureRiepilogativeSE);
		}

		private void OnNoteCredito(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.CreditNoteS);
		}

		private void OnCorrispettivi(object sender, ItemClickEventArgs e)
		{
			Session.GlobalSession.NewDocument(TipoDocumentoStandard.Corrispettivi);
		}

		#endregion
		#endregion
        //Gestione Tab button al posto di Enter
        private static void GestioneTabButtonAlPosDiEnter()
        {
            var resources = ApplicationResourcesManager.GetInstance().GetResource<string>(ApplicationResourcesManager.ResourceGroups.KickstartResources, "TabPremendoEnter");
            // The match is exact and case-sensitive: "true", "TRUE" or a missing value leaves
            // Enter unchanged.
            if (resources == "True") CQuavitiaTabButtonManager.GetIstance().setFormTabButton();
        }
#endif

        /// <summary>
        /// Task buttons route through barButtonTask_ItemClick and Trova items through
        /// barButtonTrova_ItemClick. A new item needs an Id unused in the bar manager.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.barButtonItemVenLettSollecito.Tag = "68BDE123-0B43-46f3-8FC6-523FAC7D6852";
            this.barButtonItemVenLettSollecito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonElaboraCMPMensile
            // 
            this.barButtonElaboraCMPMensile.Caption = "Elabora CMP mensile";
            this.barButtonElaboraCMPMensile.Id = 120;
            this.barButtonElaboraCMPMensile.Name = "barButtonElaboraCMPMensile";
            this.barButtonElaboraCMPMensile.Tag = "E03EFB74-C39D-4C10-8448-9F23D6847B4C";
            this.barButtonElaboraCMPMensile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonMovimentoMagazzinoGenerico
            // 
            this.barButtonMovimentoMagazzinoGenerico.Caption = "Movimento di magazzino generico";
            this.barButtonMovimentoMagazzinoGenerico.Id = 123;
            this.barButtonMovimentoMagazzinoGenerico.Name = "barButtonMovimentoMagazzinoGenerico";
            this.barButtonMovimentoMagazzinoGenerico.Tag = "368AD41B-87E1-4F1E-98B4-20C4C875A840";
            this.barButtonMovimentoMagazzinoGenerico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonPartitarioArticoliClientiFornitori
            // 
            this.barButtonPartitarioArticoliClientiFornitori.Caption = "Partitario articoli e clienti/fornitori";
            this.barButtonPartitarioArticoliClientiFornitori.Id = 124;
            this.barButtonPartitarioArticoliClientiFornitori.Name = "barButtonPartitarioArticoliClientiFornitori";
            this.barButtonPartitarioArticoliClientiFornitori.Tag = "B250B0EA-48BB-43DF-A77C-965973D6AB35";
            this.barButtonPartitarioArticoliClientiFornitori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonInventarioDiMagazzino
            // 
            this.barButtonInventarioDiMagazzino.Caption = "Inventario di magazzino";
            this.barButtonInventarioDiMagazzino.Id = 133;
            this.barButtonInventarioDiMagazzino.Name = "barButtonInventarioDiMagazzino";
            this.barButtonInventarioDiMagazzino.Tag = "7D1B3E53-0B9B-4D29-BE10-EBB5932DD3EA";
            this.barButtonInventarioDiMagazzino.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonMagazzinoFiscale
            // 
            this.barButtonMagazzinoFiscale.Caption = "Magazzino fiscale";
            this.barButtonMagazzinoFiscale.Id = 134;
            this.barButtonMagazzinoFiscale.Name = "barButtonMagazzinoFiscale";
            this.barButtonMagazzinoFiscale.Tag = "4219B621-13A9-4CD1-AEF7-264EAE94115B";
            this.barButtonMagazzinoFiscale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonMovimentiProdottiFiscali
            // 
            this.barButtonMovimentiProdottiFiscali.Caption = "Movimento di prodotti fiscali";
            this.barButtonMovimentiProdottiFiscali.Id = 135;
            this.barButtonMovimentiProdottiFiscali.Name = "barButtonMovimentiProdottiFiscali";
            this.barButtonMovimentiProdottiFiscali.Tag = "A2FC573D-ECF1-4BF9-9C6C-24134A251FA7";
            this.barButtonMovimentiProdottiFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonElaborazioniStatistiche
            // 
            this.barButtonElaborazioniStatistiche.Caption = "Elaborazione statistiche";
            this.barButtonElaborazioniStatistiche.Id = 136;
            this.barButtonElaborazioniStatistiche.Name = "barButtonElaborazioniStatistiche";
            this.barButtonElaborazioniStatistiche.Tag = "41533C7E-63AB-4131-B8AC-73EA675422EB";
            this.barButtonElaborazioniStatistiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRiepilogoDocumenti
            // 
            this.barButtonRiepilogoDocumenti.Caption = "Riepilogo documenti";
            this.barButtonRiepilogoDocumenti.Id = 137;
            this.barButtonRiepilogoDocumenti.Name = "barButtonRiepilogoDocumenti";
            this.barButtonRiepilogoDocumenti.Tag = "658A6916-4146-4C26-862C-49C69BBEE329";
            this.barButtonRiepilogoDocumenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonStampaTabulatiOrdini
            // 
            this.barButtonStampaTabulatiOrdini.Caption = "Stampa tabulati ordini";
            this.barButtonStampaTabulatiOrdini.Id = 138;
            this.barButtonStampaTabulatiOrdini.Name = "barButtonStampaTabulatiOrdini";
            this.barButtonStampaTabulatiOrdini.Tag = "FC972BBD-627D-4CF1-94F6-EF73B7F9CCD3";
            this.barButtonStampaTabulatiOrdini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonStampaSituazioneCassa
            // 
            this.barButtonStampaSituazioneCassa.Caption = "Stampa situazione di cassa";
            this.barButtonStampaSituazioneCassa.Id = 139;
            this.barButtonStampaSituazioneCassa.Name = "barButtonStampaSituazioneCassa";
            this.barButtonStampaSituazioneCassa.Tag = "F807E7A8-F65C-4574-9428-EB8D2BBF55DB";
            this.barButtonStampaSituazioneCassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonStampaEtichette
            // 
            this.barButtonStampaEtichette.Caption = "Stampa etichette";
            this.barButtonStampaEtichette.Id = 141;
            this.barButtonStampaEtichette.Name = "barButtonStampaEtichette";
            this.barButtonStampaEtichette.Tag = "B5A336C7-3678-4A16-BCAE-A09C01EC9D2A";
            this.barButtonStampaEtichette.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonStampRegistroProdottiFiscali
            // 
            this.barButtonStampRegistroProdottiFiscali.Caption = "Stampa registro prodotti fiscali";
            this.barButtonStampRegistroProdottiFiscali.Id = 142;
            this.barButtonStampRegistroProdottiFiscali.Name = "barButtonStampRegistroProdottiFiscali";
            this.barButtonStampRegistroProdottiFiscali.Tag = "A8510FF2-C00C-4D69-83CB-F9FD0CD21335";
            this.barButtonStampRegistroProdottiFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barItemVenditeCollegamentoVLGC
            // 
            this.barItemVenditeCollegamentoVLGC.Caption = "Il mio commercialista";
            this.barItemVenditeCollegamentoVLGC.Id = 397;
            this.barItemVenditeCollegamentoVLGC.Name = "barItemVenditeCollegamentoVLGC";
            this.barItemVenditeCollegamentoVLGC.Tag = "477F0EF3-D8E4-4052-AD48-C6110D180D35";
            this.barItemVenditeCollegamentoVLGC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonClienti
            // 
            this.barButtonClienti.Caption = "Anagrafica Clienti";
            this.barButtonClienti.Id = 125;
            this.barButtonClienti.Name = "barButtonClienti";
            this.barButtonClienti.Tag = "71782137-B008-47F4-BA18-5E1821799899";
            this.barButtonClienti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonArticoli
            // 
            this.barButtonArticoli.Caption = "Articoli";
            this.barButtonArticoli.Id = 126;
            this.barButtonArticoli.Name = "barButtonArticoli";
            this.barButtonArticoli.Tag = "C60BB647-6B68-4DB4-B0B7-7EF099A7D5A8";
            this.barButtonArticoli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonListini
            // 
            this.barButtonListini.Caption = "Listini";
            this.barButtonListini.Id = 127;
            this.barButtonListini.Name = "barButtonListini";
            this.barButtonListini.Tag = "0C2F4B79-4B3D-4379-BFC1-6BB4478EBD09";
            this.barButtonListini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemAgenti
            // 
            this.barSubItemAgenti.Caption = "Agenti";
            this.barSubItemAgenti.Id = 145;
            this.barSubItemAgenti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonAnagraficaAgenti, "Anagrafica Agenti"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonElaborazioniProvvigioni, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreaProvvigioni),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMovimentiDiProvvigione),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRegoleCalcoloProvvigioni)});
            this.barSubItemAgenti.Name = "barSubItemAgenti";
            // 
            // barButtonAnagraficaAgenti
            // 
            this.barButtonAnagraficaAgenti.Caption = "Agenti";
            this.barButtonAnagraficaAgenti.Id = 128;
            this.barButtonAnagraficaAgenti.Name = "barButtonAnagraficaAgenti";
            this.barButtonAnagraficaAgenti.Tag = "D90545A1-6619-428A-9A65-4895D27E944B";
            this.barButtonAnagraficaAgenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonElaborazioniProvvigioni
            // 
            this.barButtonElaborazioniProvvigioni.Caption = "Elaborazione provvigioni";
            this.barButtonElaborazioniProvvigioni.Id = 143;
            this.barButtonElaborazioniProvvigioni.Name = "barButtonElaborazioniProvvigioni";
            this.barButtonElaborazioniProvvigioni.Tag = "A36EA69E-1AA1-4C4A-A3BA-CAA176220561";
            this.barButtonElaborazioniProvvigioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCreaProvvigioni
            // 
            this.barButtonCreaProvvigioni.Caption = "Crea provvigioni ";
            this.barButtonCreaProvvigioni.Id = 144;
            this.barButtonCreaProvvigioni.Name = "barButtonCreaProvvigioni";
            this.barButtonCreaProvvigioni.Tag = "CFA6AF1D-3298-41E5-8873-09056DB95702";
            this.barButtonCreaProvvigioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonMovimentiDiProvvigione
            // 
            this.barButtonMovimentiDiProvvigione.Caption = "Movimenti di provvigione ";
            this.barButtonMovimentiDiProvvigione.Id = 148;
            this.barButtonMovimentiDiProvvigione.Name = "barButtonMovimentiDiProvvigione";
            this.barButtonMovimentiDiProvvigione.Tag = "C95B4BBA-E8AE-471D-BD41-EC1CF6B3FA70";
            this.barButtonMovimentiDiProvvigione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRegoleCalcoloProvvigioni
            // 
            this.barButtonRegoleCalcoloProvvigioni.Caption = "Regole di calcolo provvigioni";
            this.barButtonRegoleCalcoloProvvigioni.Id = 147;
            this.barButtonRegoleCalcoloProvvigioni.Name = "barButtonRegoleCalcoloProvvigioni";
            this.barButtonRegoleCalcoloProvvigioni.Tag = "77772AFE-986B-4D83-BBC6-8F20637DB3D0";
            this.barButtonRegoleCalcoloProvvigioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemIntra
            // 
            this.barSubItemIntra.Caption = "Intra";
            this.barSubItemIntra.Id = 146;
            this.barSubItemIntra.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonGestioneIntraStat, "Movimenti", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonDocumentiIntrastat, "Genera da documenti", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonModelliSupportoMagnetico),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProgressiviElenchi)});
            this.barSubItemIntra.Name = "barSubItemIntra";
            // 
            // barButtonGestioneIntraStat
            // 
            this.barButtonGestioneIntraStat.Caption = "Gestione Intrastat";
            this.barButtonGestioneIntraStat.Id = 150;
            this.barButtonGestioneIntraStat.Name = "barButtonGestioneIntraStat";
            this.barButtonGestioneIntraStat.Tag = "0EEE840C-6FA5-48F2-A28D-CDC7CB04C5F7";
            this.barButtonGestioneIntraStat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDocumentiIntrastat
            // 
            this.barButtonDocumentiIntrastat.Caption = "Documenti in Intrastat";
            this.barButtonDocumentiIntrastat.Id = 149;
            this.barButtonDocumentiIntrastat.Name = "barButtonDocumentiIntrastat";
            this.barButtonDocumentiIntrastat.Tag = "9C07575D-0BEF-4316-897C-0FE66E553936";
            this.barButtonDocumentiIntrastat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonModelliSupportoMagnetico
            // 
            this.barButtonModelliSupportoMagnetico.Caption = "Modelli e supporto magnetico";
            this.barButtonModelliSupportoMagnetico.Id = 151;
            this.barButtonModelliSupportoMagnetico.Name = "barButtonModelliSupportoMagnetico";
            this.barButtonModelliSupportoMagnetico.Tag = "97ABB88C-4EDF-4B8E-AEA9-FF40D546FEBD";
            this.barButtonModelliSupportoMagnetico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonProgressiviElenchi
            // 
            this.barButtonProgressiviElenchi.Caption = "Progressivi elenchi";
            this.barButtonProgressiviElenchi.Id = 152;
            this.barButtonProgressiviElenchi.Name = "barButtonProgressiviElenchi";
            this.barButtonProgressiviElenchi.Tag = "908F0C00-0031-4DF6-B38C-DC8F6BE96C17";
            this.barButtonProgressiviElenchi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemVenditeTabelle
            // 
            this.barSubItemVenditeTabelle.Caption = "Tabelle";
            this.barSubItemVenditeTabelle.Id = 130;
            this.barSubItemVenditeTabelle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAspettiEsterioreArticolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCategorieFiscali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCategorieMerceologiche),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCategorieProvvigion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCausaliMovimentiMagazzino),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClassificazioneArticolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClassSchedeServizi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDescrizioniAggiuntive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonElementiProgressiviArticolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGruppiEquivalenzaArticolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLinguaDescrizioneArticolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMagazzini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNomenclaturaCombinata),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRepartiFiscali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSconti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipoPrioritaOrdine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipologieProdotti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUnitàDiMisura),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVarianti)});
            this.barSubItemVenditeTabelle.Name = "barSubItemVenditeTabelle";
            // 
            // barButtonAspettiEsterioreArticolo
            // 
            this.barButtonAspettiEsterioreArticolo.Caption = "Aspetti esteriore articolo";
            this.barButtonAspettiEsterioreArticolo.Id = 153;
            this.barButtonAspettiEsterioreArticolo.Name = "barButtonAspettiEsterioreArticolo";
            this.barButtonAspettiEsterioreArticolo.Tag = "0D0F2A20-E237-48C4-AA3A-3C67CF36523A";
            this.barButtonAspettiEsterioreArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCategorieFiscali
            // 
            this.barButtonCategorieFiscali.Caption = "Categorie fiscali";
            this.barButtonCategorieFiscali.Id = 154;
            this.barButtonCategorieFiscali.Name = "barButtonCategorieFiscali";
            this.barButtonCategorieFiscali.Tag = "1200A059-FC32-4E0B-B702-84AF1C9284A6";
            this.barButtonCategorieFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCategorieMerceologiche
            // 
            this.barButtonCategorieMerceologiche.Caption = "Categorie merceologiche";
            this.barButtonCategorieMerceologiche.Id = 155;
            this.barButtonCategorieMerceologiche.Name = "barButtonCategorieMerceologiche";
            this.barButtonCategorieMerceologiche.Tag = "278693CA-DFD3-49C1-999A-32EA5BC937AF";
            this.barButtonCategorieMerceologiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCategorieProvvigion
            // 
            this.barButtonCategorieProvvigion.Caption = "Categorie provvigione";
            this.barButtonCategorieProvvigion.Id = 156;
            this.barButtonCategorieProvvigion.Name = "barButtonCategorieProvvigion";
            this.barButtonCategorieProvvigion.Tag = "40C89442-FF96-42FC-B648-3C615BF99ED6";
            this.barButtonCategorieProvvigion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCausaliMovimentiMagazzino
            // 
            this.barButtonCausaliMovimentiMagazzino.Caption = "Causali movimenti di magazzino";
            this.barButtonCausaliMovimentiMagazzino.Id = 157;
            this.barButtonCausaliMovimentiMagazzino.Name = "barButtonCausaliMovimentiMagazzino";
            this.barButtonCausaliMovimentiMagazzino.Tag = "CBF54821-921F-4DDE-BDCE-417708661DA6";
            this.barButtonCausaliMovimentiMagazzino.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonClassificazioneArticolo
            // 
            this.barButtonClassificazioneArticolo.Caption = "Classificazioni articolo";
            this.barButtonClassificazioneArticolo.Id = 158;
            this.barButtonClassificazioneArticolo.Name = "barButtonClassificazioneArticolo";
            this.barButtonClassificazioneArticolo.Tag = "FB444158-0376-4F84-BFCC-1CCADC7F9822";
            this.barButtonClassificazioneArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemClassSchedeServizi
            // 
            this.barButtonItemClassSchedeServizi.Caption = "Classificazione schede servizi";
            this.barButtonItemClassSchedeServizi.CloseSubMenuOnClick = false;
            this.barButtonItemClassSchedeServizi.Id = 402;
            this.barButtonItemClassSchedeServizi.Name = "barButtonItemClassSchedeServizi";
            this.barButtonItemClassSchedeServizi.Tag = "349A9E35-08F7-4f3b-ABEA-BAD80D08FF23";
            this.barButtonItemClassSchedeServizi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDescrizioniAggiuntive
            // 
            this.barButtonDescrizioniAggiuntive.Caption = "Descrizioni aggiuntive";
            this.barButtonDescrizioniAggiuntive.Id = 343;
            this.barButtonDescrizioniAggiuntive.Name = "barButtonDescrizioniAggiuntive";
            this.barButtonDescrizioniAggiuntive.Tag = "FC8AB244-C81F-4D5E-BDF1-7EA39EF7E515";
            this.barButtonDescrizioniAggiuntive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonElementiProgressiviArticolo
            // 
            this.barButtonElementiProgressiviArticolo.Caption = "Elementi progressivi articolo";
            this.barButtonElementiProgressiviArticolo.Id = 159;
            this.barButtonElementiProgressiviArticolo.Name = "barButtonElementiProgressiviArticolo";
            this.barButtonElementiProgressiviArticolo.Tag = "4F2BCDDC-5ADD-482F-8E2D-9C92C615E1B1";
            this.barButtonElementiProgressiviArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonGruppiEquivalenzaArticolo
            // 
            this.barButtonGruppiEquivalenzaArticolo.Caption = "Gruppi equivalenza articolo";
            this.barButtonGruppiEquivalenzaArticolo.Id = 160;
            this.barButtonGruppiEquivalenzaArticolo.Name = "barButtonGruppiEquivalenzaArticolo";
            this.barButtonGruppiEquivalenzaArticolo.Tag = "67D1808C-A716-4713-AE9D-5A58E8195D6C";
            this.barButtonGruppiEquivalenzaArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonLinguaDescrizioneArticolo
            // 
            this.barButtonLinguaDescrizioneArticolo.Caption = "Lingua descrizione articolo";
            this.barButtonLinguaDescrizioneArticolo.Id = 161;
            this.barButtonLinguaDescrizioneArticolo.Name = "barButtonLinguaDescrizioneArticolo";
            this.barButtonLinguaDescrizioneArticolo.Tag = "3AEC381C-734C-4BA3-BEBB-704B09EAB1DB";
            this.barButtonLinguaDescrizioneArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonMagazzini
            // 
            this.barButtonMagazzini.Caption = "Magazzini";
            this.barButtonMagazzini.Id = 122;
            this.barButtonMagazzini.Name = "barButtonMagazzini";
            this.barButtonMagazzini.Tag = "AD4C9E96-82CB-48D1-9DB0-B663622A72AC";
            this.barButtonMagazzini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonNomenclaturaCombinata
            // 
            this.barButtonNomenclaturaCombinata.Caption = "Nomenclatura combinata";
            this.barButtonNomenclaturaCombinata.Id = 162;
            this.barButtonNomenclaturaCombinata.Name = "barButtonNomenclaturaCombinata";
            this.barButtonNomenclaturaCombinata.Tag = "B4062803-C495-4A45-96C0-C80DCB3CAA86";
            this.barButtonNomenclaturaCombinata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRepartiFiscali
            // 
            this.barButtonRepartiFiscali.Caption = "Reparti fiscali";
            this.barButtonRepartiFiscali.Id = 163;
            this.barButtonRepartiFiscali.Name = "barButtonRepartiFiscali";
            this.barButtonRepartiFiscali.Tag = "DA89086C-62C3-45FE-BB65-F172591D9B3E";
            this.barButtonRepartiFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonSconti
            // 
            this.barButtonSconti.Caption = "Sconti";
            this.barButtonSconti.Id = 164;
            this.barButtonSconti.Name = "barButtonSconti";
            this.barButtonSconti.Tag = "4AAC63F1-E128-4E54-9C97-0BD2B021DFE7";
            this.barButtonSconti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoPrioritaOrdine
            // 
            this.barButtonTipoPrioritaOrdine.Caption = "Tipo priorità ordine";
            this.barButtonTipoPrioritaOrdine.Id = 414;
            this.barButtonTipoPrioritaOrdine.Name = "barButtonTipoPrioritaOrdine";
            this.barButtonTipoPrioritaOrdine.Tag = "3612A2DD-4A1C-4731-AEEB-C5464B36FDF1";
            this.barButtonTipoPrioritaOrdine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipologieProdotti
            // 
            this.barButtonTipologieProdotti.Caption = "Tipologie prodotti";
            this.barButtonTipologieProdotti.Id = 165;
            this.barButtonTipologieProdotti.Name = "barButtonTipologieProdotti";
            this.barButtonTipologieProdotti.Tag = "A607FF82-159E-413E-8798-ED72269A1496";
            this.barButtonTipologieProdotti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonUnitàDiMisura
            // 
            this.barButtonUnitàDiMisura.Caption = "Unità di misura";
            this.barButtonUnitàDiMisura.Id = 166;
            this.barButtonUnitàDiMisura.Name = "barButtonUnitàDiMisura";
            this.barButtonUnitàDiMisura.Tag = "D576BC5F-9DA4-4327-A03B-429FB56F9E0F";
            this.barButtonUnitàDiMisura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonVarianti
            // 
            this.barButtonVarianti.Caption = "Varianti";
            this.barButtonVarianti.Id = 167;
            this.barButtonVarianti.Name = "barButtonVarianti";
            this.barButtonVarianti.Tag = "115A83E1-FE08-4A6D-B12B-B5D503AD9156";
            this.barButtonVarianti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemVenditeTrova
            // 
            this.barSubItemVenditeTrova.Caption = "Trova";
            this.barSubItemVenditeTrova.Id = 132;
            this.barSubItemVenditeTrova.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeTrovaDocumenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeTrovaScadenze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeTrovaCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeTrovaArticolo)});
            this.barSubItemVenditeTrova.Name = "barSubItemVenditeTrova";
            // 
            // barButtonVenditeTrovaDocumenti
            // 
            this.barButtonVenditeTrovaDocumenti.Caption = "Documenti ";
            this.barButtonVenditeTrovaDocumenti.Id = 168;
            this.barButtonVenditeTrovaDocumenti.Name = "barButtonVenditeTrovaDocumenti";
            this.barButtonVenditeTrovaDocumenti.Tag = "72C0B7F2-C7EB-4128-83C7-75D65990E47C";
            this.barButtonVenditeTrovaDocumenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonVenditeTrovaScadenze
            // 
            this.barButtonVenditeTrovaScadenze.Caption = "Scadenze";
            this.barButtonVenditeTrovaScadenze.Id = 169;
            this.barButtonVenditeTrovaScadenze.Name = "barButtonVenditeTrovaScadenze";
            this.barButtonVenditeTrovaScadenze.Tag = "7805CA39-095C-42E2-8C05-FE53E55C5E12";
            this.barButtonVenditeTrovaScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonVenditeTrovaCliente
            // 
            this.barButtonVenditeTrovaCliente.Caption = "Clienti";
            this.barButtonVenditeTrovaCliente.Id = 170;
            this.barButtonVenditeTrovaCliente.Name = "barButtonVenditeTrovaCliente";
            this.barButtonVenditeTrovaCliente.Tag = "802A8BDA-DDEB-405C-B220-491EB70624E3";
            this.barButtonVenditeTrovaCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonVenditeTrovaArticolo
            // 
            this.barButtonVenditeTrovaArticolo.Caption = "Articoli";
            this.barButtonVenditeTrovaArticolo.Id = 171;
            this.barButtonVenditeTrovaArticolo.Name = "barButtonVenditeTrovaArticolo";
            this.barButtonVenditeTrovaArticolo.Tag = "A0CD7E44-5AE6-4178-B9FD-62CBE6AE6190";
            this.barButtonVenditeTrovaArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // mnuAcquisti
            // 
            this.mnuAcquisti.Caption = "Ac&quisti";
            this.mnuAcquisti.Id = 5;
            this.mnuAcquisti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHomeAcquisti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAcquistiNuovoDocumento, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAcquistiAttività),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCollegamentoVLGS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFornitori, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArticoli),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemListini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAcquistiTabelle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAcquistiTrova, true)});
            this.mnuAcquisti.Name = "mnuAcquisti";
            // 
            // barButtonHomeAcquisti
            // 
            this.barButtonHomeAcquisti.Caption = "Home acquisti";
            this.barButtonHomeAcquisti.Id = 42;
            this.barButtonHomeAcquisti.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.barButtonHomeAcquisti.Name = "barButtonHomeAcquisti";
            this.barButtonHomeAcquisti.Tag = "90A417E4-68C0-4178-893A-CC1246B6CA79";
            this.barButtonHomeAcquisti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHome_ItemClick);
            // 
            // barSubItemAcquistiNuovoDocumento
            // 
            this.barSubItemAcquistiNuovoDocumento.Caption = "Nuovo documento";
            this.barSubItemAcquistiNuovoDocumento.Id = 173;
            this.barSubItemAcquistiNuovoDocumento.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonRichiestaPreventivo, "Richiesta preventivo"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonOrdineAFornitore, "Ordine"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDDTAcquisto, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonBollePerResiAFornitore, "D.d.t. per reso"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBolleInContoLavorazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFatturaDiAcquisto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFattDifferitaAcquisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFatturaAccontoAcquisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNotaCreditoAcquisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcquistiDocGenerico)});
            this.barSubItemAcquistiNuovoDocumento.Name = "barSubItemAcquistiNuovoDocumento";
            // 
            // barButtonRichiestaPreventivo
            // 
            this.barButtonRichiestaPreventivo.Caption = "Richiesta preventivo a fornitore...";
            this.barButtonRichiestaPreventivo.Id = 174;
            this.barButtonRichiestaPreventivo.Name = "barButtonRichiestaPreventivo";
            this.barButtonRichiestaPreventivo.Tag = "DDAA3C1B-351D-4B3D-8C01-A9C46A481E2B";
            this.barButtonRichiestaPreventivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonOrdineAFornitore
            // 
            this.barButtonOrdineAFornitore.Caption = "Ordine a fornitore";
            this.barButtonOrdineAFornitore.Id = 175;
            this.barButtonOrdineAFornitore.Name = "barButtonOrdineAFornitore";
            this.barButtonOrdineAFornitore.Tag = "FA5141DF-F34A-475F-BDEC-4C1B0E984AC6";
            this.barButtonOrdineAFornitore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemDDTAcquisto
            // 
            this.barButtonItemDDTAcquisto.Caption = "D.d.t. di acquisto";
            this.barButtonItemDDTAcquisto.Id = 381;
            this.barButtonItemDDTAcquisto.Name = "barButtonItemDDTAcquisto";
            this.barButtonItemDDTAcquisto.Tag = "831674a5-0279-46c2-94f3-c1a730d8f2e7";
            this.barButtonItemDDTAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBollePerResiAFornitore
            // 
            this.barButtonBollePerResiAFornitore.Caption = "D.d.t. per resi a fornitore";
            this.barButtonBollePerResiAFornitore.Id = 176;
            this.barButtonBollePerResiAFornitore.Name = "barButtonBollePerResiAFornitore";
            this.barButtonBollePerResiAFornitore.Tag = "DAEC60C1-DD8C-4A80-BE12-7BA0E8845330";
            this.barButtonBollePerResiAFornitore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBolleInContoLavorazione
            // 
            this.barButtonBolleInContoLavorazione.Caption = "D.d.t. in c/lavorazione";
            this.barButtonBolleInContoLavorazione.Id = 406;
            this.barButtonBolleInContoLavorazione.Name = "barButtonBolleInContoLavorazione";
            this.barButtonBolleInContoLavorazione.Tag = "D6395D1D-BE94-40f4-9074-E7536924D664";
            this.barButtonBolleInContoLavorazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemFatturaDiAcquisto
            // 
            this.barButtonItemFatturaDiAcquisto.Caption = "Fattura di acquisto";
            this.barButtonItemFatturaDiAcquisto.Id = 379;
            this.barButtonItemFatturaDiAcquisto.Name = "barButtonItemFatturaDiAcquisto";
            this.barButtonItemFatturaDiAcquisto.Tag = "273582F8-9819-4424-9BE9-CEE1464F911F";
            this.barButtonItemFatturaDiAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemFattDifferitaAcquisto
            // 
            this.barButtonItemFattDifferitaAcquisto.Caption = "Fattura differita di acquisto";
            this.barButtonItemFattDifferitaAcquisto.Id = 380;
            this.barButtonItemFattDifferitaAcquisto.Name = "barButtonItemFattDifferitaAcquisto";
            this.barButtonItemFattDifferitaAcquisto.Tag = "6A69102D-A076-457d-A578-52C9D7156522";
            this.barButtonItemFattDifferitaAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonFatturaAccontoAcquisto
            // 
            this.barButtonFatturaAccontoAcquisto.Caption = "Fattura di acconto";
            this.barButtonFatturaAccontoAcquisto.Id = 418;
            this.barButtonFatturaAccontoAcquisto.Name = "barButtonFatturaAccontoAcquisto";
            this.barButtonFatturaAccontoAcquisto.Tag = "657E6D24-B77F-4D13-B86B-D68A5D56EC5E";
            this.barButtonFatturaAccontoAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonNotaCreditoAcquisto
            // 
            this.barButtonNotaCreditoAcquisto.Caption = "Nota di credito di acquisto";
            this.barButtonNotaCreditoAcquisto.Id = 407;
            this.barButtonNotaCreditoAcquisto.Name = "barButtonNotaCreditoAcquisto";
            this.barButtonNotaCreditoAcquisto.Tag = "BA49A962-A1DD-4123-A80C-D09D9DBF7B5D";
            this.barButtonNotaCreditoAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemAcquistiDocGenerico
            // 
            this.barButtonItemAcquistiDocGenerico.Caption = "Crea documenti";
            this.barButtonItemAcquistiDocGenerico.Id = 388;
            this.barButtonItemAcquistiDocGenerico.Name = "barButtonItemAcquistiDocGenerico";
            this.barButtonItemAcquistiDocGenerico.Tag = "7812CD54-DCD6-4da8-B054-54774F975F42";
            this.barButtonItemAcquistiDocGenerico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemAcquistiAttività
            // 
            this.barSubItemAcquistiAttività.Caption = "Attività";
            this.barSubItemAcquistiAttività.Id = 177;
            this.barSubItemAcquistiAttività.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiOperazioniConScadenze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquisScadenzario),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcquDistintaEffetti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemContabilizzaFatture, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiListini),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonAcquistiMagazzini, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiMovimentoMagazzino),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiMovimentoProdottiFiscali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiElaborazioniStatisti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiPartitarioArticoliClienti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcquElabStatistiche, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcquRiepilogDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiStampaTabulatiOrdini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcquSitCassa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAcquistiStampaEtichette),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStampaRegistroProdotti)});
            this.barSubItemAcquistiAttività.Name = "barSubItemAcquistiAttività";
            // 
            // barButtonAcquistiOperazioniConScadenze
            // 
            this.barButtonAcquistiOperazioniConScadenze.Caption = "Operazioni con scadenze";
            this.barButtonAcquistiOperazioniConScadenze.Id = 181;
            this.barButtonAcquistiOperazioniConScadenze.Name = "barButtonAcquistiOperazioniConScadenze";
            this.barButtonAcquistiOperazioniConScadenze.Tag = "DA63817E-A67A-4A1F-A85D-E80CABB0A743";
            this.barButtonAcquistiOperazioniConScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquisScadenzario
            // 
            this.barButtonAcquisScadenzario.Caption = "Scadenzario";
            this.barButtonAcquisScadenzario.Id = 182;
            this.barButtonAcquisScadenzario.Name = "barButtonAcquisScadenzario";
            this.barButtonAcquisScadenzario.Tag = "CD6FAC7F-F844-4D27-8EDD-F5C8CF04640D";
            this.barButtonAcquisScadenzario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemAcquDistintaEffetti
            // 
            this.barButtonItemAcquDistintaEffetti.Caption = "Distinta e stampa effetti";
            this.barButtonItemAcquDistintaEffetti.Id = 391;
            this.barButtonItemAcquDistintaEffetti.Name = "barButtonItemAcquDistintaEffetti";
            this.barButtonItemAcquDistintaEffetti.Tag = "4684BC64-3231-4417-AA3A-64A9FA12D0E3";
            this.barButtonItemAcquDistintaEffetti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemContabilizzaFatture
            // 
            this.barButtonItemContabilizzaFatture.Caption = "Contabilizza fatture";
            this.barButtonItemContabilizzaFatture.Id = 354;
            this.barButtonItemContabilizzaFatture.Name = "barButtonItemContabilizzaFatture";
            this.barButtonItemContabilizzaFatture.Tag = "729c55cb-04ad-44e4-ad71-f9b9f1a37322";
            this.barButtonItemContabilizzaFatture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiListini
            // 
            this.barButtonAcquistiListini.Caption = "Listini";
            this.barButtonAcquistiListini.Id = 183;
            this.barButtonAcquistiListini.Name = "barButtonAcquistiListini";
            this.barButtonAcquistiListini.Tag = "86D43968-F4E6-4E0D-8B37-89CA2BA62941";
            this.barButtonAcquistiListini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiMagazzini
            // 
            this.barButtonAcquistiMagazzini.Caption = "Magazzini";
            this.barButtonAcquistiMagazzini.Id = 184;
            this.barButtonAcquistiMagazzini.Name = "barButtonAcquistiMagazzini";
            this.barButtonAcquistiMagazzini.Tag = "2E618633-31F9-448B-BA46-CC97EA38FA70";
            this.barButtonAcquistiMagazzini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiMovimentoMagazzino
            // 
            this.barButtonAcquistiMovimentoMagazzino.Caption = "Movimento di magazzino ";
            this.barButtonAcquistiMovimentoMagazzino.Id = 185;
            this.barButtonAcquistiMovimentoMagazzino.Name = "barButtonAcquistiMovimentoMagazzino";
            this.barButtonAcquistiMovimentoMagazzino.Tag = "AADE93BE-E10B-4434-87B8-4C454437C8C3";
            this.barButtonAcquistiMovimentoMagazzino.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiMovimentoProdottiFiscali
            // 
            this.barButtonAcquistiMovimentoProdottiFiscali.Caption = "Movimento di prodotti fiscali";
            this.barButtonAcquistiMovimentoProdottiFiscali.Id = 186;
            this.barButtonAcquistiMovimentoProdottiFiscali.Name = "barButtonAcquistiMovimentoProdottiFiscali";
            this.barButtonAcquistiMovimentoProdottiFiscali.Tag = "38CEFC37-A038-4A39-A620-F8B240087F81";
            this.barButtonAcquistiMovimentoProdottiFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiElaborazioniStatisti
            // 
            this.barButtonAcquistiElaborazioniStatisti.Caption = "Elaborazioni Statistiche";
            this.barButtonAcquistiElaborazioniStatisti.Id = 187;
            this.barButtonAcquistiElaborazioniStatisti.Name = "barButtonAcquistiElaborazioniStatisti";
            this.barButtonAcquistiElaborazioniStatisti.Tag = "274205ED-6616-4752-B1B5-B2B4E15EF23F";
            this.barButtonAcquistiElaborazioniStatisti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiPartitarioArticoliClienti
            // 
            this.barButtonAcquistiPartitarioArticoliClienti.Caption = "Partitario articoli e clienti/fornitori";
            this.barButtonAcquistiPartitarioArticoliClienti.Id = 188;
            this.barButtonAcquistiPartitarioArticoliClienti.Name = "barButtonAcquistiPartitarioArticoliClienti";
            this.barButtonAcquistiPartitarioArticoliClienti.Tag = "20316D07-96B2-4AD0-85A4-211BDC2C020A";
            this.barButtonAcquistiPartitarioArticoliClienti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemAcquElabStatistiche
            // 
            this.barButtonItemAcquElabStatistiche.Caption = "Elaborazione statistiche";
            this.barButtonItemAcquElabStatistiche.Id = 393;
            this.barButtonItemAcquElabStatistiche.Name = "barButtonItemAcquElabStatistiche";
            this.barButtonItemAcquElabStatistiche.Tag = "544c2e5a-6587-4e9f-8b73-122280fb36fb";
            this.barButtonItemAcquElabStatistiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemAcquRiepilogDoc
            // 
            this.barButtonItemAcquRiepilogDoc.Caption = "Riepilogo documenti";
            this.barButtonItemAcquRiepilogDoc.Id = 394;
            this.barButtonItemAcquRiepilogDoc.Name = "barButtonItemAcquRiepilogDoc";
            this.barButtonItemAcquRiepilogDoc.Tag = "DE46EFD2-D1C4-4ad0-996E-177A0923C3A1";
            this.barButtonItemAcquRiepilogDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiStampaTabulatiOrdini
            // 
            this.barButtonAcquistiStampaTabulatiOrdini.Caption = "Stampa tabulati ordini";
            this.barButtonAcquistiStampaTabulatiOrdini.Id = 191;
            this.barButtonAcquistiStampaTabulatiOrdini.Name = "barButtonAcquistiStampaTabulatiOrdini";
            this.barButtonAcquistiStampaTabulatiOrdini.Tag = "8357A092-0201-4729-8C96-CF2A9609726A";
            this.barButtonAcquistiStampaTabulatiOrdini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemAcquSitCassa
            // 
            this.barButtonItemAcquSitCassa.Caption = "Stampa situazione di cassa";
            this.barButtonItemAcquSitCassa.Id = 395;
            this.barButtonItemAcquSitCassa.Name = "barButtonItemAcquSitCassa";
            this.barButtonItemAcquSitCassa.Tag = "6BF96909-E373-476e-8DC3-0F23FCA5FC9D";
            this.barButtonItemAcquSitCassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAcquistiStampaEtichette
            // 
            this.barButtonAcquistiStampaEtichette.Caption = "Stampa etichette";
            this.barButtonAcquistiStampaEtichette.Id = 189;
            this.barButtonAcquistiStampaEtichette.Name = "barButtonAcquistiStampaEtichette";
            this.barButtonAcquistiStampaEtichette.Tag = "8F237C11-2F48-4A29-9932-EC9D3DBEB325";
            this.barButtonAcquistiStampaEtichette.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonStampaRegistroProdotti
            // 
            this.barButtonStampaRegistroProdotti.Caption = "Stampa registro prodotti";
            this.barButtonStampaRegistroProdotti.Id = 190;
            this.barButtonStampaRegistroProdotti.Name = "barButtonStampaRegistroProdotti";
            this.barButtonStampaRegistroProdotti.Tag = "11637EA7-52EF-4615-8B20-187F10C97860";
            this.barButtonStampaRegistroProdotti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemCollegamentoVLGS
            // 
            this.barButtonItemCollegamentoVLGS.Caption = "Il mio commercialista";
            this.barButtonItemCollegamentoVLGS.Id = 396;
        }
    }
}
