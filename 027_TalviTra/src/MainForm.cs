using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

using Lorbemex.OBRAZO;
using Lorbemex.UI.Kickstart;

using log4net;

namespace TalviTra
{
    public partial class MainForm : KickstartMainForm, Scheduler.ISchedulerWindow
    {
        /// <summary>
        /// Fixed upper bound of 100 kept as a compile-time constant; being const, its value is
        /// baked into every place that reads it, so changing it needs a rebuild of this assembly.
        /// </summary>
        private const int MAXITEMS = 100;
        /// <summary>
        /// Keyed by string; a Dictionary throws on a duplicate key when Add is used, and on a
        /// missing key when read with the indexer, so lookups that may miss should go through
        /// TryGetValue. It stays null until assigned.
        /// </summary>
        private Dictionary<string, Controls.IMenuLoadableControl> menuControls;

        /// <summary>
        /// Holds whichever control is currently shown as the home view; it is null until one has
        /// been assigned, so readers must allow for that.
        /// </summary>
        private Control currentHomeControl;
        private Control currentGroupControlContainer;
        /// <summary>
        /// Non-generic Hashtable: keys and values are object, so every read needs a cast, and a
        /// missing key returns null rather than throwing.
        /// </summary>
        private Hashtable DashboardImageList;

        /// <summary>
        /// Starts false; nothing in these declarations sets it, so any code reading it sees false
        /// until something assigns it.
        /// </summary>
        private bool _cancelByUtente = false;
        private NavBarGroup navBarGroupBlog;
        private bool _startRivenditore = false;

        /// <summary>
        /// Starts false; usable as a once-only guard so that settings are not loaded a second time.
        /// </summary>
        private bool _settingsLoaded = false;

        /// <summary>
        /// A single CookieContainer reused across requests keeps cookies set by one response
        /// available to later ones; creating a new one per request would drop them.
        /// </summary>
        private System.Net.CookieContainer _cookieContainer;

        /// <summary>
        /// The five channel fields are independent and each starts null, so each must be checked or
        /// created before use.
        /// </summary>
        private Lorbemex.Rss.Client.Channel _channelNovita;
        private Lorbemex.Rss.Client.Channel _channelFiscoContabilita;
        private Lorbemex.Rss.Client.Channel _channelNewsRadiocor;
        private Lorbemex.Rss.Client.Channel _channelNormeTributi;
        private Lorbemex.Rss.Client.Channel _channelPMI;

