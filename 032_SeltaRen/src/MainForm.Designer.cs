namespace SeltaRen
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonAcquisisci = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSincronizza = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPianifica = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAggiorna = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFiltri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSincronizzaDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemModificaDocumentoSelezionato = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnagrafica = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMappatura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConsulente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAzzeraStato = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfigurazioniAzienda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonConsoleB2B = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnagraficheCliFor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMappaturaTS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMappaturaASW = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnteprima = new DevExpress.XtraBars.BarButtonItem();
            this.popupAnteprima = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonAnteprimaTS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnteprimaASW = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAnteprimaASWPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barImageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTuttiIDocumenti = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDocumentoSelezionato = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupB2B = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCronologiaGlobale = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCronologiaDocumento = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnteprima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barImageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.barButtonAcquisisci,
            this.barButtonSincronizza,
            this.barButtonPianifica,
            this.barButtonAggiorna,
            this.barButtonFiltri,
            this.barButtonSincronizzaDocumento,
            this.barButtonItemModificaDocumentoSelezionato,
            this.barButtonAnagrafica,
            this.barButtonMappatura,
            this.barButtonConsulente,
            this.barButtonAzzeraStato,
            this.barButtonElimina,
            this.barButtonItemConfigurazioniAzienda,
            this.barButtonConsoleB2B,
            this.barButtonAnagraficheCliFor,
            this.barButtonMappaturaTS,
            this.barButtonMappaturaASW,
            this.barButtonAnteprima,
            this.barButtonAnteprimaTS,
            this.barButtonAnteprimaASW,
            this.barButtonAnteprimaASWPDF});
            this.ribbonControl.LargeImages = this.barImageCollection32;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 24;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsCustomizationForm.FormIcon = ((System.Drawing.Icon)(resources.GetObject("resource.FormIcon")));
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1014, 144);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonAcquisisci
            // 
            this.barButtonAcquisisci.Caption = "Acquisisci";
            this.barButtonAcquisisci.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAcquisisci.Id = 1;
            this.barButtonAcquisisci.LargeImageIndex = 0;
            this.barButtonAcquisisci.Name = "barButtonAcquisisci";
            this.barButtonAcquisisci.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonSincronizza
            // 
            this.barButtonSincronizza.Caption = "Invia e aggiorna stato tutti";
            this.barButtonSincronizza.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonSincronizza.Id = 2;
            this.barButtonSincronizza.LargeImageIndex = 12;
            this.barButtonSincronizza.Name = "barButtonSincronizza";
            this.barButtonSincronizza.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem1.Text = "Invia ad Agyo e aggiorna stato di tutti i documenti";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barButtonSincronizza.SuperTip = superToolTip1;
            // 
            // barButtonPianifica
            // 
            this.barButtonPianifica.Caption = "Pianifica";
            this.barButtonPianifica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonPianifica.Id = 3;
            this.barButtonPianifica.LargeImageIndex = 9;
            this.barButtonPianifica.Name = "barButtonPianifica";
            this.barButtonPianifica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonAggiorna
            // 
            this.barButtonAggiorna.Caption = "Refresh griglia";
            this.barButtonAggiorna.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAggiorna.Id = 4;
            this.barButtonAggiorna.LargeImageIndex = 10;
            this.barButtonAggiorna.Name = "barButtonAggiorna";
            this.barButtonAggiorna.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonFiltri
            // 
            this.barButtonFiltri.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonFiltri.Caption = "Filtri";
            this.barButtonFiltri.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonFiltri.Id = 5;
            this.barButtonFiltri.LargeImageIndex = 7;
            this.barButtonFiltri.Name = "barButtonFiltri";
            this.barButtonFiltri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonSincronizzaDocumento
            // 
            this.barButtonSincronizzaDocumento.Caption = "Invia e aggiorna stato singolo";
            this.barButtonSincronizzaDocumento.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonSincronizzaDocumento.Id = 6;
            this.barButtonSincronizzaDocumento.LargeImageIndex = 11;
            this.barButtonSincronizzaDocumento.Name = "barButtonSincronizzaDocumento";
            this.barButtonSincronizzaDocumento.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem2.Text = "Invia ad Agyo e aggiorna stato del singolo documento selezionato";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.barButtonSincronizzaDocumento.SuperTip = superToolTip2;
            // 
            // barButtonItemModificaDocumentoSelezionato
            // 
            this.barButtonItemModificaDocumentoSelezionato.Caption = "Apri/Modifica";
            this.barButtonItemModificaDocumentoSelezionato.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemModificaDocumentoSelezionato.Id = 8;
            this.barButtonItemModificaDocumentoSelezionato.LargeImageIndex = 5;
            this.barButtonItemModificaDocumentoSelezionato.Name = "barButtonItemModificaDocumentoSelezionato";
            this.barButtonItemModificaDocumentoSelezionato.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonAnagrafica
            // 
            this.barButtonAnagrafica.Caption = "Dati Azienda su Agyo";
            this.barButtonAnagrafica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAnagrafica.Id = 10;
            this.barButtonAnagrafica.LargeImageIndex = 1;
            this.barButtonAnagrafica.Name = "barButtonAnagrafica";
            this.barButtonAnagrafica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonMappatura
            // 
            this.barButtonMappatura.Caption = "Mappatura codici IVA AssoSW";
            this.barButtonMappatura.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonMappatura.Id = 11;
            this.barButtonMappatura.LargeImageIndex = 8;
            this.barButtonMappatura.Name = "barButtonMappatura";
            this.barButtonMappatura.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonConsulente
            // 
            this.barButtonConsulente.Caption = "Consulente";
            this.barButtonConsulente.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonConsulente.Enabled = false;
            this.barButtonConsulente.Id = 12;
            this.barButtonConsulente.LargeImageIndex = 3;
            this.barButtonConsulente.Name = "barButtonConsulente";
            this.barButtonConsulente.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonAzzeraStato
            // 
            this.barButtonAzzeraStato.Caption = "Azzera Stato";
            this.barButtonAzzeraStato.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAzzeraStato.Id = 13;
            this.barButtonAzzeraStato.LargeImageIndex = 2;
            this.barButtonAzzeraStato.Name = "barButtonAzzeraStato";
            this.barButtonAzzeraStato.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonElimina
            // 
            this.barButtonElimina.Caption = "Elimina";
            this.barButtonElimina.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonElimina.Id = 14;
            this.barButtonElimina.LargeImageIndex = 6;
            this.barButtonElimina.Name = "barButtonElimina";
            this.barButtonElimina.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItemConfigurazioniAzienda
            // 
            this.barButtonItemConfigurazioniAzienda.Caption = "Configurazioni";
            this.barButtonItemConfigurazioniAzienda.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemConfigurazioniAzienda.Id = 15;
            this.barButtonItemConfigurazioniAzienda.LargeImageIndex = 4;
            this.barButtonItemConfigurazioniAzienda.Name = "barButtonItemConfigurazioniAzienda";
            this.barButtonItemConfigurazioniAzienda.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonConsoleB2B
            // 
            this.barButtonConsoleB2B.Caption = "Console";
            this.barButtonConsoleB2B.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonConsoleB2B.Id = 16;
            this.barButtonConsoleB2B.LargeImageIndex = 13;
            this.barButtonConsoleB2B.Name = "barButtonConsoleB2B";
            this.barButtonConsoleB2B.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonAnagraficheCliFor
            // 
            this.barButtonAnagraficheCliFor.Caption = "Clienti/Fornitori su Agyo";
            this.barButtonAnagraficheCliFor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAnagraficheCliFor.Id = 17;
            this.barButtonAnagraficheCliFor.LargeImageIndex = 14;
            this.barButtonAnagraficheCliFor.Name = "barButtonAnagraficheCliFor";
            this.barButtonAnagraficheCliFor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonMappaturaTS
            // 
            this.barButtonMappaturaTS.Caption = "Mappatura codici IVA TeamSystem";
            this.barButtonMappaturaTS.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonMappaturaTS.Id = 18;
            this.barButtonMappaturaTS.Name = "barButtonMappaturaTS";
            // 
            // barButtonMappaturaASW
            // 
            this.barButtonMappaturaASW.Caption = "Mappatura codici IVA AssoSoftware";
            this.barButtonMappaturaASW.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonMappaturaASW.Id = 19;
            this.barButtonMappaturaASW.Name = "barButtonMappaturaASW";
            // 
            // barButtonAnteprima
            // 
            this.barButtonAnteprima.ActAsDropDown = true;
            this.barButtonAnteprima.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonAnteprima.Caption = "Anteprima";
            this.barButtonAnteprima.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonAnteprima.DropDownControl = this.popupAnteprima;
            this.barButtonAnteprima.Id = 20;
            this.barButtonAnteprima.LargeImageIndex = 15;
            this.barButtonAnteprima.Name = "barButtonAnteprima";
            this.barButtonAnteprima.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // popupAnteprima
            // 
            this.popupAnteprima.ItemLinks.Add(this.barButtonAnteprimaTS);
            this.popupAnteprima.ItemLinks.Add(this.barButtonAnteprimaASW);
            this.popupAnteprima.ItemLinks.Add(this.barButtonAnteprimaASWPDF);
            this.popupAnteprima.Name = "popupAnteprima";
            this.popupAnteprima.Ribbon = this.ribbonControl;
            // 
            // barButtonAnteprimaTS
            // 
            this.barButtonAnteprimaTS.Caption = "Anteprima foglio di stile AdE";
            this.barButtonAnteprimaTS.Id = 21;
            this.barButtonAnteprimaTS.Name = "barButtonAnteprimaTS";
            // 
            // barButtonAnteprimaASW
            // 
            this.barButtonAnteprimaASW.Caption = "Anteprima HTML AssoSoftware";
            this.barButtonAnteprimaASW.Id = 22;
            this.barButtonAnteprimaASW.Name = "barButtonAnteprimaASW";
            // 
            // barButtonAnteprimaASWPDF
            // 
            this.barButtonAnteprimaASWPDF.Caption = "Anteprima PDF AssoSoftware";
            this.barButtonAnteprimaASWPDF.Id = 23;
            this.barButtonAnteprimaASWPDF.Name = "barButtonAnteprimaASWPDF";
            // 
            // barImageCollection32
            // 
            this.barImageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.barImageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("barImageCollection32.ImageStream")));
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.acquisisci_32, "acquisisci_32", typeof(global::SeltaRen.Properties.Resources), 0);
            this.barImageCollection32.Images.SetKeyName(0, "acquisisci_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.azienda_32, "azienda_32", typeof(global::SeltaRen.Properties.Resources), 1);
            this.barImageCollection32.Images.SetKeyName(1, "azienda_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.azzera_stato_32, "azzera_stato_32", typeof(global::SeltaRen.Properties.Resources), 2);
            this.barImageCollection32.Images.SetKeyName(2, "azzera_stato_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.commercialista_condividi_32, "commercialista_condividi_32", typeof(global::SeltaRen.Properties.Resources), 3);
            this.barImageCollection32.Images.SetKeyName(3, "commercialista_condividi_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.configurazioini_32, "configurazioini_32", typeof(global::SeltaRen.Properties.Resources), 4);
            this.barImageCollection32.Images.SetKeyName(4, "configurazioini_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.document_edit_32, "document_edit_32", typeof(global::SeltaRen.Properties.Resources), 5);
            this.barImageCollection32.Images.SetKeyName(5, "document_edit_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.documento_delete_32, "documento_delete_32", typeof(global::SeltaRen.Properties.Resources), 6);
            this.barImageCollection32.Images.SetKeyName(6, "documento_delete_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.filtri_32, "filtri_32", typeof(global::SeltaRen.Properties.Resources), 7);
            this.barImageCollection32.Images.SetKeyName(7, "filtri_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.mappatura_32, "mappatura_32", typeof(global::SeltaRen.Properties.Resources), 8);
            this.barImageCollection32.Images.SetKeyName(8, "mappatura_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.pianifica_32, "pianifica_32", typeof(global::SeltaRen.Properties.Resources), 9);
            this.barImageCollection32.Images.SetKeyName(9, "pianifica_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.refresh_32, "refresh_32", typeof(global::SeltaRen.Properties.Resources), 10);
            this.barImageCollection32.Images.SetKeyName(10, "refresh_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.sincronizza2_singolo_32, "sincronizza2_singolo_32", typeof(global::SeltaRen.Properties.Resources), 11);
            this.barImageCollection32.Images.SetKeyName(11, "sincronizza2_singolo_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.sincronizza3_tutti_32, "sincronizza3_tutti_32", typeof(global::SeltaRen.Properties.Resources), 12);
            this.barImageCollection32.Images.SetKeyName(12, "sincronizza3_tutti_32");
            this.barImageCollection32.InsertImage(global::SeltaRen.Properties.Resources.accesso_console2, "accesso_console2", typeof(global::SeltaRen.Properties.Resources), 13);
            this.barImageCollection32.Images.SetKeyName(13, "accesso_console2");
            this.barImageCollection32.Images.SetKeyName(14, "DORRINEXAnagrafica.png");
            this.barImageCollection32.Images.SetKeyName(15, "documento_anteprima_32.png");
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTuttiIDocumenti,
            this.ribbonPageGroupDocumentoSelezionato,
            this.ribbonPageGroupB2B});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupTuttiIDocumenti
            // 
            this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonAcquisisci);
            this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonSincronizza);
            this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonPianifica);
            this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonAggiorna);
            this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonFiltri);
            this.ribbonPageGroupTuttiIDocumenti.Name = "ribbonPageGroupTuttiIDocumenti";
            this.ribbonPageGroupTuttiIDocumenti.ShowCaptionButton = false;
            this.ribbonPageGroupTuttiIDocumenti.Text = "Azione su tutti i documenti";
            // 
            // ribbonPageGroupDocumentoSelezionato
            // 
            this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonSincronizzaDocumento);
            this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonItemModificaDocumentoSelezionato);
            this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonAzzeraStato);
            this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonElimina);
            this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonAnteprima, true);
            this.ribbonPageGroupDocumentoSelezionato.Name = "ribbonPageGroupDocumentoSelezionato";
            this.ribbonPageGroupDocumentoSelezionato.ShowCaptionButton = false;
            this.ribbonPageGroupDocumentoSelezionato.Text = "Azione sul documento selezionato";
            // 
            // ribbonPageGroupB2B
            // 
            this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonAnagrafica);
            this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonMappatura);
            this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonMappaturaTS);
            this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonConsoleB2B, true);
            this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonItemConfigurazioniAzienda, true);
            this.ribbonPageGroupB2B.Name = "ribbonPageGroupB2B";
            this.ribbonPageGroupB2B.ShowCaptionButton = false;
            this.ribbonPageGroupB2B.Text = "Agyo";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 736);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1014, 31);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 144);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.xtraTabControl);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1014, 592);
            this.splitContainerControl.SplitterPosition = 289;
            this.splitContainerControl.TabIndex = 3;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageCronologiaGlobale;
            this.xtraTabControl.Size = new System.Drawing.Size(1014, 298);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCronologiaGlobale,
            this.xtraTabPageCronologiaDocumento});
            // 
            // xtraTabPageCronologiaGlobale
            // 
            this.xtraTabPageCronologiaGlobale.Name = "xtraTabPageCronologiaGlobale";
            this.xtraTabPageCronologiaGlobale.Size = new System.Drawing.Size(1008, 270);
            this.xtraTabPageCronologiaGlobale.Text = "Cronologia attività globale";
            // 
            // xtraTabPageCronologiaDocumento
            // 
            this.xtraTabPageCronologiaDocumento.Name = "xtraTabPageCronologiaDocumento";
            this.xtraTabPageCronologiaDocumento.Size = new System.Drawing.Size(1008, 270);
            this.xtraTabPageCronologiaDocumento.Text = "Cronologia per singolo documento";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 767);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Invio documento Agyo TeamSystem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnteprima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barImageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonAcquisisci;
        private DevExpress.XtraBars.BarButtonItem barButtonSincronizza;
        private DevExpress.XtraBars.BarButtonItem barButtonPianifica;
        private DevExpress.XtraBars.BarButtonItem barButtonAggiorna;
        private DevExpress.XtraBars.BarButtonItem barButtonFiltri;
        private DevExpress.XtraBars.BarButtonItem barButtonSincronizzaDocumento;
        private DevExpress.XtraBars.BarButtonItem barButtonItemModificaDocumentoSelezionato;
        private DevExpress.XtraBars.BarButtonItem barButtonAnagrafica;
        private DevExpress.XtraBars.BarButtonItem barButtonMappatura;
        private DevExpress.XtraBars.BarButtonItem barButtonConsulente;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTuttiIDocumenti;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentoSelezionato;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupB2B;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCronologiaGlobale;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCronologiaDocumento;
        private DevExpress.XtraBars.BarButtonItem barButtonAzzeraStato;
        private DevExpress.XtraBars.BarButtonItem barButtonElimina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfigurazioniAzienda;
        private DevExpress.Utils.ImageCollection barImageCollection32;
        private DevExpress.XtraBars.BarButtonItem barButtonConsoleB2B;
        private DevExpress.XtraBars.BarButtonItem barButtonAnagraficheCliFor;
        private DevExpress.XtraBars.BarButtonItem barButtonMappaturaTS;
        private DevExpress.XtraBars.BarButtonItem barButtonMappaturaASW;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprima;
        private DevExpress.XtraBars.PopupMenu popupAnteprima;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaTS;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaASW;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaASWPDF;
    }
}
