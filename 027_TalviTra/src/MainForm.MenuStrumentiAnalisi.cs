/*
 * Sets up DevExpress bar items for the accounting table and search submenus, the Strumenti,
 * Analisi and help menus, and the top toolbar. Most buttons share a handler such as
 * barButtonTask_ItemClick and differ by their Tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorbemex;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using Legacy = Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Navigator;
using DevExpress.XtraNavBar;
using DevExpress.XtraCharts;
using Lorbemex.UI;
using Lorbemex.UI.Kickstart;
using Lorbemex.OBRAZO.VisualBasic;
using TalviTra.Scheduler;
using System.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using System.ComponentModel;
#region ProvisioningV2

#endregion
using System.ServiceModel;

namespace TalviTra
{
	public partial class MainForm : KickstartMainForm, ISchedulerWindow
    {
		/// <summary>
		/// Only assigns properties and links to existing fields, so the bar items must already be
		/// constructed; the resource manager supplies the two Agyo glyphs.
		/// </summary>
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barButtonCreditiIVA.Name = "barButtonCreditiIVA";
            this.barButtonCreditiIVA.Tag = "8A9CFF1C-A3BC-46EE-B06B-3219AC8F4E46";
            this.barButtonCreditiIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDatiLiquidazioneIVA
            // 
            this.barButtonDatiLiquidazioneIVA.Caption = "Dati liquidazione I.V.A.";
            this.barButtonDatiLiquidazioneIVA.Id = 258;
            this.barButtonDatiLiquidazioneIVA.Name = "barButtonDatiLiquidazioneIVA";
            this.barButtonDatiLiquidazioneIVA.Tag = "51057FAB-646E-4E49-B00B-9A66CBD6B634";
            this.barButtonDatiLiquidazioneIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRisLiquidazioneIVA
            // 
            this.barButtonRisLiquidazioneIVA.Caption = "Risultato liquidazione I.V.A.";
            this.barButtonRisLiquidazioneIVA.Id = 260;
            this.barButtonRisLiquidazioneIVA.Name = "barButtonRisLiquidazioneIVA";
            this.barButtonRisLiquidazioneIVA.Tag = "B22949B4-409E-4D3C-9D59-ADD75A31E46C";
            this.barButtonRisLiquidazioneIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemContabilitàCompTerziTabelle
            // 
            this.barSubItemContabilitàCompTerziTabelle.Caption = "Compensi a terzi";
            this.barSubItemContabilitàCompTerziTabelle.Id = 261;
            this.barSubItemContabilitàCompTerziTabelle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAltraFormaAssicurativa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCatContributive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCausaliContributo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCausPagamento),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCodAttivitaINPS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCodiciTributo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEntiPrevidenziali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSediPrevidenziali)});
            this.barSubItemContabilitàCompTerziTabelle.Name = "barSubItemContabilitàCompTerziTabelle";
            // 
            // barButtonAltraFormaAssicurativa
            // 
            this.barButtonAltraFormaAssicurativa.Caption = "Altra forma assicurativa";
            this.barButtonAltraFormaAssicurativa.Id = 262;
            this.barButtonAltraFormaAssicurativa.Name = "barButtonAltraFormaAssicurativa";
            this.barButtonAltraFormaAssicurativa.Tag = "4CEF5B36-DB20-45AF-ADC6-6600B4C6A985";
            this.barButtonAltraFormaAssicurativa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCatContributive
            // 
            this.barButtonCatContributive.Caption = "Categorie contributive";
            this.barButtonCatContributive.Id = 263;
            this.barButtonCatContributive.Name = "barButtonCatContributive";
            this.barButtonCatContributive.Tag = "6d1577ab-b887-47b7-a982-ee423f0959ea";
            this.barButtonCatContributive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCausaliContributo
            // 
            this.barButtonCausaliContributo.Caption = "Causali contributo";
            this.barButtonCausaliContributo.Id = 264;
            this.barButtonCausaliContributo.Name = "barButtonCausaliContributo";
            this.barButtonCausaliContributo.Tag = "E8C372D5-3DFF-4FD8-B87B-53E5420348BB";
            this.barButtonCausaliContributo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCausPagamento
            // 
            this.barButtonCausPagamento.Caption = "Causali pagamento";
            this.barButtonCausPagamento.Id = 265;
            this.barButtonCausPagamento.Name = "barButtonCausPagamento";
            this.barButtonCausPagamento.Tag = "9826A69D-E309-40AE-A529-2A732E536FEB";
            this.barButtonCausPagamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCodAttivitaINPS
            // 
            this.barButtonCodAttivitaINPS.Caption = "Codici attività INPS";
            this.barButtonCodAttivitaINPS.Id = 266;
            this.barButtonCodAttivitaINPS.Name = "barButtonCodAttivitaINPS";
            this.barButtonCodAttivitaINPS.Tag = "92C794FC-77AA-4FF5-985D-2313C9BFFA96";
            this.barButtonCodAttivitaINPS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCodiciTributo
            // 
            this.barButtonCodiciTributo.Caption = "Codici tributo";
            this.barButtonCodiciTributo.Id = 267;
            this.barButtonCodiciTributo.Name = "barButtonCodiciTributo";
            this.barButtonCodiciTributo.Tag = "D0F88FCC-61F2-416B-A677-D08023B7E0DD";
            this.barButtonCodiciTributo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonEntiPrevidenziali
            // 
            this.barButtonEntiPrevidenziali.Caption = "Enti previdenziali";
            this.barButtonEntiPrevidenziali.Id = 268;
            this.barButtonEntiPrevidenziali.Name = "barButtonEntiPrevidenziali";
            this.barButtonEntiPrevidenziali.Tag = "DBAAF8B7-35FE-4876-A0BB-04AF076FD24C";
            this.barButtonEntiPrevidenziali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonSediPrevidenziali
            // 
            this.barButtonSediPrevidenziali.Caption = "Sedi previdenziali";
            this.barButtonSediPrevidenziali.Id = 269;
            this.barButtonSediPrevidenziali.Name = "barButtonSediPrevidenziali";
            this.barButtonSediPrevidenziali.Tag = "E82A2C09-8167-4166-B424-5D344865897C";
            this.barButtonSediPrevidenziali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemContabilitàCespitiTabelle
            // 
            this.barSubItemContabilitàCespitiTabelle.Caption = "Cespiti";
            this.barSubItemContabilitàCespitiTabelle.Id = 270;
            this.barSubItemContabilitàCespitiTabelle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCausMovimentoBene),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCentriDiCosto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCoffAmmortamenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPersonalizzazioneConti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProcessiProduttivi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReparto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSchedeBeni)});
            this.barSubItemContabilitàCespitiTabelle.Name = "barSubItemContabilitàCespitiTabelle";
            // 
            // barButtonCausMovimentoBene
            // 
            this.barButtonCausMovimentoBene.Caption = "Causali movimento bene";
            this.barButtonCausMovimentoBene.Id = 271;
            this.barButtonCausMovimentoBene.Name = "barButtonCausMovimentoBene";
            this.barButtonCausMovimentoBene.Tag = "FD2ED0FE-D92D-4832-92EC-E58938B0FA0F";
            this.barButtonCausMovimentoBene.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCentriDiCosto
            // 
            this.barButtonCentriDiCosto.Caption = "Centri di costo";
            this.barButtonCentriDiCosto.Id = 272;
            this.barButtonCentriDiCosto.Name = "barButtonCentriDiCosto";
            this.barButtonCentriDiCosto.Tag = "8FDFE922-49AD-4707-8400-B4DFA7EEE568";
            this.barButtonCentriDiCosto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCoffAmmortamenti
            // 
            this.barButtonCoffAmmortamenti.Caption = "Coefficienti di ammortamento";
            this.barButtonCoffAmmortamenti.Id = 273;
            this.barButtonCoffAmmortamenti.Name = "barButtonCoffAmmortamenti";
            this.barButtonCoffAmmortamenti.Tag = "A471D41F-3B48-468D-AB29-A8C9966CD9EA";
            this.barButtonCoffAmmortamenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonPersonalizzazioneConti
            // 
            this.barButtonPersonalizzazioneConti.Caption = "Personalizzazione conti";
            this.barButtonPersonalizzazioneConti.Id = 274;
            this.barButtonPersonalizzazioneConti.Name = "barButtonPersonalizzazioneConti";
            this.barButtonPersonalizzazioneConti.Tag = "E4E88A7E-012C-443C-A610-51EB1A11AEB0";
            this.barButtonPersonalizzazioneConti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonProcessiProduttivi
            // 
            this.barButtonProcessiProduttivi.Caption = "Processi produttivi";
            this.barButtonProcessiProduttivi.Id = 275;
            this.barButtonProcessiProduttivi.Name = "barButtonProcessiProduttivi";
            this.barButtonProcessiProduttivi.Tag = "002D30B6-3319-456F-883A-DD43DA842664";
            this.barButtonProcessiProduttivi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonReparto
            // 
            this.barButtonReparto.Caption = "Reparto";
            this.barButtonReparto.Id = 276;
            this.barButtonReparto.Name = "barButtonReparto";
            this.barButtonReparto.Tag = "A47F2A39-F602-4B9D-9C09-1CEA93CDC4F8";
            this.barButtonReparto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonSchedeBeni
            // 
            this.barButtonSchedeBeni.Caption = "Schede dei beni";
            this.barButtonSchedeBeni.Id = 277;
            this.barButtonSchedeBeni.Name = "barButtonSchedeBeni";
            this.barButtonSchedeBeni.Tag = "9F2E368A-874F-40FD-8ACA-17EAEACCA5A1";
            this.barButtonSchedeBeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemContabilitàTrova
            // 
            this.barSubItemContabilitàTrova.Caption = "Trova";
            this.barSubItemContabilitàTrova.Id = 278;
            this.barSubItemContabilitàTrova.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaFornitore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaRegistrazioniContabili),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaScadenze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItemContabilitàTrova.Name = "barSubItemContabilitàTrova";
            // 
            // barButtonTrovaCliente
            // 
            this.barButtonTrovaCliente.Caption = "Cliente";
            this.barButtonTrovaCliente.Id = 279;
            this.barButtonTrovaCliente.Name = "barButtonTrovaCliente";
            this.barButtonTrovaCliente.Tag = "89e92d03-5dcb-465f-bde6-c2c320c64bcf";
            this.barButtonTrovaCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonTrovaFornitore
            // 
            this.barButtonTrovaFornitore.Caption = "Fornitore";
            this.barButtonTrovaFornitore.Id = 280;
            this.barButtonTrovaFornitore.Name = "barButtonTrovaFornitore";
            this.barButtonTrovaFornitore.Tag = "f5fc6ea8-da65-4490-8814-bd8bd724990d";
            this.barButtonTrovaFornitore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonTrovaRegistrazioniContabili
            // 
            this.barButtonTrovaRegistrazioniContabili.Caption = "Registrazioni di prima nota";
            this.barButtonTrovaRegistrazioniContabili.Id = 281;
            this.barButtonTrovaRegistrazioniContabili.Name = "barButtonTrovaRegistrazioniContabili";
            this.barButtonTrovaRegistrazioniContabili.Tag = "3ff8d636-1280-4cf6-9222-9704bd8bcb46";
            this.barButtonTrovaRegistrazioniContabili.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonTrovaScadenze
            // 
            this.barButtonTrovaScadenze.Caption = "Scadenza Vendite";
            this.barButtonTrovaScadenze.Id = 282;
            this.barButtonTrovaScadenze.Name = "barButtonTrovaScadenze";
            this.barButtonTrovaScadenze.Tag = "aff85512-58aa-4f45-8325-8588ab73850a";
            this.barButtonTrovaScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Scadenza Acquisti";
            this.barButtonItem3.Id = 359;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "053e15ac-4a2c-4e21-abd3-21598efde5f7";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // mnuStrumenti
            // 
            this.mnuStrumenti.Caption = "&Strumenti";
            this.mnuStrumenti.Id = 8;
            this.mnuStrumenti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton_switchMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonPrinterConfig, "Configurazione stampanti", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonConfigRisorsehHardware),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemUtilità, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barSubItemMenuFunzioniProcessi, "Menu, funzioni e processi", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImportExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImportVLGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonImportVLFatt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMigrazioneGammaAlyante),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMigrazioneReviso),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProvisioningExecuteFromScratch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonElencoModuli, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpzioni, true)});
            this.mnuStrumenti.Name = "mnuStrumenti";
            // 
            // barButton_switchMenu
            // 
            this.barButton_switchMenu.Caption = "Esegui menu semplificato";
            this.barButton_switchMenu.Id = 285;
            this.barButton_switchMenu.Name = "barButton_switchMenu";
            this.barButton_switchMenu.Tag = "DD101AEA-FDCF-48A4-AC11-FA2C3352D1B5";
            this.barButton_switchMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSwitchMenu_ItemClick);
            // 
            // barButtonPrinterConfig
            // 
            this.barButtonPrinterConfig.Caption = "Configurazione stampanti";
            this.barButtonPrinterConfig.Id = 283;
            this.barButtonPrinterConfig.Name = "barButtonPrinterConfig";
            this.barButtonPrinterConfig.Tag = "523F8E2D-74D7-4854-A127-A0F1B4829A4A";
            this.barButtonPrinterConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrinterConf_ItemClick);
            // 
            // barButtonConfigRisorsehHardware
            // 
            this.barButtonConfigRisorsehHardware.Caption = "Configurazione risorse hardware";
            this.barButtonConfigRisorsehHardware.Id = 308;
            this.barButtonConfigRisorsehHardware.Name = "barButtonConfigRisorsehHardware";
            this.barButtonConfigRisorsehHardware.Tag = "B2DE6F90-0997-47CD-93C3-C07D134470D9";
            this.barButtonConfigRisorsehHardware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemUtilità
            // 
            this.barSubItemUtilità.Caption = "Utilità";
            this.barSubItemUtilità.Id = 286;
            this.barSubItemUtilità.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemControlliRicos),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barSubItemModelliReports, "Modelli e Reports", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToolCampi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOptionalUpgrades),
			new LinkPersistInfo(this.barButtonAggiornaCodConti),
            new LinkPersistInfo(this.barButtonAutorizzazioneCentriResp),
            new LinkPersistInfo(this.barButtonImpostaValutaAnagrafiche)});
			this.barSubItemUtilità.Name = "barSubItemUtilità";
			// 
			// barSubItemControlliRicos
			// 
			this.barSubItemControlliRicos.Caption = "Controlli e ricostruzioni ";
            this.barSubItemControlliRicos.Id = 314;
            this.barSubItemControlliRicos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonControlloDateIVA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonControlloNumeroDocMancanti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicostruzionProgArticolo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicDatiIVA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicNumeroRegistrazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicNumProtIVA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicProgrContabili),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicContiIndVers)});
            this.barSubItemControlliRicos.Name = "barSubItemControlliRicos";
            // 
            // barButtonControlloDateIVA
            // 
            this.barButtonControlloDateIVA.Caption = "Controllo congruenza date ai fini I.V.A.";
            this.barButtonControlloDateIVA.Id = 297;
            this.barButtonControlloDateIVA.Name = "barButtonControlloDateIVA";
            this.barButtonControlloDateIVA.Tag = "3691236D-2C18-4A7F-9594-702C028A1DBB";
            this.barButtonControlloDateIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonControlloNumeroDocMancanti
            // 
            this.barButtonControlloNumeroDocMancanti.Caption = "Controllo numeri documento mancanti";
            this.barButtonControlloNumeroDocMancanti.Id = 298;
            this.barButtonControlloNumeroDocMancanti.Name = "barButtonControlloNumeroDocMancanti";
            this.barButtonControlloNumeroDocMancanti.Tag = "BCBFC070-6190-46F3-8E12-6FA3520BE3E4";
            this.barButtonControlloNumeroDocMancanti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicostruzionProgArticolo
            // 
            this.barButtonRicostruzionProgArticolo.Caption = "Ricostruzione progressivi articolo";
            this.barButtonRicostruzionProgArticolo.Id = 292;
            this.barButtonRicostruzionProgArticolo.Name = "barButtonRicostruzionProgArticolo";
            this.barButtonRicostruzionProgArticolo.Tag = "8344B1AD-1AD8-4040-9CF4-3D20994CED2C";
            this.barButtonRicostruzionProgArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicDatiIVA
            // 
            this.barButtonRicDatiIVA.Caption = "Ricostruzione dati I.V.A.";
            this.barButtonRicDatiIVA.Id = 299;
            this.barButtonRicDatiIVA.Name = "barButtonRicDatiIVA";
            this.barButtonRicDatiIVA.Tag = "3B04E131-C61E-4B40-9EA6-A3E6A3760BED";
            this.barButtonRicDatiIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicNumeroRegistrazione
            // 
            this.barButtonRicNumeroRegistrazione.Caption = "Ricostruzione numero di registrazione";
            this.barButtonRicNumeroRegistrazione.Id = 300;
            this.barButtonRicNumeroRegistrazione.Name = "barButtonRicNumeroRegistrazione";
            this.barButtonRicNumeroRegistrazione.Tag = "F9E5B920-CDB5-4336-95E8-9270DABAD459";
            this.barButtonRicNumeroRegistrazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicNumProtIVA
            // 
            this.barButtonRicNumProtIVA.Caption = "Ricostruzione numero protocollo I.V.A.";
            this.barButtonRicNumProtIVA.Id = 301;
            this.barButtonRicNumProtIVA.Name = "barButtonRicNumProtIVA";
            this.barButtonRicNumProtIVA.Tag = "D0BA2A3D-137A-42D5-BA95-FA913F6393BF";
            this.barButtonRicNumProtIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicProgrContabili
            // 
            this.barButtonRicProgrContabili.Caption = "Ricostruzione progressivi contabili";
            this.barButtonRicProgrContabili.Id = 302;
            this.barButtonRicProgrContabili.Name = "barButtonRicProgrContabili";
            this.barButtonRicProgrContabili.Tag = "0CC231A3-D23C-4B53-A594-5BB288E81EB5";
            this.barButtonRicProgrContabili.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicContiIndVers
            // 
            this.barButtonRicContiIndVers.Caption = "Ricostruzione conti individ./versamenti";
            this.barButtonRicContiIndVers.Id = 303;
            this.barButtonRicContiIndVers.Name = "barButtonRicContiIndVers";
            this.barButtonRicContiIndVers.Tag = "C79703AE-5FCD-4971-BF8F-0ECE6B538229";
            this.barButtonRicContiIndVers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
			// barSubItemModelliReports
			// 
			this.barSubItemModelliReports.Caption = "Modelli";
			this.barSubItemModelliReports.Id = 315;
			this.barSubItemModelliReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDuplicazioneModelli),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonImpExpModelliLayout, "Import/Export modelli layout"),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPersonalizzaModelli),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPersonalizzaReport, true)});
			this.barSubItemModelliReports.Name = "barSubItemModelliReports";
			// 
			// barButtonDuplicazioneModelli
			// 
			this.barButtonDuplicazioneModelli.Caption = "Duplicazione modelli";
			this.barButtonDuplicazioneModelli.Id = 287;
			this.barButtonDuplicazioneModelli.Name = "barButtonDuplicazioneModelli";
			this.barButtonDuplicazioneModelli.Tag = "C8CF7282-788A-4294-83E6-F726485D67F6";
			this.barButtonDuplicazioneModelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonImpExpModelliLayout
			// 
			this.barButtonImpExpModelliLayout.Caption = "Importazione/Esportazione modelli layout ";
			this.barButtonImpExpModelliLayout.Id = 288;
			this.barButtonImpExpModelliLayout.Name = "barButtonImpExpModelliLayout";
			this.barButtonImpExpModelliLayout.Tag = "5587eccf-5105-45ed-bfde-de623764358e";
			this.barButtonImpExpModelliLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonPersonalizzaModelli
			// 
			this.barButtonPersonalizzaModelli.Caption = "Personalizzazione modelli";
			this.barButtonPersonalizzaModelli.Id = 290;
			this.barButtonPersonalizzaModelli.Name = "barButtonPersonalizzaModelli";
			this.barButtonPersonalizzaModelli.Tag = "9BF6F51C-65E8-4FF0-B23B-E4D0EA9C55E7";
			this.barButtonPersonalizzaModelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonPersonalizzaReport
			// 
			this.barButtonPersonalizzaReport.Caption = "Personalizzazione report";
			this.barButtonPersonalizzaReport.Id = 291;
			this.barButtonPersonalizzaReport.Name = "barButtonPersonalizzaReport";
			this.barButtonPersonalizzaReport.Tag = "BE78F41B-3052-4A90-BED8-A1D338FD0905";
			this.barButtonPersonalizzaReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemToolCampi
            // 
            this.barButtonItemToolCampi.Caption = "Tool Integrazione Campi";
            this.barButtonItemToolCampi.Id = 377;
            this.barButtonItemToolCampi.Name = "barButtonItemToolCampi";
            this.barButtonItemToolCampi.Tag = "39c69b66-e009-4cb8-a6fe-4018b28c4882";
            this.barButtonItemToolCampi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonOptionalUpgrades
            // 
            this.barButtonOptionalUpgrades.Caption = "Aggiornamento moduli opzionali...";
            this.barButtonOptionalUpgrades.Id = 366;
            this.barButtonOptionalUpgrades.Name = "barButtonOptionalUpgrades";
            this.barButtonOptionalUpgrades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOptionalUpgrades_ItemClick);
			// 
			// barButtonAggiornaCodConti
			// 
			this.barButtonAggiornaCodConti.Caption = "Aggiorna codifiche piano dei conti";
			this.barButtonAggiornaCodConti.Id = 295;
			this.barButtonAggiornaCodConti.Name = "barButtonAggiornaCodConti";
			this.barButtonAggiornaCodConti.Tag = "32969948-3908-423A-A7C0-EA9B91E781D1";
			this.barButtonAggiornaCodConti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAutorizzazioneCentriResp
            // 
            this.barButtonAutorizzazioneCentriResp.Caption = "Autorizzazioni centri di responsabilità";
            this.barButtonAutorizzazioneCentriResp.Id = 296;
            this.barButtonAutorizzazioneCentriResp.Name = "barButtonAutorizzazioneCentriResp";
            this.barButtonAutorizzazioneCentriResp.Tag = "68BA5B05-39B1-41B2-A1F6-C82A2F1131CB";
            this.barButtonAutorizzazioneCentriResp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonImpostaValutaAnagrafiche
            // 
            this.barButtonImpostaValutaAnagrafiche.Caption = "Imposta valuta anagrafiche";
            this.barButtonImpostaValutaAnagrafiche.Id = 310;
            this.barButtonImpostaValutaAnagrafiche.Name = "barButtonImpostaValutaAnagrafiche";
            this.barButtonImpostaValutaAnagrafiche.Tag = "33E8D7EB-1C58-4C18-ABC2-28C92E127107";
            this.barButtonImpostaValutaAnagrafiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
			// barSubItemMenuFunzioniProcessi
			// 
			this.barSubItemMenuFunzioniProcessi.Caption = "Menu, processi e funzioni";
			this.barSubItemMenuFunzioniProcessi.Id = 294;
			this.barSubItemMenuFunzioniProcessi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPersonalizzazioneMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAutocomposizioneFunzionalità),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipiOggetto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGestori)});
            this.barSubItemMenuFunzioniProcessi.Name = "barSubItemMenuFunzioniProcessi";
            // 
            // barButtonPersonalizzazioneMenu
            // 
            this.barButtonPersonalizzazioneMenu.Caption = "Personalizzazione menu";
            this.barButtonPersonalizzazioneMenu.Id = 311;
            this.barButtonPersonalizzazioneMenu.Name = "barButtonPersonalizzazioneMenu";
            this.barButtonPersonalizzazioneMenu.Tag = "642B364A-3403-40AD-902A-F8C21822BD15";
            this.barButtonPersonalizzazioneMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonAutocomposizioneFunzionalità
            // 
            this.barButtonAutocomposizioneFunzionalità.Caption = "Autocomposizione funzionalità";
            this.barButtonAutocomposizioneFunzionalità.Id = 306;
            this.barButtonAutocomposizioneFunzionalità.Name = "barButtonAutocomposizioneFunzionalità";
            this.barButtonAutocomposizioneFunzionalità.Tag = "AF8F295A-9ABC-42C5-977D-0A07DFEDE383";
            this.barButtonAutocomposizioneFunzionalità.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipiOggetto
            // 
            this.barButtonTipiOggetto.Caption = "Tipi oggetto";
            this.barButtonTipiOggetto.Id = 312;
            this.barButtonTipiOggetto.Name = "barButtonTipiOggetto";
            this.barButtonTipiOggetto.Tag = "0F7BC890-EE35-4F82-8EEF-C7ABF06BAD50";
            this.barButtonTipiOggetto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonGestori
            // 
            this.barButtonGestori.Caption = "Gestori";
            this.barButtonGestori.Id = 309;
            this.barButtonGestori.Name = "barButtonGestori";
            this.barButtonGestori.Tag = "B469721B-319C-4EB6-ADA0-49E4F0A982B5";
            this.barButtonGestori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
			// barButtonImportExport
			// 
			this.barButtonImportExport.Caption = "Import/Export dati";
			this.barButtonImportExport.Id = 50;
			this.barButtonImportExport.Name = "barButtonImportExport";
			this.barButtonImportExport.Tag = "89C8EB58-BF80-4B27-881D-E52AEEE26296";
			this.barButtonImportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonImportVLGC
			// 
			this.barButtonImportVLGC.Caption = "Importa da ViaLibera Gestione Contabile";
			this.barButtonImportVLGC.Id = 404;
			this.barButtonImportVLGC.Name = "barButtonImportVLGC";
			this.barButtonImportVLGC.Tag = "F3534AE7-635A-4b28-B28F-DD464A246FA7";
			this.barButtonImportVLGC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonImportVLFatt
			// 
			this.barButtonImportVLFatt.Caption = "Importa da ViaLibera Fatturazione";
			this.barButtonImportVLFatt.Id = 405;
			this.barButtonImportVLFatt.Name = "barButtonImportVLFatt";
			this.barButtonImportVLFatt.Tag = "BFB38A96-513D-4ac5-AC17-5A1B1D1FE380";
			this.barButtonImportVLFatt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
			// 
			// barButtonMigrazioneGammaAlyante
			// 
			this.barButtonMigrazioneGammaAlyante.Caption = "Migrazione verso Alyante";
			this.barButtonMigrazioneGammaAlyante.Id = 423;
			this.barButtonMigrazioneGammaAlyante.Name = "barButtonMigrazioneGammaAlyante";
			this.barButtonMigrazioneGammaAlyante.Tag = "FF98C983-FF73-4B4B-9280-A407154A6192";
			this.barButtonMigrazioneGammaAlyante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonItemMigrazioneReviso
            // 
            this.barButtonItemMigrazioneReviso.Caption = "Migrazione verso Reviso";
            this.barButtonItemMigrazioneReviso.Id = 428;
            this.barButtonItemMigrazioneReviso.Name = "barButtonItemMigrazioneReviso";
            this.barButtonItemMigrazioneReviso.Tag = "3FC19590-6818-41B8-B33C-5FC4541D4ED2";
            this.barButtonItemMigrazioneReviso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonProvisioningExecuteFromScratch
            // 
            this.barButtonProvisioningExecuteFromScratch.Caption = "Primo avvio...";
            this.barButtonProvisioningExecuteFromScratch.Id = 365;
            this.barButtonProvisioningExecuteFromScratch.Name = "barButtonProvisioningExecuteFromScratch";
            this.barButtonProvisioningExecuteFromScratch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProvisioningExecuteFromScratch_ItemClick);
            // 
            // barButtonElencoModuli
            // 
            this.barButtonElencoModuli.Caption = "Elenco moduli";
            this.barButtonElencoModuli.Id = 412;
            this.barButtonElencoModuli.Name = "barButtonElencoModuli";
            this.barButtonElencoModuli.Visibility = BarItemVisibility.Never;
            this.barButtonElencoModuli.ItemClick += new ItemClickEventHandler(barButtonElencoModuli_ItemClick);
			// 
			// barButtonOpzioni
			// 
			this.barButtonOpzioni.Caption = "Opzioni...";
			this.barButtonOpzioni.Id = 284;
			this.barButtonOpzioni.Name = "barButtonOpzioni";
			this.barButtonOpzioni.Tag = "";
			this.barButtonOpzioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpzioni_ItemClick);
			// 
			// mnuAnalisi
			// 
			this.mnuAnalisi.Caption = "A&nalisi";
			this.mnuAnalisi.Id = 9;
			this.mnuAnalisi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemStampe),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGrafici)});
            this.mnuAnalisi.Name = "mnuAnalisi";
            // 
			// barSubItemStampe
			// 
			this.barSubItemStampe.Caption = "Stam&pe";
			this.barSubItemStampe.Id = 382;
            this.barSubItemStampe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonReportVendite, "&Vendite"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonReportAcquisti, "&Acquisti"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonReportContabilita, "&Contabilità")});
			this.barSubItemStampe.Name = "barSubItemStampe";
			// 
			// barButtonReportVendite
			// 
			this.barButtonReportVendite.Caption = "Vendite";
			this.barButtonReportVendite.Id = 345;
			this.barButtonReportVendite.Name = "barButtonReportVendite";
			this.barButtonReportVendite.Tag = "7a02a9dd-40b2-4e75-9fc1-81e9d05ef313";
			this.barButtonReportVendite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
			// 
			// barButtonReportAcquisti
			// 
			this.barButtonReportAcquisti.Caption = "Acquisti";
			this.barButtonReportAcquisti.Id = 346;
			this.barButtonReportAcquisti.Name = "barButtonReportAcquisti";
			this.barButtonReportAcquisti.Tag = "73efb3f6-075f-499d-ad4d-beb1f58fd29d";
			this.barButtonReportAcquisti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
			// 
			// barButtonReportContabilita
			// 
			this.barButtonReportContabilita.Caption = "Contabilità";
			this.barButtonReportContabilita.Id = 353;
			this.barButtonReportContabilita.Name = "barButtonReportContabilita";
			this.barButtonReportContabilita.Tag = "2996b411-a317-4fa5-9085-6179eaefc1fb";
			this.barButtonReportContabilita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
			// 
			// barSubItemGrafici
			// 
			this.barSubItemGrafici.Caption = "&Grafici";
            this.barSubItemGrafici.Id = 383;
            this.barSubItemGrafici.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAndamentoFatturato),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAndamentoOrdinato)});
            this.barSubItemGrafici.Name = "barSubItemGrafici";
            // 
            // barButtonItemAndamentoFatturato
            // 
            this.barButtonItemAndamentoFatturato.Caption = "Andamento &fatturato";
            this.barButtonItemAndamentoFatturato.Id = 384;
            this.barButtonItemAndamentoFatturato.Name = "barButtonItemAndamentoFatturato";
            this.barButtonItemAndamentoFatturato.Tag = "fac32477-c328-4412-8028-dd3faae51714";
            this.barButtonItemAndamentoFatturato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
            // 
            // barButtonItemAndamentoOrdinato
            // 
            this.barButtonItemAndamentoOrdinato.Caption = "Andamento &ordinato";
            this.barButtonItemAndamentoOrdinato.Id = 385;
            this.barButtonItemAndamentoOrdinato.Name = "barButtonItemAndamentoOrdinato";
            this.barButtonItemAndamentoOrdinato.Tag = "46c289eb-bf17-436a-85e6-b2f8c1883aa4";
            this.barButtonItemAndamentoOrdinato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStampe_ItemClick);
            // 
            // mnuAiuto
            // 
            this.mnuAiuto.Caption = "&?";
            this.mnuAiuto.Id = 10;
            this.mnuAiuto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAssistenzaRemota, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonSitoDMT, "Sito web", true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonAggNovita, "Aggiornamenti e novità"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAbout, true)});
            this.mnuAiuto.Name = "mnuAiuto";
            // 
            // barButtonHelp
            // 
            this.barButtonHelp.Caption = "Guida in linea";
            this.barButtonHelp.Id = 319;
            this.barButtonHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F1));
            this.barButtonHelp.Name = "barButtonHelp";
            this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_ItemClick);
            // 
            // barButtonItemAssistenzaRemota
            // 
            this.barButtonItemAssistenzaRemota.Caption = "Assistenza remota";
            this.barButtonItemAssistenzaRemota.Id = 369;
            this.barButtonItemAssistenzaRemota.Name = "barButtonItemAssistenzaRemota";
            this.barButtonItemAssistenzaRemota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAssistenzaRemota_ItemClick);
            // 
            // barButtonSitoDMT
            // 
            this.barButtonSitoDMT.Caption = "Syroria ";
            this.barButtonSitoDMT.Id = 351;
            this.barButtonSitoDMT.Name = "barButtonSitoDMT";
            this.barButtonSitoDMT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSitoDMT_ItemClick);
            // 
            // barButtonAggNovita
            // 
            this.barButtonAggNovita.Caption = "Aggiornamenti e Novità";
            this.barButtonAggNovita.Id = 352;
            this.barButtonAggNovita.Name = "barButtonAggNovita";
            this.barButtonAggNovita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAggNovita_ItemClick);
            // 
            // barButtonAbout
            // 
            this.barButtonAbout.Caption = "Informazioni su...";
            this.barButtonAbout.Id = 323;
            this.barButtonAbout.Name = "barButtonAbout";
            this.barButtonAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAbout_ItemClick);
            // 
            // barToolBar
            // 
            this.barToolBar.BarName = "Comandi";
            this.barToolBar.DockCol = 0;
            this.barToolBar.DockRow = 1;
            this.barToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCambioUtente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCambiaFiliale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCommercialista, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDDashboard, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTustenaCRM, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonConservazione, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDorriNexAttivo,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDorriNexPassivo,true),
            
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSwitchMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrinterConf, true),
            new LinkPersistInfo(this.barButtonDashboardRefresh, true)});
            this.barToolBar.Text = "Standard";
            // 
            // barButtonCambioUtente
            // 
            this.barButtonCambioUtente.Caption = "Cambio utente";
            this.barButtonCambioUtente.Hint = "Identificazione utente";
            this.barButtonCambioUtente.Id = 337;
            this.barButtonCambioUtente.Name = "barButtonCambioUtente";
            this.barButtonCambioUtente.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonCambioUtente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCambiaUtente_ItemClick);
            // 
            // barButtonCambiaFiliale
            // 
            this.barButtonCambiaFiliale.Caption = "Cambia Filiale";
            this.barButtonCambiaFiliale.Description = "Cambia Filiale";
            this.barButtonCambiaFiliale.Hint = "Apri filiale";
            this.barButtonCambiaFiliale.Id = 336;
            this.barButtonCambiaFiliale.Name = "barButtonCambiaFiliale";
            this.barButtonCambiaFiliale.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonCambiaFiliale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonApriFiliale_ItemClick);
            // 
            // barButtonItemCommercialista
            // 
            this.barButtonItemCommercialista.Caption = "Il mio commercialista";
            this.barButtonItemCommercialista.Id = 399;
            this.barButtonItemCommercialista.Name = "barButtonItemCommercialista";
            this.barButtonItemCommercialista.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemCommercialista.Tag = "";
            this.barButtonItemCommercialista.ItemClick += new ItemClickEventHandler(this.barButtonItemCommercialista_ItemClick);
            // 
            // barButtonItemDDashboard
            // 
            this.barButtonItemDDashboard.Caption = "DDashboard";
            this.barButtonItemDDashboard.Glyph = global::TalviTra.Properties.Resources.IDB_DDASHBOARD;
            this.barButtonItemDDashboard.Id = 419;
            this.barButtonItemDDashboard.Name = "barButtonItemDDashboard";
            this.barButtonItemDDashboard.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemDDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDDashboard_ItemClick);
            // 
            // barButtonItemTustenaCRM
            // 
            this.barButtonItemTustenaCRM.Caption = "Tustena CRM";
            this.barButtonItemTustenaCRM.Glyph = global::TalviTra.Properties.Resources.tustena_16x16;
            this.barButtonItemTustenaCRM.Id = 420;
            this.barButtonItemTustenaCRM.Name = "barButtonItemTustenaCRM";
            this.barButtonItemTustenaCRM.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemTustenaCRM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTustenaCRM_ItemClick);
            // 
            // barButtonConservazione
            // 
            this.barButtonConservazione.Caption = "Conservazione";
            this.barButtonConservazione.Glyph = global::TalviTra.Properties.Resources.dmtstorage;
            this.barButtonConservazione.Id = 421;
            this.barButtonConservazione.Name = "barButtonConservazione";
            this.barButtonConservazione.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonConservazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonConservazione_ItemClick);
            // 
            // barButtonItemDorriNexAttivo
            // 
            this.barButtonItemDorriNexAttivo.Caption = "Agyo Vendite";
            this.barButtonItemDorriNexAttivo.Glyph = ((global::System.Drawing.Image)(resources.GetObject("barButtonItemDorriNexAttivo.Glyph")));
            this.barButtonItemDorriNexAttivo.Id = 424;
            this.barButtonItemDorriNexAttivo.Name = "barButtonItemDorriNexAttivo";
            this.barButtonItemDorriNexAttivo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemDorriNexAttivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDorriNexAttivo_ItemClick);
            // 
            // barButtonItemDorriNexPassivo
            // 
            this.barButtonItemDorriNexPassivo.Caption = "Agyo Acquisti";
            this.barButtonItemDorriNexPassivo.Glyph = ((global::System.Drawing.Image)(resources.GetObject("barButtonItemDorriNexPassivo.Glyph")));
            this.barButtonItemDorriNexPassivo.Id = 425;
            this.barButtonItemDorriNexPassivo.Name = "barButtonItemDorriNexPassivo";
            this.barButtonItemDorriNexPassivo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
        }
	}
}
