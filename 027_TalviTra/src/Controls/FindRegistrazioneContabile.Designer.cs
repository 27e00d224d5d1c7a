namespace TalviTra.Controls
{
    partial class FindRegistrazioneContabile
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindRegistrazioneContabile));
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotazioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlRegistrazioniContabili = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataRegistrazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRegistrazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCausale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocollo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotazioniMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTestataMovimentoContabile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditTextSearch = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextSearch = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barSearchOver = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchOver = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barButtonSetFilter = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barEditItemPeriodCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemViewType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegistrazioniContabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContoPDC,
            this.colSegno,
            this.colImporto,
            this.colAnnotazioni,
            this.colOID,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDetail.GridControl = this.gridControlRegistrazioniContabili;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetail.OptionsCustomization.AllowFilter = false;
            this.gridViewDetail.OptionsCustomization.AllowGroup = false;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.ShowDetailButtons = false;
            this.gridViewDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colContoPDC
            // 
            this.colContoPDC.Caption = "Conto";
            this.colContoPDC.FieldName = "ContoPDC";
            this.colContoPDC.Name = "colContoPDC";
            this.colContoPDC.Visible = true;
            this.colContoPDC.VisibleIndex = 0;
            this.colContoPDC.Width = 150;
            // 
            // colSegno
            // 
            this.colSegno.AppearanceCell.Options.UseTextOptions = true;
            this.colSegno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSegno.Caption = "Segno";
            this.colSegno.FieldName = "Segno";
            this.colSegno.Name = "colSegno";
            this.colSegno.Visible = true;
            this.colSegno.VisibleIndex = 1;
            this.colSegno.Width = 50;
            // 
            // colImporto
            // 
            this.colImporto.Caption = "Importo";
            this.colImporto.DisplayFormat.FormatString = "c2";
            this.colImporto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporto.FieldName = "Importo";
            this.colImporto.Name = "colImporto";
            this.colImporto.Visible = true;
            this.colImporto.VisibleIndex = 2;
            // 
            // colAnnotazioni
            // 
            this.colAnnotazioni.Caption = "Annotazioni";
            this.colAnnotazioni.FieldName = "Annotazioni";
            this.colAnnotazioni.Name = "colAnnotazioni";
            this.colAnnotazioni.Visible = true;
            this.colAnnotazioni.VisibleIndex = 3;
            this.colAnnotazioni.Width = 300;
            // 
            // colOID
            // 
            this.colOID.Caption = "OID";
            this.colOID.FieldName = "OID";
            this.colOID.Name = "colOID";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "MasterOID!";
            this.gridColumn1.FieldName = "MasterOID!";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "MasterOID!Key";
            this.gridColumn2.FieldName = "MasterOID!Key";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridControlRegistrazioniContabili
            // 
            this.gridControlRegistrazioniContabili.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewDetail;
            gridLevelNode1.RelationName = "Details";
            this.gridControlRegistrazioniContabili.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlRegistrazioniContabili.Location = new System.Drawing.Point(0, 60);
            this.gridControlRegistrazioniContabili.MainView = this.gridViewMain;
            this.gridControlRegistrazioniContabili.Name = "gridControlRegistrazioniContabili";
            this.gridControlRegistrazioniContabili.Size = new System.Drawing.Size(790, 304);
            this.gridControlRegistrazioniContabili.TabIndex = 0;
            this.gridControlRegistrazioniContabili.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain,
            this.gridViewDetail});
            this.gridControlRegistrazioniContabili.DoubleClick += new System.EventHandler(this.gridControlRegistrazioniContabili_DoubleClick);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ));
            this.gridViewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ));
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataRegistrazione,
            this.colNumeroRegistrazione,
            this.colCausale,
            this.colSezionale,
            this.colDataDocumento,
            this.colNumeroDocumento,
            this.colProtocollo,
            this.colAnnotazioniMaster,
            this.colIDAzienda,
            this.colIDTestataMovimentoContabile});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMain.GridControl = this.gridControlRegistrazioniContabili;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            // 
            // colDataRegistrazione
            // 
            this.colDataRegistrazione.Caption = "Data reg.";
            this.colDataRegistrazione.FieldName = "DataRegistrazione";
            this.colDataRegistrazione.Name = "colDataRegistrazione";
            this.colDataRegistrazione.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataRegistrazione.Visible = true;
            this.colDataRegistrazione.VisibleIndex = 0;
            this.colDataRegistrazione.Width = 80;
            // 
            // colNumeroRegistrazione
            // 
            this.colNumeroRegistrazione.Caption = "N° reg.";
            this.colNumeroRegistrazione.FieldName = "NumeroRegistrazione";
            this.colNumeroRegistrazione.Name = "colNumeroRegistrazione";
            this.colNumeroRegistrazione.Visible = true;
            this.colNumeroRegistrazione.VisibleIndex = 1;
            this.colNumeroRegistrazione.Width = 70;
            // 
            // colCausale
            // 
            this.colCausale.Caption = "Causale";
            this.colCausale.FieldName = "Causale";
            this.colCausale.Name = "colCausale";
            this.colCausale.Visible = true;
            this.colCausale.VisibleIndex = 2;
            this.colCausale.Width = 200;
            // 
            // colSezionale
            // 
            this.colSezionale.Caption = "Sezionale";
            this.colSezionale.FieldName = "Sezionale";
            this.colSezionale.Name = "colSezionale";
            this.colSezionale.Visible = true;
            this.colSezionale.VisibleIndex = 3;
            this.colSezionale.Width = 70;
            // 
            // colDataDocumento
            // 
            this.colDataDocumento.Caption = "Data doc.";
            this.colDataDocumento.FieldName = "DataDocumento";
            this.colDataDocumento.Name = "colDataDocumento";
            this.colDataDocumento.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataDocumento.Visible = true;
            this.colDataDocumento.VisibleIndex = 4;
            this.colDataDocumento.Width = 80;
            // 
            // colNumeroDocumento
            // 
            this.colNumeroDocumento.AppearanceCell.Options.UseTextOptions = true;
            this.colNumeroDocumento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNumeroDocumento.Caption = "N° doc.";
            this.colNumeroDocumento.FieldName = "NumeroDocumento";
            this.colNumeroDocumento.Name = "colNumeroDocumento";
            this.colNumeroDocumento.Visible = true;
            this.colNumeroDocumento.VisibleIndex = 5;
            this.colNumeroDocumento.Width = 70;
            // 
            // colProtocollo
            // 
            this.colProtocollo.AppearanceCell.Options.UseTextOptions = true;
            this.colProtocollo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProtocollo.Caption = "Protocollo";
            this.colProtocollo.FieldName = "Protocollo";
            this.colProtocollo.Name = "colProtocollo";
            this.colProtocollo.Visible = true;
            this.colProtocollo.VisibleIndex = 6;
            this.colProtocollo.Width = 70;
            // 
            // colAnnotazioniMaster
            // 
            this.colAnnotazioniMaster.Caption = "Annotazioni";
            this.colAnnotazioniMaster.FieldName = "Annotazioni";
            this.colAnnotazioniMaster.Name = "colAnnotazioniMaster";
            this.colAnnotazioniMaster.Visible = true;
            this.colAnnotazioniMaster.VisibleIndex = 7;
            this.colAnnotazioniMaster.Width = 150;
            // 
            // colIDAzienda
            // 
            this.colIDAzienda.Caption = "IDAzienda";
            this.colIDAzienda.FieldName = "IDAzienda";
            this.colIDAzienda.Name = "colIDAzienda";
            // 
            // colIDTestataMovimentoContabile
            // 
            this.colIDTestataMovimentoContabile.Caption = "IDTestataMovimentoContabile";
            this.colIDTestataMovimentoContabile.FieldName = "IDTestataMovimentoContabile";
            this.colIDTestataMovimentoContabile.Name = "colIDTestataMovimentoContabile";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3,
            this.bar2,
            this.bar4});
            this.barManager.Controller = this.barAndDockingController;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditTextSearch,
            this.barSearchOver,
            this.barButtonSetFilter,
            this.barButtonFindAll,
            this.barEditItemPeriodCombo,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextSearch,
            this.repositoryItemViewType,
            this.repositoryItemSearchOver,
            this.repositoryItemDateEdit1,
            this.repositoryItemImageComboBox1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditTextSearch, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 230),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSearchOver, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 132),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSetFilter)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 1";
            // 
            // barEditTextSearch
            // 
            this.barEditTextSearch.Caption = "Cerca   ";
            this.barEditTextSearch.Edit = this.repositoryItemTextSearch;
            this.barEditTextSearch.Id = 0;
            this.barEditTextSearch.Name = "barEditTextSearch";
            this.barEditTextSearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditTextSearch.Width = 230;
            this.barEditTextSearch.EditValueChanged += new System.EventHandler(this.barEditTextSearch_EditValueChanged);
            // 
            // repositoryItemTextSearch
            // 
            this.repositoryItemTextSearch.AutoHeight = false;
            this.repositoryItemTextSearch.Name = "repositoryItemTextSearch";
            // 
            // barSearchOver
            // 
            this.barSearchOver.Caption = "Dove";
            this.barSearchOver.Edit = this.repositoryItemSearchOver;
            this.barSearchOver.EditValue = "DataRegistrazione";
            this.barSearchOver.Id = 20;
            this.barSearchOver.Name = "barSearchOver";
            this.barSearchOver.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSearchOver.EditValueChanged += new System.EventHandler(this.barSearchOver_EditValueChanged);
            // 
            // repositoryItemSearchOver
            // 
            this.repositoryItemSearchOver.AutoHeight = false;
            this.repositoryItemSearchOver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchOver.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N° Registrazione", "NumeroRegistrazione", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Data registrazione", "DataRegistrazione", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Causale", "Causale", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Data documento", "DataDocumento", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N° Documento", "NumeroDocumento", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N° Protocollo", "Protocollo", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Annotazioni", "Annotazioni", 0)});
            this.repositoryItemSearchOver.LargeImages = this.imageListGeneral;
            this.repositoryItemSearchOver.Name = "repositoryItemSearchOver";
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject("imageListGeneral.ImageStream") ) );
            this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGeneral.Images.SetKeyName(0, "IDI_CAMPO_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(1, "IDI_TIPO_VISTA.ico");
            this.imageListGeneral.Images.SetKeyName(2, "IDI_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(3, "IDI_RICERCA_TUTTI.ico");
            this.imageListGeneral.Images.SetKeyName(4, "IDI_STAMPANTE_16.png");
            // 
            // barButtonSetFilter
            // 
            this.barButtonSetFilter.Caption = "Trova";
            this.barButtonSetFilter.Id = 21;
            this.barButtonSetFilter.ImageIndex = 2;
            this.barButtonSetFilter.Name = "barButtonSetFilter";
            this.barButtonSetFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonSetFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSetFilter_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 1;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(628, 111);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.Text = "Custom 3";
            // 
            // barButtonFindAll
            // 
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 22;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(303, 118);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemPeriodCombo, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 108)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.Text = "Custom 2";
            // 
            // barEditItemPeriodCombo
            // 
            this.barEditItemPeriodCombo.Caption = "Periodo";
            this.barEditItemPeriodCombo.Edit = this.repositoryItemImageComboBox1;
            this.barEditItemPeriodCombo.EditValue = 1;
            this.barEditItemPeriodCombo.Id = 23;
            this.barEditItemPeriodCombo.Name = "barEditItemPeriodCombo";
            this.barEditItemPeriodCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemPeriodCombo.Width = 130;
            this.barEditItemPeriodCombo.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 2 anni", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 30 giorni", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 90 giorni", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 180 giorni", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti i periodi", 0, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 4";
            this.bar4.DockCol = 2;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Custom 4";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 25;
            this.barButtonItemPrint.ImageIndex = 4;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(790, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 364);
            this.barDockControlBottom.Size = new System.Drawing.Size(790, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 304);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(790, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 304);
            // 
            // repositoryItemViewType
            // 
            this.repositoryItemViewType.AutoHeight = false;
            this.repositoryItemViewType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemViewType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Senza dettaglio di riga", "Senza dettaglio di riga", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Con dettaglio di riga", "Con dettaglio di riga", 1)});
            this.repositoryItemViewType.LargeImages = this.imageListGeneral;
            this.repositoryItemViewType.Name = "repositoryItemViewType";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit1.VistaTimeProperties
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // FindRegistrazioneContabile
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gridControlRegistrazioniContabili);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindRegistrazioneContabile";
            this.Size = new System.Drawing.Size(790, 364);
            this.Load += new System.EventHandler(this.FindRegistrazioneContabile_Load);
            this.Leave += new System.EventHandler(this.FindRegistrazioneContabile_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegistrazioniContabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlRegistrazioniContabili;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTestataMovimentoContabile;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRegistrazione;
        private DevExpress.XtraGrid.Columns.GridColumn colCausale;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocollo;
        private DevExpress.XtraGrid.Columns.GridColumn colIDAzienda;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRegistrazione;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colSegno;
        private DevExpress.XtraGrid.Columns.GridColumn colImporto;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotazioni;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotazioniMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colOID;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditTextSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextSearch;
        private System.Windows.Forms.ImageList imageListGeneral;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemViewType;
        private DevExpress.XtraBars.BarEditItem barSearchOver;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSearchOver;
        private DevExpress.XtraBars.BarButtonItem barButtonSetFilter;
        private DevExpress.XtraEditors.Controls.ImageComboBoxItem itemConto = null;
        private DevExpress.XtraEditors.Controls.ImageComboBoxItem itemSegno = null;
        private DevExpress.XtraEditors.Controls.ImageComboBoxItem itemImporto = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonFindAll;
        private DevExpress.XtraBars.BarEditItem barEditItemPeriodCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private bool accessDenied = false;
    }
}
