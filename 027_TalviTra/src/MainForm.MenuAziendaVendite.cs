/*
 * Builds the Azienda and Vendite menus: links bar items into menus and submenus, sets captions,
 * ids, names and tags, and attaches shared click handlers.
 */
using System.Windows.Forms;
using log4net;
using DevExpress.XtraBars;
using Lorbemex.BackupScheduler;
using TalviTra.Scheduler;
using DevExpress.XtraScheduler;
using Lorbemex.Rss;
using System.Collections.Generic;
using TalviTra.Properties;
using Lorbemex.UI.Kickstart;

namespace TalviTra
{
    /// <summary>
    /// Form principale dell'applicazione, con barra di menu
    /// </summary>
    public partial class MainForm : Lorbemex.UI.Kickstart.KickstartMainForm, ISchedulerWindow
    {
        /// <summary>
        /// Links are added before their items are configured, so the item objects must already
        /// exist when this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.mnuAzienda.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle), barButtonHomeAzienda, "Home azienda", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonAttivitaFilialiSezionali, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDefaultReportModelli),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemGestioneAzienda),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonConfigUtentiGruppi),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDispositivoDiFirma),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, barSubItemAziendaTabelle, "Tabelle", true),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemAziendaTrova, true)});


            this.mnuAzienda.Name = "mnuAzienda";
            //
            // barButtonHomeAzienda
            // 
            this.barButtonHomeAzienda.Caption = "Menu azienda";
            this.barButtonHomeAzienda.Id = 40;
            this.barButtonHomeAzienda.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.barButtonHomeAzienda.Name = "barButtonHomeAzienda";
            this.barButtonHomeAzienda.Tag = "354D14E1-FCA2-4D68-BB1E-761A2701B21C";
            this.barButtonHomeAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHome_ItemClick);
            // 
            // barButtonAttivitaFilialiSezionali
            // 
            this.barButtonAttivitaFilialiSezionali.Caption = "Attività, filiali e sezionali";
            this.barButtonAttivitaFilialiSezionali.Id = 46;
            this.barButtonAttivitaFilialiSezionali.Name = "barButtonAttivitaFilialiSezionali";
            this.barButtonAttivitaFilialiSezionali.Tag = "E2EFF671-62A2-4437-98A2-849C24E0F23C";
            this.barButtonAttivitaFilialiSezionali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            //
            // barButtonItemDefaultReportModelli
            //
            this.barButtonItemDefaultReportModelli.Caption = "Default per report modelli e registri";
            this.barButtonItemDefaultReportModelli.Id = 362;
            this.barButtonItemDefaultReportModelli.Name = "barButtonItemDefaultReportModelli";
            this.barButtonItemDefaultReportModelli.Tag = "6a25e829-b4b2-433a-9bda-c43d884183db";
            this.barButtonItemDefaultReportModelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemGestioneAzienda
            // 
            this.barSubItemGestioneAzienda.Caption = "Gestione azienda";
            this.barSubItemGestioneAzienda.Id = 53;
            this.barSubItemGestioneAzienda.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonModificaAnagrafiaAzienda, "Modifica"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonDuplicazioneAzienda, "Duplica"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonCancellazioneAzienda, "Cancella"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonImportazioneDatiAzienda, "Importazione e conversione dati", true)});
            this.barSubItemGestioneAzienda.Name = "barSubItemGestioneAzienda";
            // 
            // barButtonModificaAnagrafiaAzienda
            //
            this.barButtonModificaAnagrafiaAzienda.Caption = "Modifica anagrafiche azienda";
            this.barButtonModificaAnagrafiaAzienda.Id = 45;
            this.barButtonModificaAnagrafiaAzienda.Name = "barButtonModificaAnagrafiaAzienda";
            this.barButtonModificaAnagrafiaAzienda.Tag = "DB86F0CB-FC6D-4536-B5D3-BA01A18D13FC";
            this.barButtonModificaAnagrafiaAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDuplicazioneAzienda
            // 
            this.barButtonDuplicazioneAzienda.Caption = "Duplicazione azienda";
            this.barButtonDuplicazioneAzienda.Id = 48;
            this.barButtonDuplicazioneAzienda.Name = "barButtonDuplicazioneAzienda";
            this.barButtonDuplicazioneAzienda.Tag = "1039C1AC-E42D-49EF-94D4-E90EC910A57A";
            this.barButtonDuplicazioneAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCancellazioneAzienda
            // 
            this.barButtonCancellazioneAzienda.Caption = "Cancellazione azienda";
            this.barButtonCancellazioneAzienda.Id = 47;
            this.barButtonCancellazioneAzienda.Name = "barButtonCancellazioneAzienda";
            this.barButtonCancellazioneAzienda.Tag = "EF3076DB-04FC-48E7-AFFF-94DBAB4D7328";
            this.barButtonCancellazioneAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonImportazioneDatiAzienda
            // 
            this.barButtonImportazioneDatiAzienda.Caption = "Importazione e conversione dati azienda";
            this.barButtonImportazioneDatiAzienda.Id = 49;
            this.barButtonImportazioneDatiAzienda.Name = "barButtonImportazioneDatiAzienda";
            this.barButtonImportazioneDatiAzienda.Tag = "D3B41E9D-CD14-4B72-A313-917BA43CADFB";
            this.barButtonImportazioneDatiAzienda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonConfigUtentiGruppi
            // 
            this.barButtonConfigUtentiGruppi.Caption = "Configurazione permessi utenti e gruppi";
            this.barButtonConfigUtentiGruppi.Id = 307;
            this.barButtonConfigUtentiGruppi.Name = "barButtonConfigUtentiGruppi";
            this.barButtonConfigUtentiGruppi.Tag = "F7202182-ABBE-473E-92DE-B577A9BC1CDF";
            this.barButtonConfigUtentiGruppi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            //
            // barButtonItemDispositivoDiFirma
            //
            this.barButtonItemDispositivoDiFirma.Caption = "Dispositivo di firma";
            this.barButtonItemDispositivoDiFirma.Id = 422;
            this.barButtonItemDispositivoDiFirma.Name = "barButtonItemDispositivoDiFirma";
            this.barButtonItemDispositivoDiFirma.Tag = "BE1594A5-707E-4E29-B11B-BBFBE19341AA";
            this.barButtonItemDispositivoDiFirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemAziendaTabelle
            // 
            this.barSubItemAziendaTabelle.Caption = "Archivi";
            this.barSubItemAziendaTabelle.Id = 51;
            this.barSubItemAziendaTabelle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonAliquoteIva, "Aliquote I.V.A."),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonArrotondamenti),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonBanche, "Banche"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCategorieAgente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCategorieAnagrafiche),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCentriServizio),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCodiciAttività),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbuttonItemComuniItalia),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonConcessioniEsattoriali),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonISO, "ISO"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonModalitàConsegna),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNatureGiuridiche),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNazioni),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPagamenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonProvince),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRaggruppamentoFattu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRegioniItali),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonTipologieAgente, "Tipo agente"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipoAttività),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipoCentro),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonTipoOrdine, "Tipo ordine"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipoOperazioneValuta),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTipoOrganiSociali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonUfficiIVA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonValute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVettore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZone)});
            this.barSubItemAziendaTabelle.Name = "barSubItemAziendaTabelle";
            // 
            // barButtonAliquoteIva
            //
            this.barButtonAliquoteIva.Caption = "Aliquote I.V.A.";
            this.barButtonAliquoteIva.Id = 54;
            this.barButtonAliquoteIva.Name = "barButtonAliquoteIva";
            this.barButtonAliquoteIva.Tag = "C077C22E-B923-4422-9FAA-58C4BA409E03";
            this.barButtonAliquoteIva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonArrotondamenti
            // 
            this.barButtonArrotondamenti.Caption = "Arrotondamenti";
            this.barButtonArrotondamenti.Id = 56;
            this.barButtonArrotondamenti.Name = "barButtonArrotondamenti";
            this.barButtonArrotondamenti.Tag = "36675440-CA05-44C3-9FB9-AD5671DF1A1C";
            this.barButtonArrotondamenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBanche
            // 
            this.barButtonBanche.Caption = "Banche";
            this.barButtonBanche.Id = 57;
            this.barButtonBanche.Name = "barButtonBanche";
            this.barButtonBanche.Tag = "70B7CD97-A93F-4865-8EE2-D09A5C846820";
            this.barButtonBanche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCategorieAgente
            // 
            this.barButtonCategorieAgente.Caption = "Categorie agente";
            this.barButtonCategorieAgente.Id = 58;
            this.barButtonCategorieAgente.Name = "barButtonCategorieAgente";
            this.barButtonCategorieAgente.Tag = "0270ACC4-45D2-4E76-9B61-1F5C7B54773C";
            this.barButtonCategorieAgente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCategorieAnagrafiche
            // 
            this.barButtonCategorieAnagrafiche.Caption = "Categorie anagrafiche";
            this.barButtonCategorieAnagrafiche.Id = 59;
            this.barButtonCategorieAnagrafiche.Name = "barButtonCategorieAnagrafiche";
            this.barButtonCategorieAnagrafiche.Tag = "0654076E-6061-42B2-BD06-3D3A47120701";
            this.barButtonCategorieAnagrafiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCentriServizio
            // 
            this.barButtonCentriServizio.Caption = "Centri servizio";
            this.barButtonCentriServizio.Id = 60;
            this.barButtonCentriServizio.Name = "barButtonCentriServizio";
            this.barButtonCentriServizio.Tag = "47675DFF-3B4C-4C74-A508-7A1691D496ED";
            this.barButtonCentriServizio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonCodiciAttività
            // 
            this.barButtonCodiciAttività.Caption = "Codici attività";
            this.barButtonCodiciAttività.Id = 61;
            this.barButtonCodiciAttività.Name = "barButtonCodiciAttività";
            this.barButtonCodiciAttività.Tag = "80927FB9-3DD7-4297-8C3A-B6AF7A3FDA13";
            this.barButtonCodiciAttività.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barbuttonItemComuniItalia
            // 
            this.barbuttonItemComuniItalia.Caption = "Comuni";
            this.barbuttonItemComuniItalia.Id = 62;
            this.barbuttonItemComuniItalia.Name = "barbuttonItemComuniItalia";
            this.barbuttonItemComuniItalia.Tag = "4C8AC230-A284-4618-85FB-A11066644419";
            this.barbuttonItemComuniItalia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonConcessioniEsattoriali
            // 
            this.barButtonConcessioniEsattoriali.Caption = "Concessionari esattoriali";
            this.barButtonConcessioniEsattoriali.Id = 63;
            this.barButtonConcessioniEsattoriali.Name = "barButtonConcessioniEsattoriali";
            this.barButtonConcessioniEsattoriali.Tag = "C1BF0A64-72E5-4851-9000-C490BF58B4FC";
            this.barButtonConcessioniEsattoriali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonISO
            // 
            this.barButtonISO.Caption = "ISO";
            this.barButtonISO.Id = 65;
            this.barButtonISO.Name = "barButtonISO";
            this.barButtonISO.Tag = "895C1B3C-3293-4AED-A003-CD0B0A73097F";
            this.barButtonISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonModalitàConsegna
            // 
            this.barButtonModalitàConsegna.Caption = "Modalità di consegna";
            this.barButtonModalitàConsegna.Id = 66;
            this.barButtonModalitàConsegna.Name = "barButtonModalitàConsegna";
            this.barButtonModalitàConsegna.Tag = "847625EC-98E9-45CD-B873-8126AD59D8F8";
            this.barButtonModalitàConsegna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonNatureGiuridiche
            // 
            this.barButtonNatureGiuridiche.Caption = "Nature giuridiche";
            this.barButtonNatureGiuridiche.Id = 67;
            this.barButtonNatureGiuridiche.Name = "barButtonNatureGiuridiche";
            this.barButtonNatureGiuridiche.Tag = "94531720-5FCE-40FF-9DC2-3345A86027B9";
            this.barButtonNatureGiuridiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonNazioni
            // 
            this.barButtonNazioni.Caption = "Nazioni";
            this.barButtonNazioni.Id = 68;
            this.barButtonNazioni.Name = "barButtonNazioni";
            this.barButtonNazioni.Tag = "E9D48721-8D69-41BC-B8C9-59A6D1A0F00E";
            this.barButtonNazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonPagamenti
            // 
            this.barButtonPagamenti.Caption = "Pagamenti";
            this.barButtonPagamenti.Id = 69;
            this.barButtonPagamenti.Name = "barButtonPagamenti";
            this.barButtonPagamenti.Tag = "C4792361-12D9-41F8-9315-89E6ED71135D";
            this.barButtonPagamenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonProvince
            // 
            this.barButtonProvince.Caption = "Province";
            this.barButtonProvince.Id = 70;
            this.barButtonProvince.Name = "barButtonProvince";
            this.barButtonProvince.Tag = "30DF1C8A-A378-40ED-B84E-2C206D72AECA";
            this.barButtonProvince.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRaggruppamentoFattu
            // 
            this.barButtonRaggruppamentoFattu.Caption = "Raggruppamenti fatturato";
            this.barButtonRaggruppamentoFattu.Id = 71;
            this.barButtonRaggruppamentoFattu.Name = "barButtonRaggruppamentoFattu";
            this.barButtonRaggruppamentoFattu.Tag = "37963AD5-AA46-41CA-BA90-DF9B0C1895D6";
            this.barButtonRaggruppamentoFattu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRegioniItali
            // 
            this.barButtonRegioniItali.Caption = "Regioni d\'Italia";
            this.barButtonRegioniItali.Id = 72;
            this.barButtonRegioniItali.Name = "barButtonRegioniItali";
            this.barButtonRegioniItali.Tag = "28C862F5-92CA-44E5-9D03-425FD478A73D";
            this.barButtonRegioniItali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipologieAgente
            // 
            this.barButtonTipologieAgente.Caption = "Tipologie agente";
            this.barButtonTipologieAgente.Id = 76;
            this.barButtonTipologieAgente.Name = "barButtonTipologieAgente";
            this.barButtonTipologieAgente.Tag = "0BB05CA8-B2AC-4EB0-9151-6E9B8E355143";
            this.barButtonTipologieAgente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoAttività
            // 
            this.barButtonTipoAttività.Caption = "Tipo attività";
            this.barButtonTipoAttività.Id = 77;
            this.barButtonTipoAttività.Name = "barButtonTipoAttività";
            this.barButtonTipoAttività.Tag = "914AA8D5-B80B-462A-B364-3985D82252FE";
            this.barButtonTipoAttività.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoCentro
            // 
            this.barButtonTipoCentro.Caption = "Tipo centro";
            this.barButtonTipoCentro.Id = 75;
            this.barButtonTipoCentro.Name = "barButtonTipoCentro";
            this.barButtonTipoCentro.Tag = "85D97AC0-C23F-4AF4-8F18-C1EFCB023748";
            this.barButtonTipoCentro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoOrdine
            //
            this.barButtonTipoOrdine.Caption = "Tipi ordine";
            this.barButtonTipoOrdine.Id = 74;
            this.barButtonTipoOrdine.Name = "barButtonTipoOrdine";
            this.barButtonTipoOrdine.Tag = "7413010A-AF2B-4DBD-9361-1258298E6394";
            this.barButtonTipoOrdine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoOperazioneValuta
            // 
            this.barButtonTipoOperazioneValuta.Caption = "Tipo operazione valuta";
            this.barButtonTipoOperazioneValuta.Id = 79;
            this.barButtonTipoOperazioneValuta.Name = "barButtonTipoOperazioneValuta";
            this.barButtonTipoOperazioneValuta.Tag = "2060CF4B-5186-4BB3-ADB5-FC6720FFBBDE";
            this.barButtonTipoOperazioneValuta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonTipoOrganiSociali
            // 
            this.barButtonTipoOrganiSociali.Caption = "Tipo organi sociali";
            this.barButtonTipoOrganiSociali.Id = 78;
            this.barButtonTipoOrganiSociali.Name = "barButtonTipoOrganiSociali";
            this.barButtonTipoOrganiSociali.Tag = "CE354B18-7281-4739-A125-EADDE7986A6B";
            this.barButtonTipoOrganiSociali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            //
            // barButtonUfficiIVA
            // 
            this.barButtonUfficiIVA.Caption = "Uffici IVA";
            this.barButtonUfficiIVA.Id = 409;
            this.barButtonUfficiIVA.Name = "barButtonUfficiIVA";
            this.barButtonUfficiIVA.Tag = "48F25050-6A80-4d2c-9BD1-211F45B9AE0D";
            this.barButtonUfficiIVA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonValute
            //
            this.barButtonValute.Caption = "Valute";
            this.barButtonValute.Id = 81;
            this.barButtonValute.Name = "barButtonValute";
            this.barButtonValute.Tag = "7BAEFC39-8D5E-4252-8025-89F7BA34DC48";
            this.barButtonValute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonVettore
            // 
            this.barButtonVettore.Caption = "Vettore";
            this.barButtonVettore.Id = 82;
            this.barButtonVettore.Name = "barButtonVettore";
            this.barButtonVettore.Tag = "9E88A57C-4754-4D34-9597-1385BCAD5418";
            this.barButtonVettore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonZone
            // 
            this.barButtonZone.Caption = "Zone";
            this.barButtonZone.Id = 83;
            this.barButtonZone.Name = "barButtonZone";
            this.barButtonZone.Tag = "11AF3E74-A88A-4F33-A794-ADCDA29486CD";
            this.barButtonZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemAziendaTrova
            // 
            this.barSubItemAziendaTrova.Caption = "Trova";
            this.barSubItemAziendaTrova.Id = 52;
            this.barSubItemAziendaTrova.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaDocumento),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTrovaDocumentoAcquisto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaRegContabile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTrovaScadenza),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTrovaScadenzaAcquisti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAziendaTrovaFornitore),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAziendaTrovaCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonArticolo)});
            this.barSubItemAziendaTrova.Name = "barSubItemAziendaTrova";
            // 
            // barButtonTrovaDocumento
            // 
            this.barButtonTrovaDocumento.Caption = "Documento Vendita";
            this.barButtonTrovaDocumento.Id = 84;
            this.barButtonTrovaDocumento.Name = "barButtonTrovaDocumento";
            this.barButtonTrovaDocumento.Tag = "58B32504-EFFD-49D3-AB77-24D976F563C1";
            this.barButtonTrovaDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonItemTrovaDocumentoAcquisto
            // 
            this.barButtonItemTrovaDocumentoAcquisto.Caption = "Documento Acquisto";
            this.barButtonItemTrovaDocumentoAcquisto.Id = 356;
            this.barButtonItemTrovaDocumentoAcquisto.Name = "barButtonItemTrovaDocumentoAcquisto";
            this.barButtonItemTrovaDocumentoAcquisto.Tag = "D113DFEF-1CD4-4AF1-A97B-F0EFAA9D8354";
            this.barButtonItemTrovaDocumentoAcquisto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonTrovaRegContabile
            // 
            this.barButtonTrovaRegContabile.Caption = "Registrazione contabile";
            this.barButtonTrovaRegContabile.Id = 92;
            this.barButtonTrovaRegContabile.Name = "barButtonTrovaRegContabile";
            this.barButtonTrovaRegContabile.Tag = "253F8B2E-AAEA-4E9B-AC4C-679DF64BBD1A";
            this.barButtonTrovaRegContabile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonTrovaScadenza
            // 
            this.barButtonTrovaScadenza.Caption = "Scadenza Vendita";
            this.barButtonTrovaScadenza.Id = 85;
            this.barButtonTrovaScadenza.Name = "barButtonTrovaScadenza";
            this.barButtonTrovaScadenza.Tag = "9D50CEEF-A271-4319-9346-8D4F98C15E54";
            this.barButtonTrovaScadenza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonItemTrovaScadenzaAcquisti
            // 
            this.barButtonItemTrovaScadenzaAcquisti.Caption = "Scadenza Acquisti";
            this.barButtonItemTrovaScadenzaAcquisti.Id = 357;
            this.barButtonItemTrovaScadenzaAcquisti.Name = "barButtonItemTrovaScadenzaAcquisti";
            this.barButtonItemTrovaScadenzaAcquisti.Tag = "46DE0BC2-7046-47f7-8500-8529F28F62D1";
            this.barButtonItemTrovaScadenzaAcquisti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonAziendaTrovaFornitore
            // 
            this.barButtonAziendaTrovaFornitore.Caption = "Fornitore";
            this.barButtonAziendaTrovaFornitore.Id = 88;
            this.barButtonAziendaTrovaFornitore.Name = "barButtonAziendaTrovaFornitore";
            this.barButtonAziendaTrovaFornitore.Tag = "E3194A54-4B50-4460-AFBE-D86906C4DCAF";
            this.barButtonAziendaTrovaFornitore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonAziendaTrovaCliente
            // 
            this.barButtonAziendaTrovaCliente.Caption = "Cliente";
            this.barButtonAziendaTrovaCliente.Id = 87;
            this.barButtonAziendaTrovaCliente.Name = "barButtonAziendaTrovaCliente";
            this.barButtonAziendaTrovaCliente.Tag = "FE5943AF-FDD8-461E-A6EA-8CD353941AFB";
            this.barButtonAziendaTrovaCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // barButtonArticolo
            // 
            this.barButtonArticolo.Caption = "Articolo";
            this.barButtonArticolo.Id = 86;
            this.barButtonArticolo.Name = "barButtonArticolo";
            this.barButtonArticolo.Tag = "7C17364B-BCF5-49B8-B504-FB38F84CB0E7";
            this.barButtonArticolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTrova_ItemClick);
            // 
            // mnuVendite
            // 
            this.mnuVendite.Caption = "&Vendite";
            this.mnuVendite.Id = 4;
            this.mnuVendite.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHomeVendite),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemVenditeNuovoDocumento, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemVenditeAttività),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemVenditeCollegamentoVLGC,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonClienti,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonArticoli),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonListini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAgenti),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barSubItemIntra, "Intra"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemVenditeTabelle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemVenditeTrova, true)});
            this.mnuVendite.Name = "mnuVendite";

            // 
            // barButtonHomeVendite
            // 
            this.barButtonHomeVendite.Caption = "Home vendite";
            this.barButtonHomeVendite.Id = 41;
            this.barButtonHomeVendite.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.barButtonHomeVendite.Name = "barButtonHomeVendite";
            this.barButtonHomeVendite.Tag = "843843F1-48E5-4D6E-9262-3139F8CF5904";
            this.barButtonHomeVendite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHome_ItemClick);
            // 
            // barSubItemVenditeNuovoDocumento
            // 
            this.barSubItemVenditeNuovoDocumento.Caption = "Nuovo documento";
            this.barSubItemVenditeNuovoDocumento.Id = 93;
            this.barSubItemVenditeNuovoDocumento.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSchedaServizi),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonOffertaACliente, "Offerta"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonPreventivoACliente, "Preventivo"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonOrdiniDaCliente, "Ordini"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPickingList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBolleContoVisione,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBollaMostraEFiere),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBollePerResiDaClienti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBolleRottamazioneMerce),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBolleTraMagazzini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDocumentiDiTrasporto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVenditeDocGenerico),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFattAccompagnatorie,true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonFattureDifferite, "Fatture differite"),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFattureFiscali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFattureImmediate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFatturaAccontoVendita),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNotaDiCredito),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRicevutaFiscale,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonScontrinoFiscale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonScontrinoNonFiscale)});
            this.barSubItemVenditeNuovoDocumento.Name = "barSubItemVenditeNuovoDocumento";
            //
            //barButtonItemSchedaServizi
            //
            this.barButtonItemSchedaServizi.Caption = "Scheda servizi";
            this.barButtonItemSchedaServizi.Id = 401;
            this.barButtonItemSchedaServizi.Name = "barButtonItemSchedaServizi";
            this.barButtonItemSchedaServizi.Tag = "6A01CFB1-FFF5-4103-8A19-BC51C6434D29";
            this.barButtonItemSchedaServizi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonOffertaACliente
            // 
            this.barButtonOffertaACliente.Caption = "Offerta a cliente";
            this.barButtonOffertaACliente.Id = 108;
            this.barButtonOffertaACliente.Name = "barButtonOffertaACliente";
            this.barButtonOffertaACliente.Tag = "38D8C8F1-BFA1-4AF9-A8F4-DEF23E4A1625";
            this.barButtonOffertaACliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonPreventivoACliente
            //
            this.barButtonPreventivoACliente.Caption = "Preventivo a cliente";
            this.barButtonPreventivoACliente.Id = 110;
            this.barButtonPreventivoACliente.Name = "barButtonPreventivoACliente";
            this.barButtonPreventivoACliente.Tag = "A7CFC1FA-1CDF-4FB2-AEF8-990C2E3E0C43";
            this.barButtonPreventivoACliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonOrdiniDaCliente
            // 
            this.barButtonOrdiniDaCliente.Caption = "Ordini da cliente";
            this.barButtonOrdiniDaCliente.Id = 109;
            this.barButtonOrdiniDaCliente.Name = "barButtonOrdiniDaCliente";
            this.barButtonOrdiniDaCliente.Tag = "51AFEB7A-2555-4092-88C8-BDC8BB7CC32E";
            this.barButtonOrdiniDaCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonPickingList
            // 
            this.barButtonPickingList.Caption = "Picking List";
            this.barButtonPickingList.Id = 413;
            this.barButtonPickingList.Name = "barButtonPickingList";
            this.barButtonPickingList.Tag = "2C1982D6-C5D3-4504-8E95-ABB79E43D665";
            this.barButtonPickingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBolleContoVisione
            // 
            this.barButtonBolleContoVisione.Caption = "D.d.t. c/visione";
            this.barButtonBolleContoVisione.Id = 94;
            this.barButtonBolleContoVisione.Name = "barButtonBolleContoVisione";
            this.barButtonBolleContoVisione.Tag = "645A405D-6EEC-44AD-8DD3-096360AC85ED";
            this.barButtonBolleContoVisione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBollaMostraEFiere
            // 
            this.barButtonBollaMostraEFiere.Caption = "D.d.t. mostra e fiere";
            this.barButtonBollaMostraEFiere.Id = 95;
            this.barButtonBollaMostraEFiere.Name = "barButtonBollaMostraEFiere";
            this.barButtonBollaMostraEFiere.Tag = "1E6755FE-5474-48D5-8C8A-D025DE5986DF";
            this.barButtonBollaMostraEFiere.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBollePerResiDaClienti
            // 
            this.barButtonBollePerResiDaClienti.Caption = "D.d.t. per resi a cliente";
            this.barButtonBollePerResiDaClienti.Id = 96;
            this.barButtonBollePerResiDaClienti.Name = "barButtonBollePerResiDaClienti";
            this.barButtonBollePerResiDaClienti.Tag = "73E72439-4589-4514-99C3-4A0B6DDA0421";
            this.barButtonBollePerResiDaClienti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBolleRottamazioneMerce
            // 
            this.barButtonBolleRottamazioneMerce.Caption = "D.d.t. per rottamazione merce";
            this.barButtonBolleRottamazioneMerce.Id = 97;
            this.barButtonBolleRottamazioneMerce.Name = "barButtonBolleRottamazioneMerce";
            this.barButtonBolleRottamazioneMerce.Tag = "E595D631-AEE2-40FF-B6D2-FF30ADD5DF5C";
            this.barButtonBolleRottamazioneMerce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonBolleTraMagazzini
            // 
            this.barButtonBolleTraMagazzini.Caption = "D.d.t. tra magazzini";
            this.barButtonBolleTraMagazzini.Id = 98;
            this.barButtonBolleTraMagazzini.Name = "barButtonBolleTraMagazzini";
            this.barButtonBolleTraMagazzini.Tag = "FDE442F0-7566-4E95-A099-90A93219C4CC";
            this.barButtonBolleTraMagazzini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDocumentiDiTrasporto
            // 
            this.barButtonDocumentiDiTrasporto.Caption = "Documenti di trasporto";
            this.barButtonDocumentiDiTrasporto.Id = 99;
            this.barButtonDocumentiDiTrasporto.Name = "barButtonDocumentiDiTrasporto";
            this.barButtonDocumentiDiTrasporto.Tag = "4D217ADB-C40C-4EF3-A919-C5A755B8F65E";
            this.barButtonDocumentiDiTrasporto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            //
            // barButtonItemVenditeDocGenerico
            // 
            this.barButtonItemVenditeDocGenerico.Caption = "Crea documenti";
            this.barButtonItemVenditeDocGenerico.Id = 387;
            this.barButtonItemVenditeDocGenerico.Name = "barButtonItemVenditeDocGenerico";
            this.barButtonItemVenditeDocGenerico.Tag = "4FC15F54-8714-48d9-BDBE-1A8C85F769BD";
            this.barButtonItemVenditeDocGenerico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonFattAccompagnatorie
            // 
            this.barButtonFattAccompagnatorie.Caption = "Fatture accompagnatorie";
            this.barButtonFattAccompagnatorie.Id = MAXITEMS;
            this.barButtonFattAccompagnatorie.Name = "barButtonFattAccompagnatorie";
            this.barButtonFattAccompagnatorie.Tag = "CAB5384B-1217-4AF2-A55B-4D2FD8694859";
            this.barButtonFattAccompagnatorie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonFattureDifferite
            // 
            this.barButtonFattureDifferite.Caption = "Fatture differite";
            this.barButtonFattureDifferite.Id = 101;
            this.barButtonFattureDifferite.Name = "barButtonFattureDifferite";
            this.barButtonFattureDifferite.Tag = "1777D49A-5135-40BF-A80F-81AC725F40EF";
            this.barButtonFattureDifferite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonFattureFiscali
            // 
            this.barButtonFattureFiscali.Caption = "Fatture fiscali";
            this.barButtonFattureFiscali.Id = 102;
            this.barButtonFattureFiscali.Name = "barButtonFattureFiscali";
            this.barButtonFattureFiscali.Tag = "98CF50ED-E9A5-46D3-964E-915017DD8B28";
            this.barButtonFattureFiscali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonFattureImmediate
            // 
            this.barButtonFattureImmediate.Caption = "Fatture immediate";
            this.barButtonFattureImmediate.Id = 103;
            this.barButtonFattureImmediate.Name = "barButtonFattureImmediate";
            this.barButtonFattureImmediate.Tag = "6EA4E258-9DCF-43DC-8DB7-0E5D065B627F";
            this.barButtonFattureImmediate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            //
            // barButtonFatturaAccontoVendita
            // 
            this.barButtonFatturaAccontoVendita.Caption = "Fattura di acconto";
            this.barButtonFatturaAccontoVendita.Id = 417;
            this.barButtonFatturaAccontoVendita.Name = "barButtonFatturaAccontoVendita";
            this.barButtonFatturaAccontoVendita.Tag = "DC0412C8-EA58-440B-AC2F-07AB2E874162";
            this.barButtonFatturaAccontoVendita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonNotaDiCredito
            // 
            this.barButtonNotaDiCredito.Caption = "Nota di credito";
            this.barButtonNotaDiCredito.Id = 104;
            this.barButtonNotaDiCredito.Name = "barButtonNotaDiCredito";
            this.barButtonNotaDiCredito.Tag = "33FEDB96-F730-47A1-B5C2-91384AFC24BE";
            this.barButtonNotaDiCredito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRicevutaFiscale
            // 
            this.barButtonRicevutaFiscale.Caption = "Ricevuta fiscale";
            this.barButtonRicevutaFiscale.Id = 105;
            this.barButtonRicevutaFiscale.Name = "barButtonRicevutaFiscale";
            this.barButtonRicevutaFiscale.Tag = "455A9156-23A7-4B18-A352-58F9D315B8E4";
            this.barButtonRicevutaFiscale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonScontrinoFiscale
            // 
            this.barButtonScontrinoFiscale.Caption = "Scontrino fiscale";
            this.barButtonScontrinoFiscale.Id = 106;
            this.barButtonScontrinoFiscale.Name = "barButtonScontrinoFiscale";
            this.barButtonScontrinoFiscale.Tag = "7E4F23EB-F640-410C-9828-A352978E3F93";
            this.barButtonScontrinoFiscale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonScontrinoNonFiscale
            // 
            this.barButtonScontrinoNonFiscale.Caption = "Scontrino non fiscale";
            this.barButtonScontrinoNonFiscale.Id = 107;
            this.barButtonScontrinoNonFiscale.Name = "barButtonScontrinoNonFiscale";
            this.barButtonScontrinoNonFiscale.Tag = "291FD4DE-13EA-48BB-B051-B5D7709E764C";
            this.barButtonScontrinoNonFiscale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barSubItemVenditeAttività
            // 
            this.barSubItemVenditeAttività.Caption = "Attività";
            this.barSubItemVenditeAttività.Id = 111;
            this.barSubItemVenditeAttività.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCreazioneDocumentiDaScontrini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRegistratoreDiCassa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEvasioneOrdini, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDistinteDiVersamento, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeOperazioniConScadenze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVenditeScadenzario),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVenLettSollecito),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonElaboraCMPMensile,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMovimentoMagazzinoGenerico),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPartitarioArticoliClientiFornitori),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonInventarioDiMagazzino),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMagazzinoFiscale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMovimentiProdottiFiscali),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonElaborazioniStatistiche, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRiepilogoDocumenti),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStampaTabulatiOrdini),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStampaSituazioneCassa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStampaEtichette),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStampRegistroProdottiFiscali)
            });
            this.barSubItemVenditeAttività.Name = "barSubItemVenditeAttività";
            // 
            // barButtonCreazioneDocumentiDaScontrini
            // 
            this.barButtonCreazioneDocumentiDaScontrini.Caption = "Creazione documenti da scontrini";
            this.barButtonCreazioneDocumentiDaScontrini.Id = 112;
            this.barButtonCreazioneDocumentiDaScontrini.Name = "barButtonCreazioneDocumentiDaScontrini";
            this.barButtonCreazioneDocumentiDaScontrini.Tag = "4D797B2E-2DA1-4BA7-B02E-E7D89E5D7B8C";
            this.barButtonCreazioneDocumentiDaScontrini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonRegistratoreDiCassa
            // 
            this.barButtonRegistratoreDiCassa.Caption = "Registratore di cassa";
            this.barButtonRegistratoreDiCassa.Id = 113;
            this.barButtonRegistratoreDiCassa.Name = "barButtonRegistratoreDiCassa";
            this.barButtonRegistratoreDiCassa.Tag = "748937C2-4C6C-445F-9686-21FD018D3450";
            this.barButtonRegistratoreDiCassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonEvasioneOrdini
            //
            this.barButtonEvasioneOrdini.Caption = "Evasione ordini";
            this.barButtonEvasioneOrdini.Id = 114;
            this.barButtonEvasioneOrdini.Name = "barButtonEvasioneOrdini";
            this.barButtonEvasioneOrdini.Tag = "A7B6F180-6FF3-47D7-BD73-683FE0911189";
            this.barButtonEvasioneOrdini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonEOrder
            // 
            this.barButtonEOrder.Caption = "E-Order";
            this.barButtonEOrder.Id = 115;
            this.barButtonEOrder.Name = "barButtonEOrder";
            this.barButtonEOrder.Tag = "F1F6906A-8EC3-469D-824C-096718DF6DF2";
            this.barButtonEOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonDistinteDiVersamento
            // 
            this.barButtonDistinteDiVersamento.Caption = "Distinta e stampa effetti";
            this.barButtonDistinteDiVersamento.Id = 117;
            this.barButtonDistinteDiVersamento.Name = "barButtonDistinteDiVersamento";
            this.barButtonDistinteDiVersamento.Tag = "3C4B635A-802B-4F8F-AAAE-C4B17ED22153";
            this.barButtonDistinteDiVersamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonVenditeOperazioniConScadenze
            // 
            this.barButtonVenditeOperazioniConScadenze.Caption = "Operazioni con scadenze";
            this.barButtonVenditeOperazioniConScadenze.Id = 118;
            this.barButtonVenditeOperazioniConScadenze.Name = "barButtonVenditeOperazioniConScadenze";
            this.barButtonVenditeOperazioniConScadenze.Tag = "BCA94974-7574-40B6-8E62-1698BF924892";
            this.barButtonVenditeOperazioniConScadenze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);
            // 
            // barButtonVenditeScadenzario
            // 
            this.barButtonVenditeScadenzario.Caption = "Scadenzario";
            this.barButtonVenditeScadenzario.Id = 119;
            this.barButtonVenditeScadenzario.Name = "barButtonVenditeScadenzario";
            this.barButtonVenditeScadenzario.Tag = "003CEC1C-43A9-48B1-9C87-3C0317EAD184";
            this.barButtonVenditeScadenzario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTask_ItemClick);

            // 
            // barButtonItemVenLettSollecito
            // 
            this.barButtonItemVenLettSollecito.Caption = "Lettera di sollecito";
            this.barButtonItemVenLettSollecito.Id = 389;
            this.barButtonItemVenLettSollecito.Name = "barButtonItemVenLettSollecito";

        }
    }
}
