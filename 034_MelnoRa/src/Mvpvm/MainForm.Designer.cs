namespace MelnoRa.Mvpvm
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barButtonAcquisisci = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonImporta = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonPianifica = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAggiorna = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonFiltri = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonImportaDocumento = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonConferma = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonConfigurazioni = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonMappatura = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonArchiviaCCT = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonConfermaDocumentoCorrente = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAnagrafica = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAnteprima = new DevExpress.XtraBars.BarButtonItem();
			this.popupAnteprima = new DevExpress.XtraBars.PopupMenu();
			this.barButtonAnteprimaTS = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAnteprimaASW = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAnteprimaASWPDF = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonConsoleB2B = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAnagraficheCliFor = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonRifiuta = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAccetta = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonMappaturaTS = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonMappaturaASW = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonInviaXML = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonImportato = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonElimina = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAzzeraStato = new DevExpress.XtraBars.BarButtonItem();
			this.barImageCollection32 = new DevExpress.Utils.ImageCollection();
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
			this.barButtonImporta,
			this.barButtonPianifica,
			this.barButtonAggiorna,
			this.barButtonFiltri,
			this.barButtonImportaDocumento,
			this.barButtonConferma,
			this.barButtonConfigurazioni,
			this.barButtonMappatura,
			this.barButtonArchiviaCCT,
			this.barButtonConfermaDocumentoCorrente,
			this.barButtonAnagrafica,
			this.barButtonAnteprima,
			this.barButtonConsoleB2B,
			this.barButtonAnagraficheCliFor,
			this.barButtonRifiuta,
			this.barButtonAccetta,
			this.barButtonMappaturaTS,
			this.barButtonMappaturaASW,
			this.barButtonAnteprimaTS,
			this.barButtonAnteprimaASW,
			this.barButtonAnteprimaASWPDF,
			this.barButtonInviaXML,
			this.barButtonImportato,
			this.barButtonElimina,
			this.barButtonAzzeraStato});
			this.ribbonControl.LargeImages = this.barImageCollection32;
			this.ribbonControl.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl.MaxItemId = 30;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.OptionsCustomizationForm.FormIcon = ((System.Drawing.Icon)(resources.GetObject("resource.FormIcon")));
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPageHome});
			this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl.ShowToolbarCustomizeItem = false;
			this.ribbonControl.Size = new System.Drawing.Size(1192, 144);
			this.ribbonControl.StatusBar = this.ribbonStatusBar;
			this.ribbonControl.Toolbar.ShowCustomizeItem = false;
			// 
			// barButtonAcquisisci
			// 
			this.barButtonAcquisisci.Caption = "Acquisisci";
			this.barButtonAcquisisci.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAcquisisci.Id = 1;
			this.barButtonAcquisisci.LargeImageIndex = 10;
			this.barButtonAcquisisci.Name = "barButtonAcquisisci";
			this.barButtonAcquisisci.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonImporta
			// 
			this.barButtonImporta.Caption = "Importa";
			this.barButtonImporta.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonImporta.Enabled = false;
			this.barButtonImporta.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonImporta.Glyph")));
			this.barButtonImporta.Id = 2;
			this.barButtonImporta.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonImporta.LargeGlyph")));
			this.barButtonImporta.Name = "barButtonImporta";
			this.barButtonImporta.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
			// 
			// barButtonPianifica
			// 
			this.barButtonPianifica.Caption = "Pianifica";
			this.barButtonPianifica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonPianifica.Id = 3;
			this.barButtonPianifica.LargeImageIndex = 13;
			this.barButtonPianifica.Name = "barButtonPianifica";
			this.barButtonPianifica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonAggiorna
			// 
			this.barButtonAggiorna.Caption = "Refresh griglia";
			this.barButtonAggiorna.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAggiorna.Id = 4;
			this.barButtonAggiorna.LargeImageIndex = 6;
			this.barButtonAggiorna.Name = "barButtonAggiorna";
			this.barButtonAggiorna.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonFiltri
			// 
			this.barButtonFiltri.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonFiltri.Caption = "Filtri";
			this.barButtonFiltri.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonFiltri.Id = 5;
			this.barButtonFiltri.LargeImageIndex = 3;
			this.barButtonFiltri.Name = "barButtonFiltri";
			this.barButtonFiltri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonImportaDocumento
			// 
			this.barButtonImportaDocumento.Caption = "Importa";
			this.barButtonImportaDocumento.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonImportaDocumento.Id = 6;
			this.barButtonImportaDocumento.LargeImageIndex = 12;
			this.barButtonImportaDocumento.Name = "barButtonImportaDocumento";
			// 
			// barButtonConferma
			// 
			this.barButtonConferma.Caption = "Conferma";
			this.barButtonConferma.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonConferma.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonConferma.Glyph")));
			this.barButtonConferma.Id = 7;
			this.barButtonConferma.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonConferma.LargeGlyph")));
			this.barButtonConferma.Name = "barButtonConferma";
			// 
			// barButtonConfigurazioni
			// 
			this.barButtonConfigurazioni.Caption = "Configurazioni";
			this.barButtonConfigurazioni.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonConfigurazioni.Id = 8;
			this.barButtonConfigurazioni.LargeImageIndex = 1;
			this.barButtonConfigurazioni.Name = "barButtonConfigurazioni";
			this.barButtonConfigurazioni.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonMappatura
			// 
			this.barButtonMappatura.Caption = "Mappatura codici IVA AssoSW";
			this.barButtonMappatura.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonMappatura.Id = 9;
			this.barButtonMappatura.LargeImageIndex = 4;
			this.barButtonMappatura.Name = "barButtonMappatura";
			this.barButtonMappatura.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonArchiviaCCT
			// 
			this.barButtonArchiviaCCT.Caption = "Archiviazione CCT";
			this.barButtonArchiviaCCT.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonArchiviaCCT.Id = 10;
			this.barButtonArchiviaCCT.LargeImageIndex = 18;
			this.barButtonArchiviaCCT.Name = "barButtonArchiviaCCT";
			this.barButtonArchiviaCCT.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonArchiviaCCT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonConfermaDocumentoCorrente
			// 
			this.barButtonConfermaDocumentoCorrente.Caption = "Conferma";
			this.barButtonConfermaDocumentoCorrente.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonConfermaDocumentoCorrente.Id = 11;
			this.barButtonConfermaDocumentoCorrente.LargeImageIndex = 11;
			this.barButtonConfermaDocumentoCorrente.Name = "barButtonConfermaDocumentoCorrente";
			this.barButtonConfermaDocumentoCorrente.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonAnagrafica
			// 
			this.barButtonAnagrafica.Caption = "Dati Azienda su Agyo";
			this.barButtonAnagrafica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAnagrafica.Id = 12;
			this.barButtonAnagrafica.LargeImageIndex = 7;
			this.barButtonAnagrafica.Name = "barButtonAnagrafica";
			this.barButtonAnagrafica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonAnteprima
			// 
			this.barButtonAnteprima.ActAsDropDown = true;
			this.barButtonAnteprima.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonAnteprima.Caption = "Anteprima";
			this.barButtonAnteprima.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAnteprima.DropDownControl = this.popupAnteprima;
			this.barButtonAnteprima.Id = 13;
			this.barButtonAnteprima.LargeImageIndex = 14;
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
			this.barButtonAnteprimaTS.Id = 22;
			this.barButtonAnteprimaTS.Name = "barButtonAnteprimaTS";
			// 
			// barButtonAnteprimaASW
			// 
			this.barButtonAnteprimaASW.Caption = "Anteprima HTML AssoSoftware";
			this.barButtonAnteprimaASW.Id = 23;
			this.barButtonAnteprimaASW.Name = "barButtonAnteprimaASW";
			// 
			// barButtonAnteprimaASWPDF
			// 
			this.barButtonAnteprimaASWPDF.Caption = "Anteprima PDF AssoSoftware";
			this.barButtonAnteprimaASWPDF.Id = 24;
			this.barButtonAnteprimaASWPDF.Name = "barButtonAnteprimaASWPDF";
			// 
			// barButtonConsoleB2B
			// 
			this.barButtonConsoleB2B.Caption = "Console";
			this.barButtonConsoleB2B.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonConsoleB2B.Id = 14;
			this.barButtonConsoleB2B.LargeImageIndex = 9;
			this.barButtonConsoleB2B.Name = "barButtonConsoleB2B";
			this.barButtonConsoleB2B.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonAnagraficheCliFor
			// 
			this.barButtonAnagraficheCliFor.Caption = "Clienti/Fornitori su Agyo";
			this.barButtonAnagraficheCliFor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAnagraficheCliFor.Id = 15;
			this.barButtonAnagraficheCliFor.LargeImageIndex = 15;
			this.barButtonAnagraficheCliFor.Name = "barButtonAnagraficheCliFor";
			this.barButtonAnagraficheCliFor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonRifiuta
			// 
			this.barButtonRifiuta.Caption = "Rifiuta";
			this.barButtonRifiuta.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonRifiuta.Id = 16;
			this.barButtonRifiuta.LargeImageIndex = 16;
			this.barButtonRifiuta.Name = "barButtonRifiuta";
			this.barButtonRifiuta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonAccetta
			// 
			this.barButtonAccetta.Caption = "Accetta";
			this.barButtonAccetta.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAccetta.Id = 17;
			this.barButtonAccetta.LargeImageIndex = 17;
			this.barButtonAccetta.Name = "barButtonAccetta";
			this.barButtonAccetta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// barButtonMappaturaTS
			// 
			this.barButtonMappaturaTS.Caption = "Mappatura codici IVA SolraDex";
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
			// barButtonInviaXML
			// 
			this.barButtonInviaXML.Caption = "Invia documento di acquisto";
			this.barButtonInviaXML.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonInviaXML.Id = 25;
			this.barButtonInviaXML.LargeImageIndex = 19;
			this.barButtonInviaXML.Name = "barButtonInviaXML";
			// 
			// barButtonImportato
			// 
			this.barButtonImportato.Caption = "Import. manualm.";
			this.barButtonImportato.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonImportato.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonImportato.Glyph")));
			this.barButtonImportato.Id = 27;
			this.barButtonImportato.Name = "barButtonImportato";
			this.barButtonImportato.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.barButtonImportato.SmallWithTextWidth = 120;
			toolTipTitleItem1.Text = "Documento importato manualmente\r\n";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.barButtonImportato.SuperTip = superToolTip1;
			// 
			// barButtonElimina
			// 
			this.barButtonElimina.Caption = "Elimina";
			this.barButtonElimina.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonElimina.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonElimina.Glyph")));
			this.barButtonElimina.Id = 28;
			this.barButtonElimina.Name = "barButtonElimina";
			this.barButtonElimina.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.barButtonElimina.SmallWithTextWidth = 120;
			toolTipTitleItem2.Text = "Elimina documento";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.barButtonElimina.SuperTip = superToolTip2;
			// 
			// barButtonAzzeraStato
			// 
			this.barButtonAzzeraStato.Caption = "Azzera stato";
			this.barButtonAzzeraStato.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.barButtonAzzeraStato.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonAzzeraStato.Glyph")));
			this.barButtonAzzeraStato.Id = 29;
			this.barButtonAzzeraStato.Name = "barButtonAzzeraStato";
			this.barButtonAzzeraStato.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.barButtonAzzeraStato.SmallWithTextWidth = 120;
			toolTipTitleItem3.Text = "Azzera lo stato del documento";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.barButtonAzzeraStato.SuperTip = superToolTip3;
			// 
			// barImageCollection32
			// 
			this.barImageCollection32.ImageSize = new System.Drawing.Size(32, 32);
			this.barImageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("barImageCollection32.ImageStream")));
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.acquisisci_32, "acquisisci_32", typeof(global::MelnoRa.Properties.Resources), 0);
			this.barImageCollection32.Images.SetKeyName(0, "acquisisci_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.configurazioini_32, "configurazioini_32", typeof(global::MelnoRa.Properties.Resources), 1);
			this.barImageCollection32.Images.SetKeyName(1, "configurazioini_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.documento_delete_32, "documento_delete_32", typeof(global::MelnoRa.Properties.Resources), 2);
			this.barImageCollection32.Images.SetKeyName(2, "documento_delete_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.filtri_32, "filtri_32", typeof(global::MelnoRa.Properties.Resources), 3);
			this.barImageCollection32.Images.SetKeyName(3, "filtri_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.mappatura_32, "mappatura_32", typeof(global::MelnoRa.Properties.Resources), 4);
			this.barImageCollection32.Images.SetKeyName(4, "mappatura_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.pianifica_32, "pianifica_32", typeof(global::MelnoRa.Properties.Resources), 5);
			this.barImageCollection32.Images.SetKeyName(5, "pianifica_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.refresh_32, "refresh_32", typeof(global::MelnoRa.Properties.Resources), 6);
			this.barImageCollection32.Images.SetKeyName(6, "refresh_32");
			this.barImageCollection32.Images.SetKeyName(7, "azienda_32.png");
			this.barImageCollection32.Images.SetKeyName(8, "commercialista_condividi_32.png");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.accesso_console2, "accesso_console2", typeof(global::MelnoRa.Properties.Resources), 9);
			this.barImageCollection32.Images.SetKeyName(9, "accesso_console2");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.acquisisci_passivo2_32, "acquisisci_passivo2_32", typeof(global::MelnoRa.Properties.Resources), 10);
			this.barImageCollection32.Images.SetKeyName(10, "acquisisci_passivo2_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.conferma_32, "conferma_32", typeof(global::MelnoRa.Properties.Resources), 11);
			this.barImageCollection32.Images.SetKeyName(11, "conferma_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.importa_documento_32, "importa_documento_32", typeof(global::MelnoRa.Properties.Resources), 12);
			this.barImageCollection32.Images.SetKeyName(12, "importa_documento_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.pianifica3_32, "pianifica3_32", typeof(global::MelnoRa.Properties.Resources), 13);
			this.barImageCollection32.Images.SetKeyName(13, "pianifica3_32");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.documento_anteprima_32, "documento_anteprima_32", typeof(global::MelnoRa.Properties.Resources), 14);
			this.barImageCollection32.Images.SetKeyName(14, "documento_anteprima_32");
			this.barImageCollection32.Images.SetKeyName(15, "DORRINEXAnagrafica.png");
			this.barImageCollection32.Images.SetKeyName(16, "rifiuta_32.png");
			this.barImageCollection32.InsertImage(global::MelnoRa.Properties.Resources.accetta_32, "accetta_32", typeof(global::MelnoRa.Properties.Resources), 17);
			this.barImageCollection32.Images.SetKeyName(17, "accetta_32");
			this.barImageCollection32.Images.SetKeyName(18, "archive-32.png");
			this.barImageCollection32.Images.SetKeyName(19, "xmlsuagyo.png");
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
			this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonPianifica);
			this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonAggiorna);
			this.ribbonPageGroupTuttiIDocumenti.ItemLinks.Add(this.barButtonFiltri);
			this.ribbonPageGroupTuttiIDocumenti.Name = "ribbonPageGroupTuttiIDocumenti";
			this.ribbonPageGroupTuttiIDocumenti.Text = "Azione su tutti i documenti";
			// 
			// ribbonPageGroupDocumentoSelezionato
			// 
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonImportaDocumento);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonConfermaDocumentoCorrente);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonAccetta);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonRifiuta);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonImportato, true);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonElimina);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonAzzeraStato);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonAnteprima, true);
			this.ribbonPageGroupDocumentoSelezionato.ItemLinks.Add(this.barButtonArchiviaCCT);
			this.ribbonPageGroupDocumentoSelezionato.Name = "ribbonPageGroupDocumentoSelezionato";
			this.ribbonPageGroupDocumentoSelezionato.Text = "Azione sul documento selezionato";
			// 
			// ribbonPageGroupB2B
			// 
			this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonInviaXML);
			this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonAnagrafica);
			this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonMappatura);
			this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonConsoleB2B, true);
			this.ribbonPageGroupB2B.ItemLinks.Add(this.barButtonConfigurazioni, true);
			this.ribbonPageGroupB2B.Name = "ribbonPageGroupB2B";
			this.ribbonPageGroupB2B.Text = "Agyo";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 732);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbonControl;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1192, 31);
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
			this.splitContainerControl.Size = new System.Drawing.Size(1192, 588);
			this.splitContainerControl.SplitterPosition = 286;
			this.splitContainerControl.TabIndex = 2;
			this.splitContainerControl.Text = "splitContainerControl1";
			// 
			// xtraTabControl
			// 
			this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPageCronologiaGlobale;
			this.xtraTabControl.Size = new System.Drawing.Size(1192, 297);
			this.xtraTabControl.TabIndex = 0;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageCronologiaGlobale,
			this.xtraTabPageCronologiaDocumento});
			// 
			// xtraTabPageCronologiaGlobale
			// 
			this.xtraTabPageCronologiaGlobale.Name = "xtraTabPageCronologiaGlobale";
			this.xtraTabPageCronologiaGlobale.Size = new System.Drawing.Size(1186, 269);
			this.xtraTabPageCronologiaGlobale.Text = "Cronologia attività globale";
			// 
			// xtraTabPageCronologiaDocumento
			// 
			this.xtraTabPageCronologiaDocumento.Name = "xtraTabPageCronologiaDocumento";
			this.xtraTabPageCronologiaDocumento.Size = new System.Drawing.Size(1101, 269);
			this.xtraTabPageCronologiaDocumento.Text = "Cronologia per singolo documento";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1192, 763);
			this.Controls.Add(this.splitContainerControl);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbonControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Ribbon = this.ribbonControl;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Acquisizione documenti Agyo SolraDex";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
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

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTuttiIDocumenti;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageCronologiaGlobale;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageCronologiaDocumento;
		private DevExpress.XtraBars.BarButtonItem barButtonAcquisisci;
		private DevExpress.XtraBars.BarButtonItem barButtonImporta;
		private DevExpress.XtraBars.BarButtonItem barButtonPianifica;
		private DevExpress.XtraBars.BarButtonItem barButtonAggiorna;
		private DevExpress.XtraBars.BarButtonItem barButtonFiltri;
		private DevExpress.XtraBars.BarButtonItem barButtonImportaDocumento;
		private DevExpress.XtraBars.BarButtonItem barButtonConferma;
		private DevExpress.XtraBars.BarButtonItem barButtonConfigurazioni;
		private DevExpress.XtraBars.BarButtonItem barButtonMappatura;
		private DevExpress.XtraBars.BarButtonItem barButtonArchiviaCCT;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDocumentoSelezionato;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupB2B;
		private DevExpress.XtraBars.BarButtonItem barButtonConfermaDocumentoCorrente;
		private DevExpress.XtraBars.BarButtonItem barButtonAnagrafica;
		private DevExpress.Utils.ImageCollection barImageCollection32;
		private DevExpress.XtraBars.BarButtonItem barButtonAnteprima;
		private DevExpress.XtraBars.BarButtonItem barButtonConsoleB2B;
		private DevExpress.XtraBars.BarButtonItem barButtonAnagraficheCliFor;
		private DevExpress.XtraBars.BarButtonItem barButtonRifiuta;
		private DevExpress.XtraBars.BarButtonItem barButtonAccetta;
		private DevExpress.XtraBars.BarButtonItem barButtonMappaturaTS;
		private DevExpress.XtraBars.BarButtonItem barButtonMappaturaASW;
		private DevExpress.XtraBars.PopupMenu popupAnteprima;
		private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaTS;
		private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaASW;
		private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaASWPDF;
		private DevExpress.XtraBars.BarButtonItem barButtonInviaXML;
		private DevExpress.XtraBars.BarButtonItem barButtonImportato;
		private DevExpress.XtraBars.BarButtonItem barButtonElimina;
		private DevExpress.XtraBars.BarButtonItem barButtonAzzeraStato;
	}
}