        /// <summary>
        /// Designer-owned container for components that need disposal; components added to it are
        /// disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private NavBarControl navBarControl;
        private System.Windows.Forms.ImageList SmallImageList;
        private System.Windows.Forms.ImageList LargeImageList;
        private BarManager barManagerMain;
        private Bar barMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItemFile;
        private BarSubItem mnuAzienda;
        private BarSubItem mnuVendite;
        private BarSubItem mnuAcquisti;
        private BarSubItem mnuContabilità;
        private BarSubItem mnuStrumenti;
        private BarSubItem mnuAnalisi;
        private BarSubItem mnuAiuto;
        private BarStaticItem barStaticItemNuovaAzienda;
        private BarStaticItem barStaticItemApriFiliale;
        private BarStaticItem barStaticItemCambiaUtente;
        private BarStaticItem barStaticItemGestioneUtenti;
        private BarStaticItem barStaticItemModificaPassword;
        private BarStaticItem barStaticItemEsci;
        private BarButtonItem barButtonTestVelvotra;
        private BarButtonItem barButtonTestGarbebex;
        private BarButtonItem barButtonTestDrarilin;
        private DefaultLookAndFeel defaultLookAndFeelGlobal;
        private BarAndDockingController barAndDockingController;
        private DevExpress.XtraEditors.GroupControl groupHomeContainer;
        private DevExpress.XtraEditors.HyperLinkEdit linkEditSwitchView;
        private DevExpress.XtraEditors.GroupControl groupFindContainer;
        private System.Windows.Forms.Panel panelHomeContainerAutoScroll;
        private BarSubItem mnuFile;
        private BarButtonItem barButtonNuovaAzienda;
        private BarButtonItem barButtonApriFiliale;
        private BarSubItem mnuVisualizza;
        private BarButtonItem barButtonCambiaUtente;
        private BarButtonItem barButtonModificaPassword;
        private BarButtonItem barButtonGestioneUtenti;
        private BarButtonItem barButtonEsci;
        private BarButtonItem barButtonCambiaVista;
        private BarButtonItem barButtonHomeAzienda;
        private BarButtonItem barButtonHomeVendite;
        private BarButtonItem barButtonHomeAcquisti;
        private BarButtonItem barButtonHomeContablità;
        private BarButtonItem barButtonModificaAnagrafiaAzienda;
        private BarSubItem barSubItemGestioneAzienda;
        private BarButtonItem barButtonDuplicazioneAzienda;
        private BarButtonItem barButtonCancellazioneAzienda;
        private BarButtonItem barButtonAttivitaFilialiSezionali;
        private BarButtonItem barButtonImportazioneDatiAzienda;
        private BarButtonItem barButtonImportExport;
        private BarSubItem barSubItemAziendaTabelle;
        private BarSubItem barSubItemAziendaTrova;
        private BarButtonItem barButtonAliquoteIva;
        private BarButtonItem barButtonArrotondamenti;
        private BarButtonItem barButtonBanche;
        private BarButtonItem barButtonCategorieAgente;
        private BarButtonItem barButtonCategorieAnagrafiche;
        private BarButtonItem barButtonCentriServizio;
        private BarButtonItem barButtonCodiciAttività;
        private BarButtonItem barbuttonItemComuniItalia;
        private BarButtonItem barButtonConcessioniEsattoriali;
        private BarButtonItem barButtonISO;
        private BarButtonItem barButtonModalitàConsegna;
        private BarButtonItem barButtonNatureGiuridiche;
        private BarButtonItem barButtonNazioni;
        private BarButtonItem barButtonPagamenti;
        private BarButtonItem barButtonProvince;
        private BarButtonItem barButtonRaggruppamentoFattu;
        private BarButtonItem barButtonRegioniItali;
        private BarButtonItem barButtonSpeseBoli;
        private BarButtonItem barButtonTipoOrdine;
        private BarButtonItem barButtonTipologieAgente;
        private BarButtonItem barButtonTipoAttività;
        private BarButtonItem barButtonTipoCentro;
        private BarButtonItem barButtonTipoOperazioneValuta;
        private BarButtonItem barButtonTipoOrganiSociali;
        private BarButtonItem barButtonValute;
        private BarButtonItem barButtonVettore;
        private BarButtonItem barButtonZone;
        private BarButtonItem barButtonTrovaDocumento;
        private BarButtonItem barButtonTrovaScadenza;
        private BarButtonItem barButtonArticolo;
        private BarButtonItem barButtonAziendaTrovaCliente;
        private BarButtonItem barButtonAziendaTrovaFornitore;
        private BarButtonItem barButtonTrovaRegContabile;
        private BarSubItem barSubItemVenditeNuovoDocumento;
        private BarButtonItem barButtonBolleContoVisione;
        private BarButtonItem barButtonBollaMostraEFiere;
        private BarButtonItem barButtonBollePerResiDaClienti;
        private BarButtonItem barButtonBolleRottamazioneMerce;
        private BarButtonItem barButtonBolleTraMagazzini;
        private BarButtonItem barButtonDocumentiDiTrasporto;
        private BarButtonItem barButtonFattAccompagnatorie;
        private BarButtonItem barButtonFattureDifferite;
        private BarButtonItem barButtonFattureFiscali;
        private BarButtonItem barButtonFattureImmediate;
        private BarButtonItem barButtonNotaDiCredito;
        private BarButtonItem barButtonOffertaACliente;
        private BarButtonItem barButtonPreventivoACliente;
        private BarButtonItem barButtonOrdiniDaCliente;
        private BarButtonItem barButtonRicevutaFiscale;
        private BarButtonItem barButtonScontrinoFiscale;
        private BarButtonItem barButtonScontrinoNonFiscale;
        private BarSubItem barSubItemVenditeAttività;
        private BarButtonItem barButtonCreazioneDocumentiDaScontrini;
        private BarButtonItem barButtonRegistratoreDiCassa;
        private BarButtonItem barButtonEvasioneOrdini;
        private BarButtonItem barButtonEOrder;
        private BarButtonItem barButtonDistinteDiVersamento;
        private BarButtonItem barButtonVenditeOperazioniConScadenze;
        private BarButtonItem barButtonVenditeScadenzario;
        private BarButtonItem barButtonElaboraCMPMensile;
        private BarButtonItem barButtonMagazzini;
        private BarButtonItem barButtonMovimentoMagazzinoGenerico;
        private BarButtonItem barButtonPartitarioArticoliClientiFornitori;
        private BarButtonItem barButtonClienti;
        private BarButtonItem barButtonAnagraficaAgenti;
        private BarButtonItem barButtonArticoli;
        private BarButtonItem barButtonListini;
        private BarSubItem barSubItemVenditeTabelle;
        private BarButtonItem barButtonInventarioDiMagazzino;
        private BarButtonItem barButtonMagazzinoFiscale;
        private BarSubItem barSubItemVenditeTrova;
        private BarButtonItem barButtonMovimentiProdottiFiscali;
        private BarButtonItem barButtonElaborazioniStatistiche;
        private BarButtonItem barButtonRiepilogoDocumenti;
        private BarButtonItem barButtonStampaTabulatiOrdini;
        private BarButtonItem barButtonStampaSituazioneCassa;
        private BarButtonItem barButtonStampaEtichette;
        private BarButtonItem barButtonStampRegistroProdottiFiscali;
        private BarButtonItem barButtonElaborazioniProvvigioni;
        private BarButtonItem barButtonCreaProvvigioni;
        private BarSubItem barSubItemAgenti;
        private BarButtonItem barButtonMovimentiDiProvvigione;
        private BarButtonItem barButtonRegoleCalcoloProvvigioni;
        private BarSubItem barSubItemIntra;
        private BarButtonItem barButtonDocumentiIntrastat;
        private BarButtonItem barButtonGestioneIntraStat;
        private BarButtonItem barButtonModelliSupportoMagnetico;
        private BarButtonItem barButtonProgressiviElenchi;
        private BarButtonItem barButtonAspettiEsterioreArticolo;
        private BarButtonItem barButtonCategorieFiscali;
        private BarButtonItem barButtonCategorieMerceologiche;
        private BarButtonItem barButtonCategorieProvvigion;
        private BarButtonItem barButtonClassificazioneArticolo;
        private BarButtonItem barButtonCausaliMovimentiMagazzino;
        private BarButtonItem barButtonElementiProgressiviArticolo;
        private BarButtonItem barButtonGruppiEquivalenzaArticolo;
        private BarButtonItem barButtonLinguaDescrizioneArticolo;
        private BarButtonItem barButtonNomenclaturaCombinata;
        private BarButtonItem barButtonRepartiFiscali;
        private BarButtonItem barButtonSconti;
        private BarButtonItem barButtonTipologieProdotti;
        private BarButtonItem barButtonUnitàDiMisura;
        private BarButtonItem barButtonVarianti;
        private BarButtonItem barButtonVenditeTrovaDocumenti;
        private BarButtonItem barButtonVenditeTrovaScadenze;
        private BarButtonItem barButtonVenditeTrovaCliente;
        private BarButtonItem barButtonVenditeTrovaArticolo;
        private BarSubItem barSubItemAcquistiNuovoDocumento;
        private BarButtonItem barButtonRichiestaPreventivo;
        private BarButtonItem barButtonOrdineAFornitore;
        private BarButtonItem barButtonBollePerResiAFornitore;
        private BarSubItem barSubItemAcquistiAttività;
        private BarButtonItem barButtonAcquistiScadenzario;
        private BarButtonItem barButtonAcquistiOperazioniConScadenze;
        private BarButtonItem barButtonAcquisScadenzario;
        private BarButtonItem barButtonAcquistiListini;
        private BarSubItem barSubItemAcquistiTabelle;
        private BarSubItem barSubItemAcquistiTrova;
        private BarButtonItem barButtonAcquistiMagazzini;
        private BarButtonItem barButtonAcquistiMovimentoMagazzino;
        private BarButtonItem barButtonAcquistiMovimentoProdottiFiscali;
        private BarButtonItem barButtonAcquistiElaborazioniStatisti;
        private BarButtonItem barButtonAcquistiPartitarioArticoliClienti;
        private BarButtonItem barButtonAcquistiStampaEtichette;
        private BarButtonItem barButtonStampaRegistroProdotti;
        private BarButtonItem barButtonAcquistiStampaTabulatiOrdini;
        private BarButtonItem barButtonAcquistiAspettiEsterioreArticolo;
        private BarButtonItem barButtonAcquistiCategorieFiscali;
        private BarButtonItem barButtonAcquistiCategorieMerceologiche;
        private BarButtonItem barButtonCategorieProviggione;
        private BarButtonItem barButtonAcquistiClassificazioniArticoli;
        private BarButtonItem barButtonAcquistiElementiProgressiviArticolo;
        private BarButtonItem barButtonGruppiEquivalenzaArticoli;
        private BarButtonItem barButtonAcquistiLinguaDescrizioneArticolo;
        private BarButtonItem barButtonAcquistiNomenclaturaCombinata;
        private BarButtonItem barButtonAcquistiRepartiFiscali;
        private BarButtonItem barButtonAcquistiSconti;
        private BarButtonItem barButtonAcquistiTipologieProdotti;
        private BarButtonItem barButtonIteAcquistimUnitàDiMisura;
        private BarButtonItem barButtonAcquistiVarianti;
        private BarButtonItem barButtonAcquistiTrovaDocumenti;
        private BarButtonItem barButtonAcquistiTrovaScadenze;
        private BarButtonItem barButtonAcquistiTrovaFornitori;
        private BarButtonItem barButtonAcquistiTrovaArticoli;
        private BarSubItem barSubItemContabilitàOrdinaria;
        private BarButtonItem barButtonRegistrazioniPrimaNota;
        private BarButtonItem barButtonCorrispettivi;
        private BarButtonItem barButtonPianoDeiContiBilanci;
        private BarButtonItem barButtonStampaMastrini;
        private BarButtonItem barButtonEstrattoConto;
        private BarButtonItem barButtonPartite;
        private BarButtonItem barButtonContabilizzaFattureAcquisto;
        private BarButtonItem barButtonContabilizzaFattureVendit;
        private BarButtonItem barButtonContabilizzaFattureInCorrispettivi;
        private BarButtonItem barButtonFattureDaVentilare;
        private BarButtonItem barButtonMovimentiExtraContabili;
        private BarSubItem barSubItemOperazioniPeriodiche;
        private BarButtonItem barButtonGiornaleContabilit;
        private BarButtonItem barButtonRegistriIVA;
        private BarButtonItem barButtonLiquidazioneIVA;
        private BarButtonItem barButtonRiepilogoIVA;
        private BarButtonItem barButtonOperazioniApertura;
        private BarButtonItem barButtonOperazioniChiusura;
        private BarButtonItem barButtonNumerazioneRegistri;
        private BarSubItem barSubItemScadenze;
        private BarButtonItem barButtonOperazioniConScadenze;
        private BarButtonItem barButtonScadenzario;
        private BarSubItem barSubItemCentriResp;
        private BarButtonItem barButtonAutorizzazioniPerUtente;
        private BarButtonItem barButtonElaborazioneCDR;
        private BarSubItem barSubItemCespiti;
        private BarButtonItem barButtonCalcolaAmmortamenti;
        private BarButtonItem barButtonMovimentiBene;
        private BarButtonItem barButtonContabilizzaAmmortamenti;
        private BarButtonItem barButtonRegistroCespiti;
        private BarSubItem barSubItemCompensiATerzi;
        private BarButtonItem barButtonCompensiGenerici;
        private BarButtonItem barButtonCompensiProvvigione;
        private BarButtonItem barButtonModelloGLACR;
        private BarButtonItem barButtonStampaCertificazioneCompensi;
        private BarButtonItem barButtonStampaContiIndividuali;
        private BarButtonItem barButtonStampaVersamenti;
        private BarButtonItem barButtonVersamentiEnasarco;
        private BarButtonItem barButtonVersamentiFIRR;
        private BarButtonItem barButtonVersamentiINPS;
        private BarButtonItem barButtonVersRitenuteAcconto;
        private BarSubItem barSubItemContabilitàTabelle;
        private BarButtonItem barButtonCausaliContabili;
        private BarButtonItem barButtonCentriDiCostoProfitti;
        private BarButtonItem barButtonCompensazioneIVA;
        private BarButtonItem barButtonCreditiIVA;
        private BarButtonItem barButtonDatiLiquidazioneIVA;
        private BarButtonItem barButtonProgressiviNumerzioneRegistri;
        private BarButtonItem barButtonRisLiquidazioneIVA;
        private BarSubItem barSubItemContabilitàCompTerziTabelle;
        private BarButtonItem barButtonAltraFormaAssicurativa;
        private BarButtonItem barButtonCatContributive;
        private BarButtonItem barButtonCausaliContributo;
        private BarButtonItem barButtonCausPagamento;
        private BarButtonItem barButtonCodAttivitaINPS;
        private BarButtonItem barButtonCodiciTributo;
        private BarButtonItem barButtonEntiPrevidenziali;
        private BarButtonItem barButtonSediPrevidenziali;
        private BarSubItem barSubItemContabilitàCespitiTabelle;
        private BarButtonItem barButtonCausMovimentoBene;
        private BarButtonItem barButtonCentriDiCosto;
        private BarButtonItem barButtonCoffAmmortamenti;
        private BarButtonItem barButtonPersonalizzazioneConti;
        private BarButtonItem barButtonProcessiProduttivi;
        private BarButtonItem barButtonReparto;
        private BarButtonItem barButtonSchedeBeni;
        private BarSubItem barSubItemContabilitàTrova;
        private BarButtonItem barButtonTrovaCliente;
        private BarButtonItem barButtonTrovaFornitore;
        private BarButtonItem barButtonTrovaRegistrazioniContabili;
        private BarButtonItem barButtonTrovaScadenze;
        private BarButtonItem barButton_switchMenu;
        private BarButtonItem barButtonPrinterConfig;
        private BarButtonItem barButtonOpzioni;
        private BarSubItem barSubItemUtilità;
        private BarButtonItem barButtonDuplicazioneModelli;
        private BarButtonItem barButtonImpExpModelliLayout;
        private BarButtonItem barButtonPersonalizzaModelli;
        private BarButtonItem barButtonPersonalizzaReport;
        private BarButtonItem barButtonRicostruzionProgArticolo;
        private BarSubItem barSubItemMenuFunzioniProcessi;
        private BarButtonItem barButtonAggiornaCodConti;
        private BarButtonItem barButtonAutorizzazioneCentriResp;
        private BarButtonItem barButtonControlloDateIVA;
        private BarButtonItem barButtonControlloNumeroDocMancanti;
        private BarButtonItem barButtonRicDatiIVA;
        private BarButtonItem barButtonRicNumeroRegistrazione;
        private BarButtonItem barButtonRicNumProtIVA;
        private BarButtonItem barButtonRicProgrContabili;
        private BarButtonItem barButtonRicContiIndVers;
        private BarButtonItem barButtonAggionaScadenze;
        private BarButtonItem barButtonAutocomposizioneFunzionalità;
        private BarButtonItem barButtonConfigUtentiGruppi;
        private BarButtonItem barButtonConfigRisorsehHardware;
        private BarButtonItem barButtonGestori;
        private BarButtonItem barButtonImpostaValutaAnagrafiche;
        private BarButtonItem barButtonPersonalizzazioneMenu;
        private BarButtonItem barButtonTipiOggetto;
        private BarButtonItem barButtonPersonalizza;
        private BarSubItem barSubItemControlliRicos;
        private BarSubItem barSubItemModelliReports;
        private BarButtonItem barButtonHelp;
        private BarButtonItem barButtonAbout;
        private Bar barToolBar;
        private BarButtonItem barButtonCambiaFiliale;
        private BarButtonItem barButtonCambioUtente;
        private BarButtonItem barButtonSwitchMenu;
        private BarButtonItem barButtonDashboardRefresh;
        private BarButtonItem barButtonPrinterConf;
        private BarButtonItem barButtonAggiornaDati;
        /// <summary>
        /// Dashboard host control; its field name is what the layout item for the dashboard refers
        /// to, so renaming it means updating the layout wiring as well.
        /// </summary>
        private Lorbemex.OBRAZO.UI.DashboardContainerControl dashboardContainerControl;
        private System.Windows.Forms.Panel panelFindContainerAutoScroll;
        private BarButtonItem barButtonDescrizioniAggiuntive;
        private BarButtonItem barButtonStampeVendita;
        private BarButtonItem barButtonReportVendite;
        private BarButtonItem barButtonReportAcquisti;
        private BarButtonItem barButtonStampeContabilità;
        private System.Windows.Forms.ImageList BarImageList;
        private BarButtonItem barButtonSitoDMT;
        private BarButtonItem barButtonAggNovita;
        private ToolTipController toolTipController1;
        private BarButtonItem barButtonReportContabilita;
        private BarButtonItem barButtonItemContabilizzaFatture;
        private BarButtonItem barButtonItemTrovaDocumentoAcquisto;
        private BarButtonItem barButtonItemTrovaScadenzaAcquisti;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, so channel work done there must
        /// not touch controls directly. ProgressChanged and RunWorkerCompleted come back on the UI
        /// thread when the worker is started from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerChannel;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread and only while the message loop runs,
        /// so a long Tick handler freezes the window; slow work belongs in the background worker.
        /// </summary>
        private System.Windows.Forms.Timer timerChannel;
        private BarButtonItem barButtonItemCentriCostoProfitto;
        private BarButtonItem barButtonItemSchedeBeni;
        private BarButtonItem barButtonItemDefaultReportModelli;
        private BarButtonItem barButtonItemStampaDistintaVersamento;
        private BarButtonItem barButtonProvisioningExecuteFromScratch;
        private BarButtonItem barButtonOptionalUpgrades;
        private BarButtonItem barButtonItemAssistenzaRemota;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        /// <summary>
        /// Root layout control. The splitter item between the navigation bar and the right-hand
        /// group lets the user resize the two areas at run time.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMainForm;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNavBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDashboardContainer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGrouprRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFindContainer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHomeContainer;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private BarButtonItem barButtonItemFornitori;
        private BarButtonItem barButtonItemArticoli;
        private BarButtonItem barButtonItemListini;
        private BarButtonItem barButtonItemAnagraficaPercipiente;
        private BarButtonItem barButtonItemToolCampi;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItemFatturaDiAcquisto;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItemDDTAcquisto;
        private BarButtonItem barButtonItemFattDifferitaAcquisto;
        private BarSubItem barSubItemStampe;
        private BarSubItem barSubItemGrafici;
        private BarButtonItem barButtonItemAndamentoFatturato;
        private BarButtonItem barButtonItemAndamentoOrdinato;
        private BarButtonItem barButtonItemVenditeDocGenerico;
        private BarButtonItem barButtonItemAcquistiDocGenerico;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItemVenLettSollecito;
        private BarButtonItem barButtonItemConLettSollecito;
        private BarButtonItem barButtonItemAcquDistintaEffetti;
        private BarButtonItem barButtonItemAcquElabStatistiche;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItemAcquRiepilogDoc;
        private BarButtonItem barButtonItemAcquSitCassa;
        private BarButtonItem barButtonItemCollegamentoVLGS;
        private BarButtonItem barItemVenditeCollegamentoVLGC;
        private BarButtonItem barButtonItemCommercialista;
        private BarButtonItem barButtonItemSchedaServizi;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItemClassSchedeServizi;
        /// <summary>
        /// Component that tracks unread feed items; it sits alongside the popup menu field declared
        /// below it.
        /// </summary>
        private Controls.NotifyUnreadFeedComponent notifyUnreadFeedComponent;
        private BarButtonItem barButtonItemApri;
        private PopupMenu popupMenuNotifyFeed;
        private BarButtonItem barButtonImportVLGC;
        private BarButtonItem barButtonImportVLFatt;
        private BarButtonItem barButtonBolleInContoLavorazione;
        private BarButtonItem barButtonNotaCreditoAcquisto;
        /// <summary>
        /// Public, unlike the other controls here, so code outside this form can read or change the
        /// description text; renaming or hiding it breaks those callers.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControlDescription;
        /// <summary>
        /// Public for the same reason as the first description label; the two are separate controls
        /// and must be updated independently.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControlDescription2;
        private BarButtonItem barButtonTitoli;
        private BarButtonItem barButtonUfficiIVA;
        private BarButtonItem barButtonLettereIntento;
        private BarButtonItem barButtonPlafond;
        private BarButtonItem barButtonElencoModuli;
        private BarButtonItem barButtonPickingList;
        private BarButtonItem barButtonTipoPrioritaOrdine;
        private BarButtonItem barButtonFatturaAccontoVendita;
        private BarButtonItem barButtonFatturaAccontoAcquisto;
        private BarButtonItem barButtonItemDDashboard;
        private BarButtonItem barButtonItemTustenaCRM;
        private BarButtonItem barButtonConservazione;
        private BarButtonItem barButtonItemDispositivoDiFirma;
        private BarButtonItem barButtonMigrazioneGammaAlyante;
        private BarButtonItem barButtonItemDorriNexAttivo;
        private BarButtonItem barButtonItemDorriNexPassivo;
        private BarButtonItem barButtonComunicazioneIVA;
        private BarButtonItem barButtonComunicazioneDatiFatture;
        private BarButtonItem barButtonItemMigrazioneReviso;
    }
}
