namespace DMTStoragePanel
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.riepilogoGeneraleControl = new DMTStoragePanel.Controls.RiepilogoGeneraleControl();
            this.barButtonNuovaStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpzioni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProgressiviNumerazioneRegistri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAssistenzaRemota = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemConfigurazione = new DevExpress.XtraBars.BarStaticItem();
            this.BarImageList = new System.Windows.Forms.ImageList(this.components);
            this.imageCollectionDockPanel = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemDocumentoTrasporto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemContoVisione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMagazzini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFatturaAccompagnatoria = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFatturaDifferita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFatturaFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFatturaImmediata = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotaDiCredito = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRicevutaFiscale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGiornaleContabilita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIvaAcquisit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIVACorrispettivi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDaVentialre = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIVAVendite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMastrini = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRiepilogoGenerale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemContabili = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocumentiVendita = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFiltri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImpostazioni = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFirma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCCTSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAggiorna = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEsegui = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPostel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInterrompi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRipianifica = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAzioni = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVisualizza = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControlRoot = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageHome = new DevExpress.XtraTab.XtraTabPage();
            this.homeTileControl = new DMTStoragePanel.Controls.HomeTileControl();
            this.xtraTabPageRiepilogo = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDockPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRoot)).BeginInit();
            this.xtraTabControlRoot.SuspendLayout();
            this.xtraTabPageHome.SuspendLayout();
            this.xtraTabPageRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // riepilogoGeneraleControl
            // 
            this.riepilogoGeneraleControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riepilogoGeneraleControl.Location = new System.Drawing.Point(0, 0);
            this.riepilogoGeneraleControl.Name = "riepilogoGeneraleControl";
            this.riepilogoGeneraleControl.Size = new System.Drawing.Size(1138, 557);
            this.riepilogoGeneraleControl.TabIndex = 0;
            // 
            // barButtonNuovaStampa
            // 
            this.barButtonNuovaStampa.Caption = "&Nuova";
            this.barButtonNuovaStampa.Id = 6;
            this.barButtonNuovaStampa.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonNuovaStampa.LargeImageIndex = 4;
            this.barButtonNuovaStampa.Name = "barButtonNuovaStampa";
            this.barButtonNuovaStampa.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonNuovaStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNuovaStampa_ItemClick);
            // 
            // barButtonItemOpzioni
            // 
            this.barButtonItemOpzioni.Caption = "Opzioni";
            this.barButtonItemOpzioni.Id = 21;
            this.barButtonItemOpzioni.LargeImageIndex = 5;
            this.barButtonItemOpzioni.Name = "barButtonItemOpzioni";
            this.barButtonItemOpzioni.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemOpzioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpzioni_ItemClick);
            // 
            // barButtonProgressiviNumerazioneRegistri
            // 
            this.barButtonProgressiviNumerazioneRegistri.Caption = "&Progressivi registri";
            this.barButtonProgressiviNumerazioneRegistri.Id = 20;
            this.barButtonProgressiviNumerazioneRegistri.LargeImageIndex = 10;
            this.barButtonProgressiviNumerazioneRegistri.Name = "barButtonProgressiviNumerazioneRegistri";
            this.barButtonProgressiviNumerazioneRegistri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonProgressiviNumerazioneRegistri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonProgressiviNumerazioneRegistri_ItemClick);
            // 
            // barButtonHelp
            // 
            this.barButtonHelp.Caption = "Guida in linea";
            this.barButtonHelp.Id = 12;
            this.barButtonHelp.Name = "barButtonHelp";
            this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_ItemClick);
            // 
            // barButtonAssistenzaRemota
            // 
            this.barButtonAssistenzaRemota.Caption = "Assistenza remota";
            this.barButtonAssistenzaRemota.Id = 13;
            this.barButtonAssistenzaRemota.Name = "barButtonAssistenzaRemota";
            this.barButtonAssistenzaRemota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAssistenzaRemota_ItemClick);
            // 
            // barButtonAbout
            // 
            this.barButtonAbout.Caption = "Informazioni su...";
            this.barButtonAbout.Id = 16;
            this.barButtonAbout.Name = "barButtonAbout";
            this.barButtonAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAbout_ItemClick);
            // 
            // barStaticItemConfigurazione
            // 
            this.barStaticItemConfigurazione.Caption = "Azienda";
            this.barStaticItemConfigurazione.Id = 17;
            this.barStaticItemConfigurazione.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItemConfigurazione.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemConfigurazione.Name = "barStaticItemConfigurazione";
            this.barStaticItemConfigurazione.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BarImageList
            // 
            this.BarImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.BarImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.BarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageCollectionDockPanel
            // 
            this.imageCollectionDockPanel.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionDockPanel.ImageStream")));
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.ExpandCollapseItem.Id = 0;
            this.ribbonControlMain.Images = this.BarImageList;
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlMain.ExpandCollapseItem,
            this.barButtonNuovaStampa,
            this.barButtonHelp,
            this.barButtonAssistenzaRemota,
            this.barButtonAbout,
            this.barStaticItemConfigurazione,
            this.barButtonProgressiviNumerazioneRegistri,
            this.barButtonItemOpzioni,
            this.barButtonItemDocumentoTrasporto,
            this.barButtonItemContoVisione,
            this.barButtonItemMagazzini,
            this.barButtonItemFatturaAccompagnatoria,
            this.barButtonItemFatturaDifferita,
            this.barButtonItemFatturaFiscale,
            this.barButtonItemFatturaImmediata,
            this.barButtonItemNotaDiCredito,
            this.barButtonItemRicevutaFiscale,
            this.barButtonItemGiornaleContabilita,
            this.barButtonItemIvaAcquisit,
            this.barButtonItemIVACorrispettivi,
            this.barButtonItemDaVentialre,
            this.barButtonItemIVAVendite,
            this.barButtonItemMastrini,
            this.barButtonItemRiepilogoGenerale,
            this.barButtonItemContabili,
            this.barButtonItemDocumentiVendita,
            this.barButtonItemFiltri,
            this.barButtonItemImpostazioni,
            this.barButtonItemElimina,
            this.barButtonItemFirma,
            this.barButtonItemCCTSite,
            this.barButtonItemAggiorna,
            this.barButtonItemEsegui,
            this.barButtonItemPostel,
            this.barButtonItemInterrompi,
            this.barButtonItemRipianifica});
            this.ribbonControlMain.LargeImages = this.imageCollection32;
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 50;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.OptionsCustomizationForm.FormIcon = ((System.Drawing.Icon)(resources.GetObject("resource.FormIcon")));
            this.ribbonControlMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbonControlMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControlMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlMain.ShowToolbarCustomizeItem = false;
            this.ribbonControlMain.Size = new System.Drawing.Size(1144, 144);
            this.ribbonControlMain.StatusBar = this.ribbonStatusBar;
            this.ribbonControlMain.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItemDocumentoTrasporto
            // 
            this.barButtonItemDocumentoTrasporto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDocumentoTrasporto.Caption = "Documenti di trasporto";
            this.barButtonItemDocumentoTrasporto.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemDocumentoTrasporto.Id = 14;
            this.barButtonItemDocumentoTrasporto.Name = "barButtonItemDocumentoTrasporto";
            this.barButtonItemDocumentoTrasporto.Tag = 2;
            // 
            // barButtonItemContoVisione
            // 
            this.barButtonItemContoVisione.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemContoVisione.Caption = "D.d.t. in conto visione";
            this.barButtonItemContoVisione.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemContoVisione.Id = 15;
            this.barButtonItemContoVisione.Name = "barButtonItemContoVisione";
            this.barButtonItemContoVisione.Tag = 189;
            // 
            // barButtonItemMagazzini
            // 
            this.barButtonItemMagazzini.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemMagazzini.Caption = "D.d.t. magazzini";
            this.barButtonItemMagazzini.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemMagazzini.Id = 17;
            this.barButtonItemMagazzini.Name = "barButtonItemMagazzini";
            this.barButtonItemMagazzini.Tag = 171;
            // 
            // barButtonItemFatturaAccompagnatoria
            // 
            this.barButtonItemFatturaAccompagnatoria.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFatturaAccompagnatoria.Caption = "Fattura accompagnatoria";
            this.barButtonItemFatturaAccompagnatoria.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFatturaAccompagnatoria.Id = 18;
            this.barButtonItemFatturaAccompagnatoria.Name = "barButtonItemFatturaAccompagnatoria";
            this.barButtonItemFatturaAccompagnatoria.Tag = 114;
            // 
            // barButtonItemFatturaDifferita
            // 
            this.barButtonItemFatturaDifferita.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFatturaDifferita.Caption = "Fattura differita";
            this.barButtonItemFatturaDifferita.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFatturaDifferita.Id = 19;
            this.barButtonItemFatturaDifferita.Name = "barButtonItemFatturaDifferita";
            this.barButtonItemFatturaDifferita.Tag = 4;
            // 
            // barButtonItemFatturaFiscale
            // 
            this.barButtonItemFatturaFiscale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFatturaFiscale.Caption = "Fattura fiscale";
            this.barButtonItemFatturaFiscale.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFatturaFiscale.Id = 20;
            this.barButtonItemFatturaFiscale.Name = "barButtonItemFatturaFiscale";
            this.barButtonItemFatturaFiscale.Tag = 127;
            // 
            // barButtonItemFatturaImmediata
            // 
            this.barButtonItemFatturaImmediata.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFatturaImmediata.Caption = "Fattura immediata";
            this.barButtonItemFatturaImmediata.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFatturaImmediata.Id = 21;
            this.barButtonItemFatturaImmediata.Name = "barButtonItemFatturaImmediata";
            this.barButtonItemFatturaImmediata.Tag = 107;
            // 
            // barButtonItemNotaDiCredito
            // 
            this.barButtonItemNotaDiCredito.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemNotaDiCredito.Caption = "Nota di credito";
            this.barButtonItemNotaDiCredito.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemNotaDiCredito.Id = 22;
            this.barButtonItemNotaDiCredito.Name = "barButtonItemNotaDiCredito";
            this.barButtonItemNotaDiCredito.Tag = 11;
            // 
            // barButtonItemRicevutaFiscale
            // 
            this.barButtonItemRicevutaFiscale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemRicevutaFiscale.Caption = "Ricevuta fiscale";
            this.barButtonItemRicevutaFiscale.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemRicevutaFiscale.Id = 23;
            this.barButtonItemRicevutaFiscale.Name = "barButtonItemRicevutaFiscale";
            this.barButtonItemRicevutaFiscale.Tag = 6;
            // 
            // barButtonItemGiornaleContabilita
            // 
            this.barButtonItemGiornaleContabilita.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGiornaleContabilita.Caption = "Giornale di contabilità";
            this.barButtonItemGiornaleContabilita.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemGiornaleContabilita.Id = 24;
            this.barButtonItemGiornaleContabilita.Name = "barButtonItemGiornaleContabilita";
            this.barButtonItemGiornaleContabilita.Tag = 87L;
            // 
            // barButtonItemIvaAcquisit
            // 
            this.barButtonItemIvaAcquisit.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemIvaAcquisit.Caption = "Registro IVA acquisti";
            this.barButtonItemIvaAcquisit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemIvaAcquisit.Id = 25;
            this.barButtonItemIvaAcquisit.Name = "barButtonItemIvaAcquisit";
            this.barButtonItemIvaAcquisit.Tag = 136;
            // 
            // barButtonItemIVACorrispettivi
            // 
            this.barButtonItemIVACorrispettivi.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemIVACorrispettivi.Caption = "Registro IVA corrispettivi";
            this.barButtonItemIVACorrispettivi.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemIVACorrispettivi.Id = 26;
            this.barButtonItemIVACorrispettivi.Name = "barButtonItemIVACorrispettivi";
            this.barButtonItemIVACorrispettivi.Tag = 140;
            // 
            // barButtonItemDaVentialre
            // 
            this.barButtonItemDaVentialre.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDaVentialre.Caption = "Registri IVA corrispettivi da ventilare";
            this.barButtonItemDaVentialre.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemDaVentialre.Id = 27;
            this.barButtonItemDaVentialre.Name = "barButtonItemDaVentialre";
            this.barButtonItemDaVentialre.Tag = 141;
            // 
            // barButtonItemIVAVendite
            // 
            this.barButtonItemIVAVendite.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemIVAVendite.Caption = "Registro IVA vendite";
            this.barButtonItemIVAVendite.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemIVAVendite.Id = 28;
            this.barButtonItemIVAVendite.Name = "barButtonItemIVAVendite";
            this.barButtonItemIVAVendite.Tag = 137;
            // 
            // barButtonItemMastrini
            // 
            this.barButtonItemMastrini.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemMastrini.Caption = "Stampa mastrini";
            this.barButtonItemMastrini.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemMastrini.Id = 29;
            this.barButtonItemMastrini.Name = "barButtonItemMastrini";
            this.barButtonItemMastrini.Tag = 153;
            // 
            // barButtonItemRiepilogoGenerale
            // 
            this.barButtonItemRiepilogoGenerale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemRiepilogoGenerale.Caption = "Riepilogo generale";
            this.barButtonItemRiepilogoGenerale.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemRiepilogoGenerale.GroupIndex = 1;
            this.barButtonItemRiepilogoGenerale.Id = 36;
            this.barButtonItemRiepilogoGenerale.LargeImageIndex = 6;
            this.barButtonItemRiepilogoGenerale.Name = "barButtonItemRiepilogoGenerale";
            this.barButtonItemRiepilogoGenerale.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemRiepilogoGenerale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRiepilogoGenerale_ItemClick);
            // 
            // barButtonItemContabili
            // 
            this.barButtonItemContabili.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemContabili.Caption = "Documenti contabili";
            this.barButtonItemContabili.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemContabili.GroupIndex = 1;
            this.barButtonItemContabili.Id = 37;
            this.barButtonItemContabili.LargeImageIndex = 2;
            this.barButtonItemContabili.Name = "barButtonItemContabili";
            this.barButtonItemContabili.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemContabili.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemContabili_ItemClick);
            // 
            // barButtonItemDocumentiVendita
            // 
            this.barButtonItemDocumentiVendita.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDocumentiVendita.Caption = "Documenti di vendita";
            this.barButtonItemDocumentiVendita.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemDocumentiVendita.GroupIndex = 1;
            this.barButtonItemDocumentiVendita.Id = 38;
            this.barButtonItemDocumentiVendita.LargeImageIndex = 1;
            this.barButtonItemDocumentiVendita.Name = "barButtonItemDocumentiVendita";
            this.barButtonItemDocumentiVendita.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemDocumentiVendita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDocumentiVendita_ItemClick);
            // 
            // barButtonItemFiltri
            // 
            this.barButtonItemFiltri.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFiltri.Caption = "Filtri";
            this.barButtonItemFiltri.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFiltri.Id = 39;
            this.barButtonItemFiltri.LargeImageIndex = 8;
            this.barButtonItemFiltri.Name = "barButtonItemFiltri";
            this.barButtonItemFiltri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemFiltri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFiltri_ItemClick);
            // 
            // barButtonItemImpostazioni
            // 
            this.barButtonItemImpostazioni.Caption = "Impostazioni";
            this.barButtonItemImpostazioni.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemImpostazioni.Id = 40;
            this.barButtonItemImpostazioni.LargeImageIndex = 7;
            this.barButtonItemImpostazioni.Name = "barButtonItemImpostazioni";
            this.barButtonItemImpostazioni.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemImpostazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImpostazioni_ItemClick);
            // 
            // barButtonItemElimina
            // 
            this.barButtonItemElimina.Caption = "Elimina";
            this.barButtonItemElimina.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemElimina.Id = 41;
            this.barButtonItemElimina.LargeImageIndex = 0;
            this.barButtonItemElimina.Name = "barButtonItemElimina";
            this.barButtonItemElimina.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElimina_ItemClick);
            // 
            // barButtonItemFirma
            // 
            this.barButtonItemFirma.Caption = "Dispositivi firma";
            this.barButtonItemFirma.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemFirma.Id = 42;
            this.barButtonItemFirma.LargeImageIndex = 11;
            this.barButtonItemFirma.Name = "barButtonItemFirma";
            this.barButtonItemFirma.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemFirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFirma_ItemClick);
            // 
            // barButtonItemCCTSite
            // 
            this.barButtonItemCCTSite.Caption = "Conservazione Cloud SolraDex";
            this.barButtonItemCCTSite.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemCCTSite.Id = 44;
            this.barButtonItemCCTSite.LargeImageIndex = 9;
            this.barButtonItemCCTSite.Name = "barButtonItemCCTSite";
            this.barButtonItemCCTSite.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemCCTSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenSite_ItemClick);
            // 
            // barButtonItemAggiorna
            // 
            this.barButtonItemAggiorna.Caption = "Aggiorna";
            this.barButtonItemAggiorna.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemAggiorna.Id = 45;
            this.barButtonItemAggiorna.LargeImageIndex = 12;
            this.barButtonItemAggiorna.Name = "barButtonItemAggiorna";
            this.barButtonItemAggiorna.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemAggiorna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAggiorna_ItemClick);
            // 
            // barButtonItemEsegui
            // 
            this.barButtonItemEsegui.Caption = "Esegui adesso";
            this.barButtonItemEsegui.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemEsegui.Id = 46;
            this.barButtonItemEsegui.LargeImageIndex = 13;
            this.barButtonItemEsegui.Name = "barButtonItemEsegui";
            this.barButtonItemEsegui.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemEsegui.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEsegui_ItemClick);
            // 
            // barButtonItemPostel
            // 
            this.barButtonItemPostel.Caption = "Postel";
            this.barButtonItemPostel.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemPostel.Id = 47;
            this.barButtonItemPostel.LargeImageIndex = 14;
            this.barButtonItemPostel.Name = "barButtonItemPostel";
            this.barButtonItemPostel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemPostel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenSite_ItemClick);
            // 
            // barButtonItemInterrompi
            // 
            this.barButtonItemInterrompi.Caption = "Interrompi";
            this.barButtonItemInterrompi.Id = 48;
            this.barButtonItemInterrompi.ImageIndex = 15;
            this.barButtonItemInterrompi.LargeImageIndex = 15;
            this.barButtonItemInterrompi.Name = "barButtonItemInterrompi";
            this.barButtonItemInterrompi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemInterrompi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInterrompi_ItemClick);
            // 
            // barButtonItemRipianifica
            // 
            this.barButtonItemRipianifica.Caption = "Pianifica nuovamente";
            this.barButtonItemRipianifica.Id = 49;
            this.barButtonItemRipianifica.LargeImageIndex = 16;
            this.barButtonItemRipianifica.Name = "barButtonItemRipianifica";
            this.barButtonItemRipianifica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemRipianifica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRipianifica_ItemClick);
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.cancella_32, "cancella_32", typeof(global::DMTStoragePanel.Properties.Resources), 0);
            this.imageCollection32.Images.SetKeyName(0, "cancella_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.documenti_32, "documenti_32", typeof(global::DMTStoragePanel.Properties.Resources), 1);
            this.imageCollection32.Images.SetKeyName(1, "documenti_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.documenti_contabili_32, "documenti_contabili_32", typeof(global::DMTStoragePanel.Properties.Resources), 2);
            this.imageCollection32.Images.SetKeyName(2, "documenti_contabili_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.firma_32, "firma_32", typeof(global::DMTStoragePanel.Properties.Resources), 3);
            this.imageCollection32.Images.SetKeyName(3, "firma_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.nuovo_32, "nuovo_32", typeof(global::DMTStoragePanel.Properties.Resources), 4);
            this.imageCollection32.Images.SetKeyName(4, "nuovo_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.opzioni_32, "opzioni_32", typeof(global::DMTStoragePanel.Properties.Resources), 5);
            this.imageCollection32.Images.SetKeyName(5, "opzioni_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.riepilogo_32, "riepilogo_32", typeof(global::DMTStoragePanel.Properties.Resources), 6);
            this.imageCollection32.Images.SetKeyName(6, "riepilogo_32");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.form_search, "form_search", typeof(global::DMTStoragePanel.Properties.Resources), 7);
            this.imageCollection32.Images.SetKeyName(7, "form_search");
            this.imageCollection32.InsertImage(global::DMTStoragePanel.Properties.Resources.filtra_32, "filtra_32", typeof(global::DMTStoragePanel.Properties.Resources), 8);
            this.imageCollection32.Images.SetKeyName(8, "filtra_32");
            this.imageCollection32.Images.SetKeyName(9, "cct-icon.png");
            this.imageCollection32.Images.SetKeyName(10, "progressivi-numerazione-registri_32.png");
            this.imageCollection32.Images.SetKeyName(11, "chip1-32.png");
            this.imageCollection32.Images.SetKeyName(12, "refresh-32.png");
            this.imageCollection32.Images.SetKeyName(13, "esegui-adesso_32.png");
            this.imageCollection32.Images.SetKeyName(14, "870_Postel_32.png");
            this.imageCollection32.Images.SetKeyName(15, "interrompi.png");
            this.imageCollection32.Images.SetKeyName(16, "archive-delay.png");
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAzioni,
            this.ribbonPageGroupVisualizza,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupAzioni
            // 
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonNuovaStampa);
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemImpostazioni, true);
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemEsegui);
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemInterrompi);
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemRipianifica);
            this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemElimina);
            this.ribbonPageGroupAzioni.Name = "ribbonPageGroupAzioni";
            this.ribbonPageGroupAzioni.Text = "Attività";
            // 
            // ribbonPageGroupVisualizza
            // 
            this.ribbonPageGroupVisualizza.ItemLinks.Add(this.barButtonItemRiepilogoGenerale);
            this.ribbonPageGroupVisualizza.ItemLinks.Add(this.barButtonItemContabili, true);
            this.ribbonPageGroupVisualizza.ItemLinks.Add(this.barButtonItemDocumentiVendita);
            this.ribbonPageGroupVisualizza.ItemLinks.Add(this.barButtonItemFiltri, true);
            this.ribbonPageGroupVisualizza.ItemLinks.Add(this.barButtonItemAggiorna, true);
            this.ribbonPageGroupVisualizza.Name = "ribbonPageGroupVisualizza";
            this.ribbonPageGroupVisualizza.Text = "Visualizza";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemOpzioni);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemFirma);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonProgressiviNumerazioneRegistri);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemCCTSite, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemPostel, true);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Strumenti";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonHelp);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonAssistenzaRemota);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonAbout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Aiuto";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemConfigurazione);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 707);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControlMain;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1144, 31);
            // 
            // xtraTabControlRoot
            // 
            this.xtraTabControlRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlRoot.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControlRoot.Name = "xtraTabControlRoot";
            this.xtraTabControlRoot.SelectedTabPage = this.xtraTabPageHome;
            this.xtraTabControlRoot.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlRoot.Size = new System.Drawing.Size(1144, 563);
            this.xtraTabControlRoot.TabIndex = 3;
            this.xtraTabControlRoot.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageHome,
            this.xtraTabPageRiepilogo});
            this.xtraTabControlRoot.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlRoot_SelectedPageChanged);
            // 
            // xtraTabPageHome
            // 
            this.xtraTabPageHome.Controls.Add(this.homeTileControl);
            this.xtraTabPageHome.Name = "xtraTabPageHome";
            this.xtraTabPageHome.Size = new System.Drawing.Size(1138, 557);
            this.xtraTabPageHome.Text = "Home";
            // 
            // homeTileControl
            // 
            this.homeTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeTileControl.Location = new System.Drawing.Point(0, 0);
            this.homeTileControl.Name = "homeTileControl";
            this.homeTileControl.Size = new System.Drawing.Size(1138, 557);
            this.homeTileControl.TabIndex = 0;
            // 
            // xtraTabPageRiepilogo
            // 
            this.xtraTabPageRiepilogo.Controls.Add(this.riepilogoGeneraleControl);
            this.xtraTabPageRiepilogo.Name = "xtraTabPageRiepilogo";
            this.xtraTabPageRiepilogo.Size = new System.Drawing.Size(1138, 557);
            this.xtraTabPageRiepilogo.Text = "Riepilogo";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 738);
            this.Controls.Add(this.xtraTabControlRoot);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControlMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Elabora e archivia documenti";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDockPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRoot)).EndInit();
            this.xtraTabControlRoot.ResumeLayout(false);
            this.xtraTabPageHome.ResumeLayout(false);
            this.xtraTabPageRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonNuovaStampa;
        private DevExpress.Utils.ImageCollection imageCollectionDockPanel;
        private System.Windows.Forms.ImageList BarImageList;
        private DevExpress.XtraBars.BarButtonItem barButtonHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonAssistenzaRemota;
        private DevExpress.XtraBars.BarButtonItem barButtonAbout;
        private DevExpress.XtraBars.BarStaticItem barStaticItemConfigurazione;
        private DevExpress.XtraBars.BarButtonItem barButtonProgressiviNumerazioneRegistri;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpzioni;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DMTStoragePanel.Controls.RiepilogoGeneraleControl riepilogoGeneraleControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocumentoTrasporto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContoVisione;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMagazzini;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFatturaAccompagnatoria;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFatturaDifferita;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFatturaFiscale;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFatturaImmediata;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotaDiCredito;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRicevutaFiscale;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGiornaleContabilita;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIvaAcquisit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIVACorrispettivi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDaVentialre;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIVAVendite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMastrini;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVisualizza;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRiepilogoGenerale;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContabili;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocumentiVendita;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFiltri;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpostazioni;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElimina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFirma;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAzioni;
        private DevExpress.Utils.ImageCollection imageCollection32;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRoot;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHome;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRiepilogo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCCTSite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAggiorna;
        private DMTStoragePanel.Controls.HomeTileControl homeTileControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEsegui;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPostel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInterrompi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRipianifica;
    }
}
