using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
namespace TalviTra.Scheduler
{
	partial class AutomaticAppointmentForm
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
			if (disposing && (components != null)) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticAppointmentForm));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.gridColumnTipoScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBoxTipoScadenzaCliente = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.smallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.barButtonItemChiudi = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAggiorna = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemApriIncassiEPagamenti = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemApriElemento = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemApriEvasioneOrdini = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroupAzioni = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupFonte = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupGestione = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.appointmentResourcesEdit2 = new DevExpress.XtraScheduler.UI.AppointmentResourcesEdit();
			this.gridControlSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.GridControl();
			this.gridViewSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggettoSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnClienteSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocStatoSchedaInterventiDaRinnovare = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlSchedaInterventiInScadenza = new DevExpress.XtraGrid.GridControl();
			this.gridViewSchedaInterventiInScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggettoSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnClienteSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocPrioritàSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocStatoSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDocOraPrevistaConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textEditOggetto = new DevExpress.XtraEditors.TextEdit();
			this.gridControlScadenzaFornitore = new DevExpress.XtraGrid.GridControl();
			this.gridViewScadenzaFornitore = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDTestataScadenzaScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnIDDettaglioScadenzaScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnTipoScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnImportoScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFornitoreScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamentoScadenzaFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlScadenzaCliente = new DevExpress.XtraGrid.GridControl();
			this.gridViewScadenzaCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDTestataScadenzaScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnIDDettaglioScadenzaScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnImportoScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnClienteScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamentoScadenzaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlPreventivoInScadenza = new DevExpress.XtraGrid.GridControl();
			this.gridViewPreventivoInScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggettoPreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoPreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoPreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionalePreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnClientePreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamentoPreventivoInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlOrdineInEvasione = new DevExpress.XtraGrid.GridControl();
			this.gridViewOrdineInEvasione = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggettoOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnClienteOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamentoOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPrioritaOrdineInEvasione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlOrdineInConsegna = new DevExpress.XtraGrid.GridControl();
			this.gridViewOrdineInConsegna = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggettoOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumentoOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumentoOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionaleOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFornitoreOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamentoOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPrioritaOrdineInConsegna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControlOfferteInScadenza = new DevExpress.XtraGrid.GridControl();
			this.gridViewOfferteInScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDataDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDescrizioneOfferta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupGridControls = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOffertaInScadenzaGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOrdineInConsegnaGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOrdineInEvasioneGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPreventivoInScadenzaGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemScadenzaClienteGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemScadenzaFornitoreGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSchedaInterventiInScadenzaGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemSchedaInterventiDaRinnovareGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemOggetto = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRisorse = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoScadenzaCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smallImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.appointmentResourcesEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSchedaInterventiDaRinnovare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedaInterventiDaRinnovare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSchedaInterventiInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedaInterventiInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOggetto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlScadenzaFornitore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewScadenzaFornitore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlScadenzaCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewScadenzaCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPreventivoInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivoInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOrdineInEvasione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOrdineInEvasione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOrdineInConsegna)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOrdineInConsegna)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOfferteInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOfferteInScadenza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGridControls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffertaInScadenzaGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdineInConsegnaGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdineInEvasioneGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreventivoInScadenzaGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenzaClienteGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenzaFornitoreGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchedaInterventiInScadenzaGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchedaInterventiDaRinnovareGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOggetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRisorse)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumnTipoScadenzaCliente
			// 
			this.gridColumnTipoScadenzaCliente.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnTipoScadenzaCliente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnTipoScadenzaCliente.Caption = "  Tipo";
			this.gridColumnTipoScadenzaCliente.ColumnEdit = this.repositoryItemImageComboBoxTipoScadenzaCliente;
			this.gridColumnTipoScadenzaCliente.FieldName = "Tipo";
			this.gridColumnTipoScadenzaCliente.Name = "gridColumnTipoScadenzaCliente";
			this.gridColumnTipoScadenzaCliente.Visible = true;
			this.gridColumnTipoScadenzaCliente.VisibleIndex = 0;
			this.gridColumnTipoScadenzaCliente.Width = 60;
			// 
			// repositoryItemImageComboBoxTipoScadenzaCliente
			// 
			this.repositoryItemImageComboBoxTipoScadenzaCliente.AutoHeight = false;
			this.repositoryItemImageComboBoxTipoScadenzaCliente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBoxTipoScadenzaCliente.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBoxTipoScadenzaCliente.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "+", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "-", 1)});
			this.repositoryItemImageComboBoxTipoScadenzaCliente.Name = "repositoryItemImageComboBoxTipoScadenzaCliente";
			this.repositoryItemImageComboBoxTipoScadenzaCliente.SmallImages = this.smallImageCollection;
			// 
			// smallImageCollection
			// 
			this.smallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallImageCollection.ImageStream")));
			// 
			// imageCollection
			// 
			this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			// 
			// ribbonControl
			// 
			this.ribbonControl.ApplicationButtonText = null;
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.barButtonItemChiudi,
            this.barButtonItemAggiorna,
            this.barButtonItemApriIncassiEPagamenti,
            this.barButtonItemApriElemento,
            this.barButtonItemApriEvasioneOrdini});
			this.ribbonControl.LargeImages = this.imageCollection;
			this.ribbonControl.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl.MaxItemId = 6;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
			this.ribbonControl.Size = new System.Drawing.Size(700, 117);
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// barButtonItemChiudi
			// 
			this.barButtonItemChiudi.Caption = " Chiudi           ";
			this.barButtonItemChiudi.Id = 0;
			this.barButtonItemChiudi.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
			this.barButtonItemChiudi.LargeImageIndex = 0;
			this.barButtonItemChiudi.Name = "barButtonItemChiudi";
			this.barButtonItemChiudi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			toolTipTitleItem1.Text = "Ctrl+E";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Chiude la finestra.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.barButtonItemChiudi.SuperTip = superToolTip1;
			this.barButtonItemChiudi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChiudi_ItemClick);
			// 
			// barButtonItemAggiorna
			// 
			this.barButtonItemAggiorna.Caption = "Aggiorna";
			this.barButtonItemAggiorna.Id = 1;
			this.barButtonItemAggiorna.LargeImageIndex = 2;
			this.barButtonItemAggiorna.Name = "barButtonItemAggiorna";
			this.barButtonItemAggiorna.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemAggiorna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAggiorna_ItemClick);
			// 
			// barButtonItemApriIncassiEPagamenti
			// 
			this.barButtonItemApriIncassiEPagamenti.Caption = "Apri incassi e pagamenti";
			this.barButtonItemApriIncassiEPagamenti.Id = 3;
			this.barButtonItemApriIncassiEPagamenti.LargeImageIndex = 3;
			this.barButtonItemApriIncassiEPagamenti.Name = "barButtonItemApriIncassiEPagamenti";
			this.barButtonItemApriIncassiEPagamenti.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemApriIncassiEPagamenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApriIncassiEPagamenti_ItemClick);
			// 
			// barButtonItemApriElemento
			// 
			this.barButtonItemApriElemento.Caption = "Apri elemento";
			this.barButtonItemApriElemento.Id = 4;
			this.barButtonItemApriElemento.LargeImageIndex = 1;
			this.barButtonItemApriElemento.Name = "barButtonItemApriElemento";
			this.barButtonItemApriElemento.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.barButtonItemApriElemento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApriElemento_ItemClick);
			// 
			// barButtonItemApriEvasioneOrdini
			// 
			this.barButtonItemApriEvasioneOrdini.Caption = "Apri evasione ordini";
			this.barButtonItemApriEvasioneOrdini.Id = 5;
			this.barButtonItemApriEvasioneOrdini.LargeImageIndex = 5;
			this.barButtonItemApriEvasioneOrdini.Name = "barButtonItemApriEvasioneOrdini";
			this.barButtonItemApriEvasioneOrdini.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApriEvasioneOrdini_ItemClick);
			// 
			// ribbonPage
			// 
			this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAzioni,
            this.ribbonPageGroupFonte,
            this.ribbonPageGroupGestione});
			this.ribbonPage.Name = "ribbonPage";
			this.ribbonPage.Text = "Tipo etichetta";
			// 
			// ribbonPageGroupAzioni
			// 
			this.ribbonPageGroupAzioni.ItemLinks.Add(this.barButtonItemChiudi);
			this.ribbonPageGroupAzioni.Name = "ribbonPageGroupAzioni";
			this.ribbonPageGroupAzioni.Text = "Azioni";
			// 
			// ribbonPageGroupFonte
			// 
			this.ribbonPageGroupFonte.ItemLinks.Add(this.barButtonItemAggiorna);
			this.ribbonPageGroupFonte.ItemLinks.Add(this.barButtonItemApriElemento);
			this.ribbonPageGroupFonte.Name = "ribbonPageGroupFonte";
			this.ribbonPageGroupFonte.Text = "Fonte";
			// 
			// ribbonPageGroupGestione
			// 
			this.ribbonPageGroupGestione.ItemLinks.Add(this.barButtonItemApriIncassiEPagamenti);
			this.ribbonPageGroupGestione.ItemLinks.Add(this.barButtonItemApriEvasioneOrdini);
			this.ribbonPageGroupGestione.Name = "ribbonPageGroupGestione";
			this.ribbonPageGroupGestione.Text = "Gestione";
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.appointmentResourcesEdit2);
			this.layoutControl.Controls.Add(this.gridControlSchedaInterventiDaRinnovare);
			this.layoutControl.Controls.Add(this.gridControlSchedaInterventiInScadenza);
			this.layoutControl.Controls.Add(this.textEditOggetto);
			this.layoutControl.Controls.Add(this.gridControlScadenzaFornitore);
			this.layoutControl.Controls.Add(this.gridControlScadenzaCliente);
			this.layoutControl.Controls.Add(this.gridControlPreventivoInScadenza);
			this.layoutControl.Controls.Add(this.gridControlOrdineInEvasione);
			this.layoutControl.Controls.Add(this.gridControlOrdineInConsegna);
			this.layoutControl.Controls.Add(this.gridControlOfferteInScadenza);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 117);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl.Root = this.layoutControlGroup;
			this.layoutControl.Size = new System.Drawing.Size(700, 384);
			this.layoutControl.TabIndex = 1;
			this.layoutControl.Text = "layoutControl1";
			// 
			// appointmentResourcesEdit2
			// 
			this.appointmentResourcesEdit2.EditValue = "appointmentResourcesEdit2";
			this.appointmentResourcesEdit2.Location = new System.Drawing.Point(56, 36);
			this.appointmentResourcesEdit2.Name = "appointmentResourcesEdit2";
			this.appointmentResourcesEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.CheckOnClick = true;
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.Name = "";
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.Size = new System.Drawing.Size(200, 100);
			this.appointmentResourcesEdit2.Properties.ResourcesCheckedListBoxControl.TabIndex = 0;
			this.appointmentResourcesEdit2.Size = new System.Drawing.Size(632, 20);
			this.appointmentResourcesEdit2.StyleController = this.layoutControl;
			this.appointmentResourcesEdit2.TabIndex = 21;
			// 
			// gridControlSchedaInterventiDaRinnovare
			// 
			this.gridControlSchedaInterventiDaRinnovare.Location = new System.Drawing.Point(24, 330);
			this.gridControlSchedaInterventiDaRinnovare.MainView = this.gridViewSchedaInterventiDaRinnovare;
			this.gridControlSchedaInterventiDaRinnovare.Name = "gridControlSchedaInterventiDaRinnovare";
			this.gridControlSchedaInterventiDaRinnovare.Size = new System.Drawing.Size(652, 30);
			this.gridControlSchedaInterventiDaRinnovare.TabIndex = 19;
			this.gridControlSchedaInterventiDaRinnovare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchedaInterventiDaRinnovare});
			// 
			// gridViewSchedaInterventiDaRinnovare
			// 
			this.gridViewSchedaInterventiDaRinnovare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggettoSchedaInterventiDaRinnovare,
            this.gridColumnDataDocumentoSchedaInterventiDaRinnovare,
            this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare,
            this.gridColumnSezionaleSchedaInterventiDaRinnovare,
            this.gridColumnClienteSchedaInterventiDaRinnovare,
            this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare,
            this.gridColumnDocPrioritàSchedaInterventiDaRinnovare,
            this.gridColumnDocStatoSchedaInterventiDaRinnovare});
			this.gridViewSchedaInterventiDaRinnovare.GridControl = this.gridControlSchedaInterventiDaRinnovare;
			this.gridViewSchedaInterventiDaRinnovare.Name = "gridViewSchedaInterventiDaRinnovare";
			// 
			// gridColumnIDOggettoSchedaInterventiDaRinnovare
			// 
			this.gridColumnIDOggettoSchedaInterventiDaRinnovare.Caption = "IDOggetto";
			this.gridColumnIDOggettoSchedaInterventiDaRinnovare.FieldName = "IDOggetto";
			this.gridColumnIDOggettoSchedaInterventiDaRinnovare.Name = "gridColumnIDOggettoSchedaInterventiDaRinnovare";
			// 
			// gridColumnDataDocumentoSchedaInterventiDaRinnovare
			// 
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare.Caption = "Data documento";
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare.Name = "gridColumnDataDocumentoSchedaInterventiDaRinnovare";
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnDataDocumentoSchedaInterventiDaRinnovare.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumentoSchedaInterventiDaRinnovare
			// 
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare.Caption = "N. documento";
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare.Name = "gridColumnNumeroDocumentoSchedaInterventiDaRinnovare";
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnNumeroDocumentoSchedaInterventiDaRinnovare.VisibleIndex = 1;
			// 
			// gridColumnSezionaleSchedaInterventiDaRinnovare
			// 
			this.gridColumnSezionaleSchedaInterventiDaRinnovare.Caption = "Sezionale";
			this.gridColumnSezionaleSchedaInterventiDaRinnovare.FieldName = "Sezionale";
			this.gridColumnSezionaleSchedaInterventiDaRinnovare.Name = "gridColumnSezionaleSchedaInterventiDaRinnovare";
			this.gridColumnSezionaleSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnSezionaleSchedaInterventiDaRinnovare.VisibleIndex = 2;
			// 
			// gridColumnClienteSchedaInterventiDaRinnovare
			// 
			this.gridColumnClienteSchedaInterventiDaRinnovare.Caption = "Cliente";
			this.gridColumnClienteSchedaInterventiDaRinnovare.FieldName = "Cliente";
			this.gridColumnClienteSchedaInterventiDaRinnovare.Name = "gridColumnClienteSchedaInterventiDaRinnovare";
			this.gridColumnClienteSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnClienteSchedaInterventiDaRinnovare.VisibleIndex = 3;
			// 
			// gridColumnDocClassificazioneSchedaInterventiDaRinnovare
			// 
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare.Caption = "Classificazione";
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare.FieldName = "ClassificazioneSchedaIntervento";
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare.Name = "gridColumnDocClassificazioneSchedaInterventiDaRinnovare";
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnDocClassificazioneSchedaInterventiDaRinnovare.VisibleIndex = 4;
			// 
			// gridColumnDocPrioritàSchedaInterventiDaRinnovare
			// 
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare.Caption = "Priorità";
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare.FieldName = "TipoPrioritaOrdine";
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare.Name = "gridColumnDocPrioritàSchedaInterventiDaRinnovare";
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnDocPrioritàSchedaInterventiDaRinnovare.VisibleIndex = 5;
			// 
			// gridColumnDocStatoSchedaInterventiDaRinnovare
			// 
			this.gridColumnDocStatoSchedaInterventiDaRinnovare.Caption = "Stato";
			this.gridColumnDocStatoSchedaInterventiDaRinnovare.FieldName = "StatoSchedaIntervento";
			this.gridColumnDocStatoSchedaInterventiDaRinnovare.Name = "gridColumnDocStatoSchedaInterventiDaRinnovare";
			this.gridColumnDocStatoSchedaInterventiDaRinnovare.Visible = true;
			this.gridColumnDocStatoSchedaInterventiDaRinnovare.VisibleIndex = 6;
			// 
			// gridControlSchedaInterventiInScadenza
			// 
			this.gridControlSchedaInterventiInScadenza.Location = new System.Drawing.Point(24, 299);
			this.gridControlSchedaInterventiInScadenza.MainView = this.gridViewSchedaInterventiInScadenza;
			this.gridControlSchedaInterventiInScadenza.Name = "gridControlSchedaInterventiInScadenza";
			this.gridControlSchedaInterventiInScadenza.Size = new System.Drawing.Size(652, 27);
			this.gridControlSchedaInterventiInScadenza.TabIndex = 18;
			this.gridControlSchedaInterventiInScadenza.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchedaInterventiInScadenza});
			// 
			// gridViewSchedaInterventiInScadenza
			// 
			this.gridViewSchedaInterventiInScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggettoSchedaInterventiInScadenza,
            this.gridColumnDataDocumentoSchedaInterventiInScadenza,
            this.gridColumnNumeroDocumentoSchedaInterventiInScadenza,
            this.gridColumnSezionaleSchedaInterventiInScadenza,
            this.gridColumnClienteSchedaInterventiInScadenza,
            this.gridColumnDocClassificazioneSchedaInterventiInScadenza,
            this.gridColumnDocPrioritàSchedaInterventiInScadenza,
            this.gridColumnDocStatoSchedaInterventiInScadenza,
            this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza,
            this.gridColumnDocOraPrevistaConsegna});
			this.gridViewSchedaInterventiInScadenza.GridControl = this.gridControlSchedaInterventiInScadenza;
			this.gridViewSchedaInterventiInScadenza.Name = "gridViewSchedaInterventiInScadenza";
			// 
			// gridColumnIDOggettoSchedaInterventiInScadenza
			// 
			this.gridColumnIDOggettoSchedaInterventiInScadenza.Caption = "IDOggetto";
			this.gridColumnIDOggettoSchedaInterventiInScadenza.FieldName = "IDOggetto";
			this.gridColumnIDOggettoSchedaInterventiInScadenza.Name = "gridColumnIDOggettoSchedaInterventiInScadenza";
			// 
			// gridColumnDataDocumentoSchedaInterventiInScadenza
			// 
			this.gridColumnDataDocumentoSchedaInterventiInScadenza.Caption = "Data documento";
			this.gridColumnDataDocumentoSchedaInterventiInScadenza.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoSchedaInterventiInScadenza.Name = "gridColumnDataDocumentoSchedaInterventiInScadenza";
			this.gridColumnDataDocumentoSchedaInterventiInScadenza.Visible = true;
			this.gridColumnDataDocumentoSchedaInterventiInScadenza.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumentoSchedaInterventiInScadenza
			// 
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza.Caption = "N. documento";
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza.Name = "gridColumnNumeroDocumentoSchedaInterventiInScadenza";
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza.Visible = true;
			this.gridColumnNumeroDocumentoSchedaInterventiInScadenza.VisibleIndex = 1;
			// 
			// gridColumnSezionaleSchedaInterventiInScadenza
			// 
			this.gridColumnSezionaleSchedaInterventiInScadenza.Caption = "Sezionale";
			this.gridColumnSezionaleSchedaInterventiInScadenza.FieldName = "Sezionale";
			this.gridColumnSezionaleSchedaInterventiInScadenza.Name = "gridColumnSezionaleSchedaInterventiInScadenza";
			this.gridColumnSezionaleSchedaInterventiInScadenza.Visible = true;
			this.gridColumnSezionaleSchedaInterventiInScadenza.VisibleIndex = 2;
			// 
			// gridColumnClienteSchedaInterventiInScadenza
			// 
			this.gridColumnClienteSchedaInterventiInScadenza.Caption = "Cliente";
			this.gridColumnClienteSchedaInterventiInScadenza.FieldName = "Cliente";
			this.gridColumnClienteSchedaInterventiInScadenza.Name = "gridColumnClienteSchedaInterventiInScadenza";
			this.gridColumnClienteSchedaInterventiInScadenza.Visible = true;
			this.gridColumnClienteSchedaInterventiInScadenza.VisibleIndex = 3;
			// 
			// gridColumnDocClassificazioneSchedaInterventiInScadenza
			// 
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza.Caption = "Classificazione";
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza.FieldName = "ClassificazioneSchedaIntervento";
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza.Name = "gridColumnDocClassificazioneSchedaInterventiInScadenza";
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza.Visible = true;
			this.gridColumnDocClassificazioneSchedaInterventiInScadenza.VisibleIndex = 4;
			// 
			// gridColumnDocPrioritàSchedaInterventiInScadenza
			// 
			this.gridColumnDocPrioritàSchedaInterventiInScadenza.Caption = "Priorità";
			this.gridColumnDocPrioritàSchedaInterventiInScadenza.FieldName = "TipoPrioritaOrdine";
			this.gridColumnDocPrioritàSchedaInterventiInScadenza.Name = "gridColumnDocPrioritàSchedaInterventiInScadenza";
			this.gridColumnDocPrioritàSchedaInterventiInScadenza.Visible = true;
			this.gridColumnDocPrioritàSchedaInterventiInScadenza.VisibleIndex = 5;
			// 
			// gridColumnDocStatoSchedaInterventiInScadenza
			// 
			this.gridColumnDocStatoSchedaInterventiInScadenza.Caption = "Stato";
			this.gridColumnDocStatoSchedaInterventiInScadenza.FieldName = "StatoSchedaIntervento";
			this.gridColumnDocStatoSchedaInterventiInScadenza.Name = "gridColumnDocStatoSchedaInterventiInScadenza";
			this.gridColumnDocStatoSchedaInterventiInScadenza.Visible = true;
			this.gridColumnDocStatoSchedaInterventiInScadenza.VisibleIndex = 6;
			// 
			// gridColumnDocTempoPrevistoSchedaInterventiInScadenza
			// 
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.Caption = "Tempo previsto";
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.DisplayFormat.FormatString = "N2";
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.FieldName = "Doc_tempo_previsto";
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.Name = "gridColumnDocTempoPrevistoSchedaInterventiInScadenza";
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.Visible = true;
			this.gridColumnDocTempoPrevistoSchedaInterventiInScadenza.VisibleIndex = 7;
			// 
			// gridColumnDocOraPrevistaConsegna
			// 
			this.gridColumnDocOraPrevistaConsegna.Caption = "Ora prevista consegna";
			this.gridColumnDocOraPrevistaConsegna.FieldName = "Doc_ora_prevista_consegna";
			this.gridColumnDocOraPrevistaConsegna.Name = "gridColumnDocOraPrevistaConsegna";
			this.gridColumnDocOraPrevistaConsegna.Visible = true;
			this.gridColumnDocOraPrevistaConsegna.VisibleIndex = 8;
			// 
			// textEditOggetto
			// 
			this.textEditOggetto.EditValue = "testo dell\'oggetto";
			this.textEditOggetto.Location = new System.Drawing.Point(56, 12);
			this.textEditOggetto.Name = "textEditOggetto";
			this.textEditOggetto.Properties.AllowFocused = false;
			this.textEditOggetto.Properties.ReadOnly = true;
			this.textEditOggetto.Size = new System.Drawing.Size(632, 20);
			this.textEditOggetto.StyleController = this.layoutControl;
			this.textEditOggetto.TabIndex = 17;
			// 
			// gridControlScadenzaFornitore
			// 
			this.gridControlScadenzaFornitore.Location = new System.Drawing.Point(24, 266);
			this.gridControlScadenzaFornitore.MainView = this.gridViewScadenzaFornitore;
			this.gridControlScadenzaFornitore.Name = "gridControlScadenzaFornitore";
			this.gridControlScadenzaFornitore.Size = new System.Drawing.Size(652, 29);
			this.gridControlScadenzaFornitore.TabIndex = 16;
			this.gridControlScadenzaFornitore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewScadenzaFornitore});
			this.gridControlScadenzaFornitore.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewScadenzaFornitore
			// 
			this.gridViewScadenzaFornitore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDTestataScadenzaScadenzaFornitore,
            this.gridColumnIDDettaglioScadenzaScadenzaFornitore,
            this.gridColumnTipoScadenzaFornitore,
            this.gridColumnImportoScadenzaFornitore,
            this.gridColumnDataDocumentoScadenzaFornitore,
            this.gridColumnNumeroDocumentoScadenzaFornitore,
            this.gridColumnSezionaleScadenzaFornitore,
            this.gridColumnFornitoreScadenzaFornitore,
            this.gridColumnPagamentoScadenzaFornitore});
			this.gridViewScadenzaFornitore.GridControl = this.gridControlScadenzaFornitore;
			this.gridViewScadenzaFornitore.Name = "gridViewScadenzaFornitore";
			this.gridViewScadenzaFornitore.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewScadenza_CustomSummaryCalculate);
			// 
			// gridColumnIDTestataScadenzaScadenzaFornitore
			// 
			this.gridColumnIDTestataScadenzaScadenzaFornitore.Caption = "IDTestataScadenza";
			this.gridColumnIDTestataScadenzaScadenzaFornitore.FieldName = "IDTestataScadenza";
			this.gridColumnIDTestataScadenzaScadenzaFornitore.Name = "gridColumnIDTestataScadenzaScadenzaFornitore";
			// 
			// gridColumnIDDettaglioScadenzaScadenzaFornitore
			// 
			this.gridColumnIDDettaglioScadenzaScadenzaFornitore.Caption = "IDDettaglioScadenza";
			this.gridColumnIDDettaglioScadenzaScadenzaFornitore.FieldName = "IDDettaglioScadenza";
			this.gridColumnIDDettaglioScadenzaScadenzaFornitore.Name = "gridColumnIDDettaglioScadenzaScadenzaFornitore";
			// 
			// gridColumnTipoScadenzaFornitore
			// 
			this.gridColumnTipoScadenzaFornitore.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnTipoScadenzaFornitore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnTipoScadenzaFornitore.Caption = "  Tipo";
			this.gridColumnTipoScadenzaFornitore.ColumnEdit = this.repositoryItemImageComboBoxTipoScadenzaCliente;
			this.gridColumnTipoScadenzaFornitore.FieldName = "Tipo";
			this.gridColumnTipoScadenzaFornitore.Name = "gridColumnTipoScadenzaFornitore";
			this.gridColumnTipoScadenzaFornitore.Visible = true;
			this.gridColumnTipoScadenzaFornitore.VisibleIndex = 0;
			this.gridColumnTipoScadenzaFornitore.Width = 60;
			// 
			// gridColumnImportoScadenzaFornitore
			// 
			this.gridColumnImportoScadenzaFornitore.Caption = "Importo";
			this.gridColumnImportoScadenzaFornitore.DisplayFormat.FormatString = "c2";
			this.gridColumnImportoScadenzaFornitore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnImportoScadenzaFornitore.FieldName = "Importo";
			this.gridColumnImportoScadenzaFornitore.Name = "gridColumnImportoScadenzaFornitore";
			this.gridColumnImportoScadenzaFornitore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Importo", "{0:c2}")});
			this.gridColumnImportoScadenzaFornitore.Visible = true;
			this.gridColumnImportoScadenzaFornitore.VisibleIndex = 1;
			this.gridColumnImportoScadenzaFornitore.Width = 96;
			// 
			// gridColumnDataDocumentoScadenzaFornitore
			// 
			this.gridColumnDataDocumentoScadenzaFornitore.Caption = "Data documento";
			this.gridColumnDataDocumentoScadenzaFornitore.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoScadenzaFornitore.Name = "gridColumnDataDocumentoScadenzaFornitore";
			this.gridColumnDataDocumentoScadenzaFornitore.Visible = true;
			this.gridColumnDataDocumentoScadenzaFornitore.VisibleIndex = 2;
			this.gridColumnDataDocumentoScadenzaFornitore.Width = 96;
			// 
			// gridColumnNumeroDocumentoScadenzaFornitore
			// 
			this.gridColumnNumeroDocumentoScadenzaFornitore.Caption = "N. documento";
			this.gridColumnNumeroDocumentoScadenzaFornitore.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoScadenzaFornitore.Name = "gridColumnNumeroDocumentoScadenzaFornitore";
			this.gridColumnNumeroDocumentoScadenzaFornitore.Visible = true;
			this.gridColumnNumeroDocumentoScadenzaFornitore.VisibleIndex = 3;
			this.gridColumnNumeroDocumentoScadenzaFornitore.Width = 96;
			// 
			// gridColumnSezionaleScadenzaFornitore
			// 
			this.gridColumnSezionaleScadenzaFornitore.Caption = "Sezionale";
			this.gridColumnSezionaleScadenzaFornitore.FieldName = "Sezionale";
			this.gridColumnSezionaleScadenzaFornitore.Name = "gridColumnSezionaleScadenzaFornitore";
			this.gridColumnSezionaleScadenzaFornitore.Visible = true;
			this.gridColumnSezionaleScadenzaFornitore.VisibleIndex = 4;
			this.gridColumnSezionaleScadenzaFornitore.Width = 96;
			// 
			// gridColumnFornitoreScadenzaFornitore
			// 
			this.gridColumnFornitoreScadenzaFornitore.Caption = "Fornitore";
			this.gridColumnFornitoreScadenzaFornitore.FieldName = "Fornitore";
			this.gridColumnFornitoreScadenzaFornitore.Name = "gridColumnFornitoreScadenzaFornitore";
			this.gridColumnFornitoreScadenzaFornitore.Visible = true;
			this.gridColumnFornitoreScadenzaFornitore.VisibleIndex = 5;
			this.gridColumnFornitoreScadenzaFornitore.Width = 96;
			// 
			// gridColumnPagamentoScadenzaFornitore
			// 
			this.gridColumnPagamentoScadenzaFornitore.Caption = "Pagamento";
			this.gridColumnPagamentoScadenzaFornitore.FieldName = "Pagamento";
			this.gridColumnPagamentoScadenzaFornitore.Name = "gridColumnPagamentoScadenzaFornitore";
			this.gridColumnPagamentoScadenzaFornitore.Visible = true;
			this.gridColumnPagamentoScadenzaFornitore.VisibleIndex = 6;
			this.gridColumnPagamentoScadenzaFornitore.Width = 103;
			// 
			// gridControlScadenzaCliente
			// 
			this.gridControlScadenzaCliente.Location = new System.Drawing.Point(24, 235);
			this.gridControlScadenzaCliente.MainView = this.gridViewScadenzaCliente;
			this.gridControlScadenzaCliente.Name = "gridControlScadenzaCliente";
			this.gridControlScadenzaCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTipoScadenzaCliente});
			this.gridControlScadenzaCliente.Size = new System.Drawing.Size(652, 27);
			this.gridControlScadenzaCliente.TabIndex = 15;
			this.gridControlScadenzaCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewScadenzaCliente});
			this.gridControlScadenzaCliente.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewScadenzaCliente
			// 
			this.gridViewScadenzaCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDTestataScadenzaScadenzaCliente,
            this.gridColumnIDDettaglioScadenzaScadenzaCliente,
            this.gridColumnTipoScadenzaCliente,
            this.gridColumnImportoScadenzaCliente,
            this.gridColumnDataDocumentoScadenzaCliente,
            this.gridColumnNumeroDocumentoScadenzaCliente,
            this.gridColumnSezionaleScadenzaCliente,
            this.gridColumnClienteScadenzaCliente,
            this.gridColumnPagamentoScadenzaCliente});
			styleFormatCondition1.Appearance.Image = global::TalviTra.Properties.Resources.IDI_AGGIUNGI1;
			styleFormatCondition1.Appearance.Options.UseImage = true;
			styleFormatCondition1.Column = this.gridColumnTipoScadenzaCliente;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = "+";
			this.gridViewScadenzaCliente.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.gridViewScadenzaCliente.GridControl = this.gridControlScadenzaCliente;
			this.gridViewScadenzaCliente.Name = "gridViewScadenzaCliente";
			this.gridViewScadenzaCliente.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewScadenza_CustomSummaryCalculate);
			// 
			// gridColumnIDTestataScadenzaScadenzaCliente
			// 
			this.gridColumnIDTestataScadenzaScadenzaCliente.Caption = "IDTestataScadenza";
			this.gridColumnIDTestataScadenzaScadenzaCliente.FieldName = "IDTestataScadenza";
			this.gridColumnIDTestataScadenzaScadenzaCliente.Name = "gridColumnIDTestataScadenzaScadenzaCliente";
			// 
			// gridColumnIDDettaglioScadenzaScadenzaCliente
			// 
			this.gridColumnIDDettaglioScadenzaScadenzaCliente.Caption = "IDDettaglioScadenza";
			this.gridColumnIDDettaglioScadenzaScadenzaCliente.FieldName = "IDDettaglioScadenza";
			this.gridColumnIDDettaglioScadenzaScadenzaCliente.Name = "gridColumnIDDettaglioScadenzaScadenzaCliente";
			// 
			// gridColumnImportoScadenzaCliente
			// 
			this.gridColumnImportoScadenzaCliente.Caption = "Importo";
			this.gridColumnImportoScadenzaCliente.DisplayFormat.FormatString = "c2";
			this.gridColumnImportoScadenzaCliente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnImportoScadenzaCliente.FieldName = "Importo";
			this.gridColumnImportoScadenzaCliente.Name = "gridColumnImportoScadenzaCliente";
			this.gridColumnImportoScadenzaCliente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Importo", "{0:c2}", global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2)});
			this.gridColumnImportoScadenzaCliente.Visible = true;
			this.gridColumnImportoScadenzaCliente.VisibleIndex = 1;
			this.gridColumnImportoScadenzaCliente.Width = 94;
			// 
			// gridColumnDataDocumentoScadenzaCliente
			// 
			this.gridColumnDataDocumentoScadenzaCliente.Caption = "Data documento";
			this.gridColumnDataDocumentoScadenzaCliente.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoScadenzaCliente.Name = "gridColumnDataDocumentoScadenzaCliente";
			this.gridColumnDataDocumentoScadenzaCliente.Visible = true;
			this.gridColumnDataDocumentoScadenzaCliente.VisibleIndex = 2;
			this.gridColumnDataDocumentoScadenzaCliente.Width = 94;
			// 
			// gridColumnNumeroDocumentoScadenzaCliente
			// 
			this.gridColumnNumeroDocumentoScadenzaCliente.Caption = "N. documento";
			this.gridColumnNumeroDocumentoScadenzaCliente.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoScadenzaCliente.Name = "gridColumnNumeroDocumentoScadenzaCliente";
			this.gridColumnNumeroDocumentoScadenzaCliente.Visible = true;
			this.gridColumnNumeroDocumentoScadenzaCliente.VisibleIndex = 3;
			this.gridColumnNumeroDocumentoScadenzaCliente.Width = 94;
			// 
			// gridColumnSezionaleScadenzaCliente
			// 
			this.gridColumnSezionaleScadenzaCliente.Caption = "Sezionale";
			this.gridColumnSezionaleScadenzaCliente.FieldName = "Sezionale";
			this.gridColumnSezionaleScadenzaCliente.Name = "gridColumnSezionaleScadenzaCliente";
			this.gridColumnSezionaleScadenzaCliente.Visible = true;
			this.gridColumnSezionaleScadenzaCliente.VisibleIndex = 4;
			this.gridColumnSezionaleScadenzaCliente.Width = 94;
			// 
			// gridColumnClienteScadenzaCliente
			// 
			this.gridColumnClienteScadenzaCliente.Caption = "Cliente";
			this.gridColumnClienteScadenzaCliente.FieldName = "Cliente";
			this.gridColumnClienteScadenzaCliente.Name = "gridColumnClienteScadenzaCliente";
			this.gridColumnClienteScadenzaCliente.Visible = true;
			this.gridColumnClienteScadenzaCliente.VisibleIndex = 5;
			this.gridColumnClienteScadenzaCliente.Width = 94;
			// 
			// gridColumnPagamentoScadenzaCliente
			// 
			this.gridColumnPagamentoScadenzaCliente.Caption = "Pagamento";
			this.gridColumnPagamentoScadenzaCliente.FieldName = "Pagamento";
			this.gridColumnPagamentoScadenzaCliente.Name = "gridColumnPagamentoScadenzaCliente";
			this.gridColumnPagamentoScadenzaCliente.Visible = true;
			this.gridColumnPagamentoScadenzaCliente.VisibleIndex = 6;
			this.gridColumnPagamentoScadenzaCliente.Width = 113;
			// 
			// gridControlPreventivoInScadenza
			// 
			this.gridControlPreventivoInScadenza.Location = new System.Drawing.Point(24, 204);
			this.gridControlPreventivoInScadenza.MainView = this.gridViewPreventivoInScadenza;
			this.gridControlPreventivoInScadenza.Name = "gridControlPreventivoInScadenza";
			this.gridControlPreventivoInScadenza.Size = new System.Drawing.Size(652, 27);
			this.gridControlPreventivoInScadenza.TabIndex = 14;
			this.gridControlPreventivoInScadenza.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreventivoInScadenza});
			this.gridControlPreventivoInScadenza.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewPreventivoInScadenza
			// 
			this.gridViewPreventivoInScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggettoPreventivoInScadenza,
            this.gridColumnDataDocumentoPreventivoInScadenza,
            this.gridColumnNumeroDocumentoPreventivoInScadenza,
            this.gridColumnSezionalePreventivoInScadenza,
            this.gridColumnClientePreventivoInScadenza,
            this.gridColumnPagamentoPreventivoInScadenza});
			this.gridViewPreventivoInScadenza.GridControl = this.gridControlPreventivoInScadenza;
			this.gridViewPreventivoInScadenza.Name = "gridViewPreventivoInScadenza";
			// 
			// gridColumnIDOggettoPreventivoInScadenza
			// 
			this.gridColumnIDOggettoPreventivoInScadenza.Caption = "IDOggetto";
			this.gridColumnIDOggettoPreventivoInScadenza.FieldName = "IDOggetto";
			this.gridColumnIDOggettoPreventivoInScadenza.Name = "gridColumnIDOggettoPreventivoInScadenza";
			// 
			// gridColumnDataDocumentoPreventivoInScadenza
			// 
			this.gridColumnDataDocumentoPreventivoInScadenza.Caption = "Data documento";
			this.gridColumnDataDocumentoPreventivoInScadenza.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoPreventivoInScadenza.Name = "gridColumnDataDocumentoPreventivoInScadenza";
			this.gridColumnDataDocumentoPreventivoInScadenza.Visible = true;
			this.gridColumnDataDocumentoPreventivoInScadenza.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumentoPreventivoInScadenza
			// 
			this.gridColumnNumeroDocumentoPreventivoInScadenza.Caption = "N. documento";
			this.gridColumnNumeroDocumentoPreventivoInScadenza.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoPreventivoInScadenza.Name = "gridColumnNumeroDocumentoPreventivoInScadenza";
			this.gridColumnNumeroDocumentoPreventivoInScadenza.Visible = true;
			this.gridColumnNumeroDocumentoPreventivoInScadenza.VisibleIndex = 1;
			// 
			// gridColumnSezionalePreventivoInScadenza
			// 
			this.gridColumnSezionalePreventivoInScadenza.Caption = "Sezionale";
			this.gridColumnSezionalePreventivoInScadenza.FieldName = "Sezionale";
			this.gridColumnSezionalePreventivoInScadenza.Name = "gridColumnSezionalePreventivoInScadenza";
			this.gridColumnSezionalePreventivoInScadenza.Visible = true;
			this.gridColumnSezionalePreventivoInScadenza.VisibleIndex = 2;
			// 
			// gridColumnClientePreventivoInScadenza
			// 
			this.gridColumnClientePreventivoInScadenza.Caption = "Cliente";
			this.gridColumnClientePreventivoInScadenza.FieldName = "Cliente";
			this.gridColumnClientePreventivoInScadenza.Name = "gridColumnClientePreventivoInScadenza";
			this.gridColumnClientePreventivoInScadenza.Visible = true;
			this.gridColumnClientePreventivoInScadenza.VisibleIndex = 3;
			// 
			// gridColumnPagamentoPreventivoInScadenza
			// 
			this.gridColumnPagamentoPreventivoInScadenza.Caption = "Pagamento";
			this.gridColumnPagamentoPreventivoInScadenza.FieldName = "Pagamento";
			this.gridColumnPagamentoPreventivoInScadenza.Name = "gridColumnPagamentoPreventivoInScadenza";
			this.gridColumnPagamentoPreventivoInScadenza.Visible = true;
			this.gridColumnPagamentoPreventivoInScadenza.VisibleIndex = 4;
			// 
			// gridControlOrdineInEvasione
			// 
			this.gridControlOrdineInEvasione.Location = new System.Drawing.Point(24, 173);
			this.gridControlOrdineInEvasione.MainView = this.gridViewOrdineInEvasione;
			this.gridControlOrdineInEvasione.Name = "gridControlOrdineInEvasione";
			this.gridControlOrdineInEvasione.Size = new System.Drawing.Size(652, 27);
			this.gridControlOrdineInEvasione.TabIndex = 13;
			this.gridControlOrdineInEvasione.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrdineInEvasione});
			this.gridControlOrdineInEvasione.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewOrdineInEvasione
			// 
			this.gridViewOrdineInEvasione.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggettoOrdineInEvasione,
            this.gridColumnDataDocumentoOrdineInEvasione,
            this.gridColumnNumeroDocumentoOrdineInEvasione,
            this.gridColumnSezionaleOrdineInEvasione,
            this.gridColumnClienteOrdineInEvasione,
            this.gridColumnPagamentoOrdineInEvasione,
            this.gridColumnPrioritaOrdineInEvasione});
			this.gridViewOrdineInEvasione.GridControl = this.gridControlOrdineInEvasione;
			this.gridViewOrdineInEvasione.Name = "gridViewOrdineInEvasione";
			// 
			// gridColumnIDOggettoOrdineInEvasione
			// 
			this.gridColumnIDOggettoOrdineInEvasione.Caption = "IDOggetto";
			this.gridColumnIDOggettoOrdineInEvasione.FieldName = "IDOggetto";
			this.gridColumnIDOggettoOrdineInEvasione.Name = "gridColumnIDOggettoOrdineInEvasione";
			// 
			// gridColumnDataDocumentoOrdineInEvasione
			// 
			this.gridColumnDataDocumentoOrdineInEvasione.Caption = "Data documento";
			this.gridColumnDataDocumentoOrdineInEvasione.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoOrdineInEvasione.Name = "gridColumnDataDocumentoOrdineInEvasione";
			this.gridColumnDataDocumentoOrdineInEvasione.Visible = true;
			this.gridColumnDataDocumentoOrdineInEvasione.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumentoOrdineInEvasione
			// 
			this.gridColumnNumeroDocumentoOrdineInEvasione.Caption = "N. documento";
			this.gridColumnNumeroDocumentoOrdineInEvasione.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoOrdineInEvasione.Name = "gridColumnNumeroDocumentoOrdineInEvasione";
			this.gridColumnNumeroDocumentoOrdineInEvasione.Visible = true;
			this.gridColumnNumeroDocumentoOrdineInEvasione.VisibleIndex = 1;
			// 
			// gridColumnSezionaleOrdineInEvasione
			// 
			this.gridColumnSezionaleOrdineInEvasione.Caption = "Sezionale";
			this.gridColumnSezionaleOrdineInEvasione.FieldName = "Sezionale";
			this.gridColumnSezionaleOrdineInEvasione.Name = "gridColumnSezionaleOrdineInEvasione";
			this.gridColumnSezionaleOrdineInEvasione.Visible = true;
			this.gridColumnSezionaleOrdineInEvasione.VisibleIndex = 2;
			// 
			// gridColumnClienteOrdineInEvasione
			// 
			this.gridColumnClienteOrdineInEvasione.Caption = "Cliente";
			this.gridColumnClienteOrdineInEvasione.FieldName = "Cliente";
			this.gridColumnClienteOrdineInEvasione.Name = "gridColumnClienteOrdineInEvasione";
			this.gridColumnClienteOrdineInEvasione.Visible = true;
			this.gridColumnClienteOrdineInEvasione.VisibleIndex = 3;
			// 
			// gridColumnPagamentoOrdineInEvasione
			// 
			this.gridColumnPagamentoOrdineInEvasione.Caption = "Pagamento";
			this.gridColumnPagamentoOrdineInEvasione.FieldName = "Pagamento";
			this.gridColumnPagamentoOrdineInEvasione.Name = "gridColumnPagamentoOrdineInEvasione";
			this.gridColumnPagamentoOrdineInEvasione.Visible = true;
			this.gridColumnPagamentoOrdineInEvasione.VisibleIndex = 4;
			// 
			// gridColumnPrioritaOrdineInEvasione
			// 
			this.gridColumnPrioritaOrdineInEvasione.Caption = "Priorità";
			this.gridColumnPrioritaOrdineInEvasione.FieldName = "Priorita";
			this.gridColumnPrioritaOrdineInEvasione.Name = "gridColumnPrioritaOrdineInEvasione";
			this.gridColumnPrioritaOrdineInEvasione.Visible = true;
			this.gridColumnPrioritaOrdineInEvasione.VisibleIndex = 5;
			// 
			// gridControlOrdineInConsegna
			// 
			this.gridControlOrdineInConsegna.Location = new System.Drawing.Point(24, 131);
			this.gridControlOrdineInConsegna.MainView = this.gridViewOrdineInConsegna;
			this.gridControlOrdineInConsegna.Name = "gridControlOrdineInConsegna";
			this.gridControlOrdineInConsegna.Size = new System.Drawing.Size(652, 38);
			this.gridControlOrdineInConsegna.TabIndex = 12;
			this.gridControlOrdineInConsegna.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrdineInConsegna});
			this.gridControlOrdineInConsegna.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewOrdineInConsegna
			// 
			this.gridViewOrdineInConsegna.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggettoOrdineInConsegna,
            this.gridColumnDataDocumentoOrdineInConsegna,
            this.gridColumnNumeroDocumentoOrdineInConsegna,
            this.gridColumnSezionaleOrdineInConsegna,
            this.gridColumnFornitoreOrdineInConsegna,
            this.gridColumnPagamentoOrdineInConsegna,
            this.gridColumnPrioritaOrdineInConsegna});
			this.gridViewOrdineInConsegna.GridControl = this.gridControlOrdineInConsegna;
			this.gridViewOrdineInConsegna.Name = "gridViewOrdineInConsegna";
			// 
			// gridColumnIDOggettoOrdineInConsegna
			// 
			this.gridColumnIDOggettoOrdineInConsegna.Caption = "IDOggetto";
			this.gridColumnIDOggettoOrdineInConsegna.FieldName = "IDOggetto";
			this.gridColumnIDOggettoOrdineInConsegna.Name = "gridColumnIDOggettoOrdineInConsegna";
			// 
			// gridColumnDataDocumentoOrdineInConsegna
			// 
			this.gridColumnDataDocumentoOrdineInConsegna.Caption = "Data documento";
			this.gridColumnDataDocumentoOrdineInConsegna.FieldName = "DataDocumento";
			this.gridColumnDataDocumentoOrdineInConsegna.Name = "gridColumnDataDocumentoOrdineInConsegna";
			this.gridColumnDataDocumentoOrdineInConsegna.Visible = true;
			this.gridColumnDataDocumentoOrdineInConsegna.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumentoOrdineInConsegna
			// 
			this.gridColumnNumeroDocumentoOrdineInConsegna.Caption = "N. documento";
			this.gridColumnNumeroDocumentoOrdineInConsegna.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumentoOrdineInConsegna.Name = "gridColumnNumeroDocumentoOrdineInConsegna";
			this.gridColumnNumeroDocumentoOrdineInConsegna.Visible = true;
			this.gridColumnNumeroDocumentoOrdineInConsegna.VisibleIndex = 1;
			// 
			// gridColumnSezionaleOrdineInConsegna
			// 
			this.gridColumnSezionaleOrdineInConsegna.Caption = "Sezionale";
			this.gridColumnSezionaleOrdineInConsegna.FieldName = "Sezionale";
			this.gridColumnSezionaleOrdineInConsegna.Name = "gridColumnSezionaleOrdineInConsegna";
			this.gridColumnSezionaleOrdineInConsegna.Visible = true;
			this.gridColumnSezionaleOrdineInConsegna.VisibleIndex = 2;
			// 
			// gridColumnFornitoreOrdineInConsegna
			// 
			this.gridColumnFornitoreOrdineInConsegna.Caption = "Fornitore";
			this.gridColumnFornitoreOrdineInConsegna.FieldName = "Fornitore";
			this.gridColumnFornitoreOrdineInConsegna.Name = "gridColumnFornitoreOrdineInConsegna";
			this.gridColumnFornitoreOrdineInConsegna.Visible = true;
			this.gridColumnFornitoreOrdineInConsegna.VisibleIndex = 3;
			// 
			// gridColumnPagamentoOrdineInConsegna
			// 
			this.gridColumnPagamentoOrdineInConsegna.Caption = "Pagamento";
			this.gridColumnPagamentoOrdineInConsegna.FieldName = "Pagamento";
			this.gridColumnPagamentoOrdineInConsegna.Name = "gridColumnPagamentoOrdineInConsegna";
			this.gridColumnPagamentoOrdineInConsegna.Visible = true;
			this.gridColumnPagamentoOrdineInConsegna.VisibleIndex = 4;
			// 
			// gridColumnPrioritaOrdineInConsegna
			// 
			this.gridColumnPrioritaOrdineInConsegna.Caption = "Priorità";
			this.gridColumnPrioritaOrdineInConsegna.FieldName = "Priorita";
			this.gridColumnPrioritaOrdineInConsegna.Name = "gridColumnPrioritaOrdineInConsegna";
			this.gridColumnPrioritaOrdineInConsegna.Visible = true;
			this.gridColumnPrioritaOrdineInConsegna.VisibleIndex = 5;
			// 
			// gridControlOfferteInScadenza
			// 
			this.gridControlOfferteInScadenza.Location = new System.Drawing.Point(24, 91);
			this.gridControlOfferteInScadenza.MainView = this.gridViewOfferteInScadenza;
			this.gridControlOfferteInScadenza.Name = "gridControlOfferteInScadenza";
			this.gridControlOfferteInScadenza.Size = new System.Drawing.Size(652, 36);
			this.gridControlOfferteInScadenza.TabIndex = 11;
			this.gridControlOfferteInScadenza.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOfferteInScadenza});
			this.gridControlOfferteInScadenza.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
			// 
			// gridViewOfferteInScadenza
			// 
			this.gridViewOfferteInScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIDOggetto,
            this.gridColumnDataDocumento,
            this.gridColumnNumeroDocumento,
            this.gridColumnSezionale,
            this.gridColumnCliente,
            this.gridColumnPagamento,
            this.gridColumnDescrizioneOfferta});
			this.gridViewOfferteInScadenza.GridControl = this.gridControlOfferteInScadenza;
			this.gridViewOfferteInScadenza.Name = "gridViewOfferteInScadenza";
			// 
			// gridColumnIDOggetto
			// 
			this.gridColumnIDOggetto.Caption = "IDOggetto";
			this.gridColumnIDOggetto.FieldName = "IDOggetto";
			this.gridColumnIDOggetto.Name = "gridColumnIDOggetto";
			// 
			// gridColumnDataDocumento
			// 
			this.gridColumnDataDocumento.Caption = "Data documento";
			this.gridColumnDataDocumento.FieldName = "DataDocumento";
			this.gridColumnDataDocumento.Name = "gridColumnDataDocumento";
			this.gridColumnDataDocumento.Visible = true;
			this.gridColumnDataDocumento.VisibleIndex = 0;
			// 
			// gridColumnNumeroDocumento
			// 
			this.gridColumnNumeroDocumento.Caption = "N. documento";
			this.gridColumnNumeroDocumento.FieldName = "NumeroDocumento";
			this.gridColumnNumeroDocumento.Name = "gridColumnNumeroDocumento";
			this.gridColumnNumeroDocumento.Visible = true;
			this.gridColumnNumeroDocumento.VisibleIndex = 1;
			// 
			// gridColumnSezionale
			// 
			this.gridColumnSezionale.Caption = "Sezionale";
			this.gridColumnSezionale.FieldName = "Sezionale";
			this.gridColumnSezionale.Name = "gridColumnSezionale";
			this.gridColumnSezionale.Visible = true;
			this.gridColumnSezionale.VisibleIndex = 2;
			// 
			// gridColumnCliente
			// 
			this.gridColumnCliente.Caption = "Cliente";
			this.gridColumnCliente.FieldName = "Cliente";
			this.gridColumnCliente.Name = "gridColumnCliente";
			this.gridColumnCliente.Visible = true;
			this.gridColumnCliente.VisibleIndex = 3;
			// 
			// gridColumnPagamento
			// 
			this.gridColumnPagamento.Caption = "Pagamento ";
			this.gridColumnPagamento.FieldName = "Pagamento";
			this.gridColumnPagamento.Name = "gridColumnPagamento";
			this.gridColumnPagamento.Visible = true;
			this.gridColumnPagamento.VisibleIndex = 4;
			// 
			// gridColumnDescrizioneOfferta
			// 
			this.gridColumnDescrizioneOfferta.Caption = "Descrizione offerta";
			this.gridColumnDescrizioneOfferta.FieldName = "DescrizioneOfferta";
			this.gridColumnDescrizioneOfferta.Name = "gridColumnDescrizioneOfferta";
			this.gridColumnDescrizioneOfferta.Visible = true;
			this.gridColumnDescrizioneOfferta.VisibleIndex = 5;
			// 
			// layoutControlGroup
			// 
			this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGridControls,
            this.layoutControlItemOggetto,
            this.layoutControlItemRisorse});
			this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(700, 384);
			this.layoutControlGroup.Text = "layoutControlGroup";
			this.layoutControlGroup.TextVisible = false;
			// 
			// layoutControlGroupGridControls
			// 
			this.layoutControlGroupGridControls.CustomizationFormText = "Dettagli";
			this.layoutControlGroupGridControls.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOffertaInScadenzaGrid,
            this.layoutControlItemOrdineInConsegnaGrid,
            this.layoutControlItemOrdineInEvasioneGrid,
            this.layoutControlItemPreventivoInScadenzaGrid,
            this.layoutControlItemScadenzaClienteGrid,
            this.layoutControlItemScadenzaFornitoreGrid,
            this.layoutControlItemSchedaInterventiInScadenzaGrid,
            this.layoutControlItemSchedaInterventiDaRinnovareGrid});
			this.layoutControlGroupGridControls.Location = new System.Drawing.Point(0, 48);
			this.layoutControlGroupGridControls.Name = "layoutControlGroupGridControls";
			this.layoutControlGroupGridControls.Size = new System.Drawing.Size(680, 316);
			this.layoutControlGroupGridControls.Text = "Dettagli";
			// 
			// layoutControlItemOffertaInScadenzaGrid
			// 
			this.layoutControlItemOffertaInScadenzaGrid.Control = this.gridControlOfferteInScadenza;
			this.layoutControlItemOffertaInScadenzaGrid.CustomizationFormText = "layoutControlItemOffertaInScadenzaGrid";
			this.layoutControlItemOffertaInScadenzaGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOffertaInScadenzaGrid.Name = "layoutControlItemOffertaInScadenzaGrid";
			this.layoutControlItemOffertaInScadenzaGrid.Size = new System.Drawing.Size(656, 40);
			this.layoutControlItemOffertaInScadenzaGrid.Text = "Dettagli";
			this.layoutControlItemOffertaInScadenzaGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemOffertaInScadenzaGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOffertaInScadenzaGrid.TextToControlDistance = 0;
			this.layoutControlItemOffertaInScadenzaGrid.TextVisible = false;
			// 
			// layoutControlItemOrdineInConsegnaGrid
			// 
			this.layoutControlItemOrdineInConsegnaGrid.Control = this.gridControlOrdineInConsegna;
			this.layoutControlItemOrdineInConsegnaGrid.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItemOrdineInConsegnaGrid.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItemOrdineInConsegnaGrid.Name = "layoutControlItemOrdineInConsegnaGrid";
			this.layoutControlItemOrdineInConsegnaGrid.Size = new System.Drawing.Size(656, 42);
			this.layoutControlItemOrdineInConsegnaGrid.Text = "Dettagli";
			this.layoutControlItemOrdineInConsegnaGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemOrdineInConsegnaGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOrdineInConsegnaGrid.TextToControlDistance = 0;
			this.layoutControlItemOrdineInConsegnaGrid.TextVisible = false;
			// 
			// layoutControlItemOrdineInEvasioneGrid
			// 
			this.layoutControlItemOrdineInEvasioneGrid.Control = this.gridControlOrdineInEvasione;
			this.layoutControlItemOrdineInEvasioneGrid.CustomizationFormText = "layoutControlItemOrdineInEvasioneGrid";
			this.layoutControlItemOrdineInEvasioneGrid.Location = new System.Drawing.Point(0, 82);
			this.layoutControlItemOrdineInEvasioneGrid.Name = "layoutControlItemOrdineInEvasioneGrid";
			this.layoutControlItemOrdineInEvasioneGrid.Size = new System.Drawing.Size(656, 31);
			this.layoutControlItemOrdineInEvasioneGrid.Text = "Dettagli";
			this.layoutControlItemOrdineInEvasioneGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemOrdineInEvasioneGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOrdineInEvasioneGrid.TextToControlDistance = 0;
			this.layoutControlItemOrdineInEvasioneGrid.TextVisible = false;
			// 
			// layoutControlItemPreventivoInScadenzaGrid
			// 
			this.layoutControlItemPreventivoInScadenzaGrid.Control = this.gridControlPreventivoInScadenza;
			this.layoutControlItemPreventivoInScadenzaGrid.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItemPreventivoInScadenzaGrid.Location = new System.Drawing.Point(0, 113);
			this.layoutControlItemPreventivoInScadenzaGrid.Name = "layoutControlItemPreventivoInScadenzaGrid";
			this.layoutControlItemPreventivoInScadenzaGrid.Size = new System.Drawing.Size(656, 31);
			this.layoutControlItemPreventivoInScadenzaGrid.Text = "Dettagli";
			this.layoutControlItemPreventivoInScadenzaGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemPreventivoInScadenzaGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPreventivoInScadenzaGrid.TextToControlDistance = 0;
			this.layoutControlItemPreventivoInScadenzaGrid.TextVisible = false;
			// 
			// layoutControlItemScadenzaClienteGrid
			// 
			this.layoutControlItemScadenzaClienteGrid.Control = this.gridControlScadenzaCliente;
			this.layoutControlItemScadenzaClienteGrid.CustomizationFormText = "layoutControlItemScadenzaClienteGrid";
			this.layoutControlItemScadenzaClienteGrid.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItemScadenzaClienteGrid.Name = "layoutControlItemScadenzaClienteGrid";
			this.layoutControlItemScadenzaClienteGrid.Size = new System.Drawing.Size(656, 31);
			this.layoutControlItemScadenzaClienteGrid.Text = "Dettagli";
			this.layoutControlItemScadenzaClienteGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemScadenzaClienteGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemScadenzaClienteGrid.TextToControlDistance = 0;
			this.layoutControlItemScadenzaClienteGrid.TextVisible = false;
			// 
			// layoutControlItemScadenzaFornitoreGrid
			// 
			this.layoutControlItemScadenzaFornitoreGrid.Control = this.gridControlScadenzaFornitore;
			this.layoutControlItemScadenzaFornitoreGrid.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItemScadenzaFornitoreGrid.Location = new System.Drawing.Point(0, 175);
			this.layoutControlItemScadenzaFornitoreGrid.Name = "layoutControlItemScadenzaFornitoreGrid";
			this.layoutControlItemScadenzaFornitoreGrid.Size = new System.Drawing.Size(656, 33);
			this.layoutControlItemScadenzaFornitoreGrid.Text = "Dettagli";
			this.layoutControlItemScadenzaFornitoreGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemScadenzaFornitoreGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemScadenzaFornitoreGrid.TextToControlDistance = 0;
			this.layoutControlItemScadenzaFornitoreGrid.TextVisible = false;
			// 
			// layoutControlItemSchedaInterventiInScadenzaGrid
			// 
			this.layoutControlItemSchedaInterventiInScadenzaGrid.Control = this.gridControlSchedaInterventiInScadenza;
			this.layoutControlItemSchedaInterventiInScadenzaGrid.CustomizationFormText = "layoutControlItemSchedaInterventiInScadenzaGrid";
			this.layoutControlItemSchedaInterventiInScadenzaGrid.Location = new System.Drawing.Point(0, 208);
			this.layoutControlItemSchedaInterventiInScadenzaGrid.Name = "layoutControlItemSchedaInterventiInScadenzaGrid";
			this.layoutControlItemSchedaInterventiInScadenzaGrid.Size = new System.Drawing.Size(656, 31);
			this.layoutControlItemSchedaInterventiInScadenzaGrid.Text = "Dettagli";
			this.layoutControlItemSchedaInterventiInScadenzaGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSchedaInterventiInScadenzaGrid.TextToControlDistance = 0;
			this.layoutControlItemSchedaInterventiInScadenzaGrid.TextVisible = false;
			// 
			// layoutControlItemSchedaInterventiDaRinnovareGrid
			// 
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.Control = this.gridControlSchedaInterventiDaRinnovare;
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.CustomizationFormText = "Dettagli";
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.Location = new System.Drawing.Point(0, 239);
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.Name = "layoutControlItemSchedaInterventiDaRinnovareGrid";
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.Size = new System.Drawing.Size(656, 34);
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.Text = "Dettagli";
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.TextToControlDistance = 0;
			this.layoutControlItemSchedaInterventiDaRinnovareGrid.TextVisible = false;
			// 
			// layoutControlItemOggetto
			// 
			this.layoutControlItemOggetto.Control = this.textEditOggetto;
			this.layoutControlItemOggetto.CustomizationFormText = "Oggetto";
			this.layoutControlItemOggetto.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOggetto.Name = "layoutControlItemOggetto";
			this.layoutControlItemOggetto.Size = new System.Drawing.Size(680, 24);
			this.layoutControlItemOggetto.Text = "Oggetto";
			this.layoutControlItemOggetto.TextSize = new System.Drawing.Size(40, 13);
			// 
			// layoutControlItemRisorse
			// 
			this.layoutControlItemRisorse.Control = this.appointmentResourcesEdit2;
			this.layoutControlItemRisorse.CustomizationFormText = "Risorse";
			this.layoutControlItemRisorse.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItemRisorse.Name = "layoutControlItemRisorse";
			this.layoutControlItemRisorse.Size = new System.Drawing.Size(680, 24);
			this.layoutControlItemRisorse.Text = "Risorse";
			this.layoutControlItemRisorse.TextSize = new System.Drawing.Size(40, 13);
			// 
			// AutomaticAppointmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 501);
			this.Controls.Add(this.layoutControl);
			this.Controls.Add(this.ribbonControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AutomaticAppointmentForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evento generato dal programma";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoScadenzaCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smallImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.appointmentResourcesEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSchedaInterventiDaRinnovare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedaInterventiDaRinnovare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSchedaInterventiInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedaInterventiInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOggetto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlScadenzaFornitore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewScadenzaFornitore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlScadenzaCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewScadenzaCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPreventivoInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivoInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOrdineInEvasione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOrdineInEvasione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOrdineInConsegna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOrdineInConsegna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlOfferteInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewOfferteInScadenza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGridControls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffertaInScadenzaGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdineInConsegnaGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdineInEvasioneGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreventivoInScadenzaGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenzaClienteGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemScadenzaFornitoreGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchedaInterventiInScadenzaGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchedaInterventiDaRinnovareGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOggetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRisorse)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAzioni;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFonte;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupGestione;
		private DevExpress.XtraBars.BarButtonItem barButtonItemChiudi;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAggiorna;
		private DevExpress.XtraBars.BarButtonItem barButtonItemApriIncassiEPagamenti;
		private DevExpress.XtraBars.BarButtonItem barButtonItemApriElemento;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraBars.BarButtonItem barButtonItemApriEvasioneOrdini;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraGrid.GridControl gridControlScadenzaFornitore;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewScadenzaFornitore;
		private DevExpress.XtraGrid.GridControl gridControlScadenzaCliente;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewScadenzaCliente;
		private DevExpress.XtraGrid.GridControl gridControlPreventivoInScadenza;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreventivoInScadenza;
		private DevExpress.XtraGrid.GridControl gridControlOrdineInEvasione;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrdineInEvasione;
		private DevExpress.XtraGrid.GridControl gridControlOrdineInConsegna;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrdineInConsegna;
		private DevExpress.XtraGrid.GridControl gridControlOfferteInScadenza;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewOfferteInScadenza;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffertaInScadenzaGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdineInConsegnaGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdineInEvasioneGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreventivoInScadenzaGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScadenzaClienteGrid;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemScadenzaFornitoreGrid;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGridControls;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggetto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumento;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumento;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionale;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamento;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescrizioneOfferta;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggettoOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFornitoreOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamentoOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrioritaOrdineInConsegna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggettoOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamentoOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrioritaOrdineInEvasione;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoPreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoPreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionalePreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnClientePreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamentoPreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggettoPreventivoInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDDettaglioScadenzaScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportoScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamentoScadenzaCliente;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDDettaglioScadenzaScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportoScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFornitoreScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagamentoScadenzaFornitore;
		private DevExpress.XtraEditors.TextEdit textEditOggetto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOggetto;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTipoScadenzaCliente;
		private DevExpress.Utils.ImageCollection smallImageCollection;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDTestataScadenzaScadenzaFornitore;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDTestataScadenzaScadenzaCliente;
		private DevExpress.XtraGrid.GridControl gridControlSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSchedaInterventiInScadenza;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchedaInterventiInScadenzaGrid;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggettoSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocClassificazioneSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocPrioritàSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocStatoSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocTempoPrevistoSchedaInterventiInScadenza;
		private DevExpress.XtraGrid.GridControl gridControlSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSchedaInterventiDaRinnovare;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchedaInterventiDaRinnovareGrid;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIDOggettoSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumentoSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumentoSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionaleSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocClassificazioneSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocPrioritàSchedaInterventiDaRinnovare;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocStatoSchedaInterventiDaRinnovare;
		private DevExpress.XtraScheduler.UI.AppointmentResourcesEdit appointmentResourcesEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRisorse;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocOraPrevistaConsegna;
	}
}
