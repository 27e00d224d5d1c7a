namespace TustenaCRMUI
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoDetaillast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxTipoLast = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection16Log = new DevExpress.Utils.ImageCollection(this.components);
            this.colDescrizioneLast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataLast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditLastLog = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridControlLastDetail = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLastDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLastDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemPianifica = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEsegui = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfigura = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEliminaCronologia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAggiornaCronologia = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInformazioniSu = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatoSincronizzazione = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLastSync = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemSyn = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBarSinc = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSincronizzazione = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupStrumenti = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAiuto = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControlLog = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLog = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxTipo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTitolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDettaglio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLog = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDetailImport = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastLog.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLastDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLastDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLastDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBarSinc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageLog.SuspendLayout();
            this.xtraTabPageDetailImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoDetaillast,
            this.colDescrizioneLast,
            this.colTesto,
            this.colDataLast});
            this.gridViewDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDetail.GridControl = this.gridControlLastDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsBehavior.ReadOnly = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            // 
            // colTipoDetaillast
            // 
            this.colTipoDetaillast.Caption = "Tipo";
            this.colTipoDetaillast.ColumnEdit = this.repositoryItemImageComboBoxTipoLast;
            this.colTipoDetaillast.FieldName = "Tipo";
            this.colTipoDetaillast.Name = "colTipoDetaillast";
            this.colTipoDetaillast.OptionsColumn.FixedWidth = true;
            this.colTipoDetaillast.OptionsColumn.ShowCaption = false;
            this.colTipoDetaillast.Visible = true;
            this.colTipoDetaillast.VisibleIndex = 0;
            this.colTipoDetaillast.Width = 20;
            // 
            // repositoryItemImageComboBoxTipoLast
            // 
            this.repositoryItemImageComboBoxTipoLast.AutoHeight = false;
            this.repositoryItemImageComboBoxTipoLast.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTipoLast.Name = "repositoryItemImageComboBoxTipoLast";
            this.repositoryItemImageComboBoxTipoLast.SmallImages = this.imageCollection16Log;
            // 
            // imageCollection16Log
            // 
            this.imageCollection16Log.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16Log.ImageStream")));
            this.imageCollection16Log.InsertImage(global::TustenaCRMUI.Properties.Resources.error16, "error16", typeof(global::TustenaCRMUI.Properties.Resources), 0);
            this.imageCollection16Log.Images.SetKeyName(0, "error16");
            this.imageCollection16Log.InsertImage(global::TustenaCRMUI.Properties.Resources.info16, "info16", typeof(global::TustenaCRMUI.Properties.Resources), 1);
            this.imageCollection16Log.Images.SetKeyName(1, "info16");
            this.imageCollection16Log.InsertImage(global::TustenaCRMUI.Properties.Resources.warning16, "warning16", typeof(global::TustenaCRMUI.Properties.Resources), 2);
            this.imageCollection16Log.Images.SetKeyName(2, "warning16");
            // 
            // colDescrizioneLast
            // 
            this.colDescrizioneLast.Caption = "Titolo";
            this.colDescrizioneLast.FieldName = "Descrizione";
            this.colDescrizioneLast.Name = "colDescrizioneLast";
            this.colDescrizioneLast.OptionsColumn.FixedWidth = true;
            this.colDescrizioneLast.Visible = true;
            this.colDescrizioneLast.VisibleIndex = 2;
            this.colDescrizioneLast.Width = 200;
            // 
            // colTesto
            // 
            this.colTesto.Caption = "Messaggio";
            this.colTesto.FieldName = "Testo";
            this.colTesto.Name = "colTesto";
            this.colTesto.Visible = true;
            this.colTesto.VisibleIndex = 3;
            this.colTesto.Width = 20;
            // 
            // colDataLast
            // 
            this.colDataLast.Caption = "Data";
            this.colDataLast.ColumnEdit = this.repositoryItemDateEditLastLog;
            this.colDataLast.FieldName = "DataOra";
            this.colDataLast.Name = "colDataLast";
            this.colDataLast.OptionsColumn.FixedWidth = true;
            this.colDataLast.Visible = true;
            this.colDataLast.VisibleIndex = 1;
            this.colDataLast.Width = 150;
            // 
            // repositoryItemDateEditLastLog
            // 
            this.repositoryItemDateEditLastLog.AutoHeight = false;
            this.repositoryItemDateEditLastLog.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditLastLog.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditLastLog.DisplayFormat.FormatString = "g";
            this.repositoryItemDateEditLastLog.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditLastLog.Name = "repositoryItemDateEditLastLog";
            // 
            // gridControlLastDetail
            // 
            this.gridControlLastDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLastDetail.DataSource = this.bindingSourceLastDetail;
            this.gridControlLastDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewDetail;
            gridLevelNode1.RelationName = "Dettagli";
            this.gridControlLastDetail.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLastDetail.Location = new System.Drawing.Point(0, 0);
            this.gridControlLastDetail.MainView = this.gridViewLastDetail;
            this.gridControlLastDetail.MenuManager = this.ribbonControlMain;
            this.gridControlLastDetail.Name = "gridControlLastDetail";
            this.gridControlLastDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemImageComboBoxTipoLast,
            this.repositoryItemDateEditLastLog});
            this.gridControlLastDetail.Size = new System.Drawing.Size(785, 457);
            this.gridControlLastDetail.TabIndex = 0;
            this.gridControlLastDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLastDetail,
            this.gridViewDetail});
            // 
            // gridViewLastDetail
            // 
            this.gridViewLastDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.gridViewLastDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewLastDetail.GridControl = this.gridControlLastDetail;
            this.gridViewLastDetail.Name = "gridViewLastDetail";
            this.gridViewLastDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLastDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLastDetail.OptionsBehavior.Editable = false;
            this.gridViewLastDetail.OptionsBehavior.ReadOnly = true;
            this.gridViewLastDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridViewLastDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewLastDetail.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione
            // 
            this.colDescrizione.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescrizione.AppearanceCell.Options.UseFont = true;
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.ShowCaption = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.ExpandCollapseItem.Id = 0;
            this.ribbonControlMain.Images = this.imageCollection16;
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlMain.ExpandCollapseItem,
            this.barButtonItemPianifica,
            this.barButtonItemEsegui,
            this.barButtonItemConfigura,
            this.barButtonItemEliminaCronologia,
            this.barButtonItemAggiornaCronologia,
            this.barButtonItemHelp,
            this.barButtonItemInformazioniSu,
            this.barStaticItemStatoSincronizzazione,
            this.barStaticItemLastSync,
            this.barEditItemSyn});
            this.ribbonControlMain.LargeImages = this.imageCollection32;
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 17;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.OptionsCustomizationForm.FormIcon = ((System.Drawing.Icon)(resources.GetObject("resource.FormIcon")));
            this.ribbonControlMain.PageHeaderItemLinks.Add(this.barButtonItemHelp);
            this.ribbonControlMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbonControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBarSinc});
            this.ribbonControlMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControlMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlMain.ShowToolbarCustomizeItem = false;
            this.ribbonControlMain.Size = new System.Drawing.Size(791, 144);
            this.ribbonControlMain.StatusBar = this.ribbonStatusBar;
            this.ribbonControlMain.Toolbar.ItemLinks.Add(this.barButtonItemEsegui);
            this.ribbonControlMain.Toolbar.ShowCustomizeItem = false;
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.aggiorna_cronologia_16, "aggiorna_cronologia_16", typeof(global::TustenaCRMUI.Properties.Resources), 0);
            this.imageCollection16.Images.SetKeyName(0, "aggiorna_cronologia_16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.cancella_cronologia_16, "cancella_cronologia_16", typeof(global::TustenaCRMUI.Properties.Resources), 1);
            this.imageCollection16.Images.SetKeyName(1, "cancella_cronologia_16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.configura_16, "configura_16", typeof(global::TustenaCRMUI.Properties.Resources), 2);
            this.imageCollection16.Images.SetKeyName(2, "configura_16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.esegui_16, "esegui_16", typeof(global::TustenaCRMUI.Properties.Resources), 3);
            this.imageCollection16.Images.SetKeyName(3, "esegui_16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.pianifica_16, "pianifica_16", typeof(global::TustenaCRMUI.Properties.Resources), 4);
            this.imageCollection16.Images.SetKeyName(4, "pianifica_16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.tustena_crm_32, "tustena_crm_32", typeof(global::TustenaCRMUI.Properties.Resources), 5);
            this.imageCollection16.Images.SetKeyName(5, "tustena_crm_32");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.help16, "help16", typeof(global::TustenaCRMUI.Properties.Resources), 6);
            this.imageCollection16.Images.SetKeyName(6, "help16");
            this.imageCollection16.InsertImage(global::TustenaCRMUI.Properties.Resources.info16, "info16", typeof(global::TustenaCRMUI.Properties.Resources), 7);
            this.imageCollection16.Images.SetKeyName(7, "info16");
            // 
            // barButtonItemPianifica
            // 
            this.barButtonItemPianifica.Caption = "Pianifica";
            this.barButtonItemPianifica.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemPianifica.Id = 4;
            this.barButtonItemPianifica.ImageIndex = 4;
            this.barButtonItemPianifica.LargeImageIndex = 3;
            this.barButtonItemPianifica.Name = "barButtonItemPianifica";
            this.barButtonItemPianifica.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemPianifica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPianifica_ItemClick);
            // 
            // barButtonItemEsegui
            // 
            this.barButtonItemEsegui.Caption = "Esegui";
            this.barButtonItemEsegui.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemEsegui.Id = 5;
            this.barButtonItemEsegui.ImageIndex = 3;
            this.barButtonItemEsegui.LargeImageIndex = 5;
            this.barButtonItemEsegui.Name = "barButtonItemEsegui";
            this.barButtonItemEsegui.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemEsegui.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEsegui_ItemClick);
            // 
            // barButtonItemConfigura
            // 
            this.barButtonItemConfigura.Caption = "Configura";
            this.barButtonItemConfigura.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemConfigura.Id = 6;
            this.barButtonItemConfigura.ImageIndex = 2;
            this.barButtonItemConfigura.LargeImageIndex = 2;
            this.barButtonItemConfigura.Name = "barButtonItemConfigura";
            this.barButtonItemConfigura.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemConfigura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConfigura_ItemClick);
            // 
            // barButtonItemEliminaCronologia
            // 
            this.barButtonItemEliminaCronologia.Caption = "Elimina cronologia";
            this.barButtonItemEliminaCronologia.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemEliminaCronologia.Id = 9;
            this.barButtonItemEliminaCronologia.ImageIndex = 1;
            this.barButtonItemEliminaCronologia.LargeImageIndex = 1;
            this.barButtonItemEliminaCronologia.Name = "barButtonItemEliminaCronologia";
            this.barButtonItemEliminaCronologia.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemEliminaCronologia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEliminaCronologia_ItemClick);
            // 
            // barButtonItemAggiornaCronologia
            // 
            this.barButtonItemAggiornaCronologia.Caption = "Aggiorna cronologia";
            this.barButtonItemAggiornaCronologia.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemAggiornaCronologia.Id = 10;
            this.barButtonItemAggiornaCronologia.ImageIndex = 0;
            this.barButtonItemAggiornaCronologia.LargeImageIndex = 0;
            this.barButtonItemAggiornaCronologia.Name = "barButtonItemAggiornaCronologia";
            this.barButtonItemAggiornaCronologia.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemAggiornaCronologia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAggiornaCronologia_ItemClick);
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Caption = "Help";
            this.barButtonItemHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemHelp.Id = 11;
            this.barButtonItemHelp.ImageIndex = 6;
            this.barButtonItemHelp.LargeImageIndex = 6;
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // barButtonItemInformazioniSu
            // 
            this.barButtonItemInformazioniSu.Caption = "Informazioni su...";
            this.barButtonItemInformazioniSu.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemInformazioniSu.Id = 12;
            this.barButtonItemInformazioniSu.ImageIndex = 7;
            this.barButtonItemInformazioniSu.LargeImageIndex = 7;
            this.barButtonItemInformazioniSu.Name = "barButtonItemInformazioniSu";
            this.barButtonItemInformazioniSu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButtonItemInformazioniSu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInformazioniSu_ItemClick);
            // 
            // barStaticItemStatoSincronizzazione
            // 
            this.barStaticItemStatoSincronizzazione.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemStatoSincronizzazione.Caption = "Sincronizzazione in corso";
            this.barStaticItemStatoSincronizzazione.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItemStatoSincronizzazione.Id = 13;
            this.barStaticItemStatoSincronizzazione.Name = "barStaticItemStatoSincronizzazione";
            this.barStaticItemStatoSincronizzazione.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemLastSync
            // 
            this.barStaticItemLastSync.Caption = "Data ultima sincronizzazione";
            this.barStaticItemLastSync.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItemLastSync.Id = 15;
            this.barStaticItemLastSync.Name = "barStaticItemLastSync";
            this.barStaticItemLastSync.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemSyn
            // 
            this.barEditItemSyn.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemSyn.Edit = this.repositoryItemMarqueeProgressBarSinc;
            this.barEditItemSyn.Id = 16;
            this.barEditItemSyn.Name = "barEditItemSyn";
            this.barEditItemSyn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemSyn.Width = 100;
            // 
            // repositoryItemMarqueeProgressBarSinc
            // 
            this.repositoryItemMarqueeProgressBarSinc.Name = "repositoryItemMarqueeProgressBarSinc";
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.aggiorna_cronologia_32, "aggiorna_cronologia_32", typeof(global::TustenaCRMUI.Properties.Resources), 0);
            this.imageCollection32.Images.SetKeyName(0, "aggiorna_cronologia_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.cancella_cronologia_32, "cancella_cronologia_32", typeof(global::TustenaCRMUI.Properties.Resources), 1);
            this.imageCollection32.Images.SetKeyName(1, "cancella_cronologia_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.configura_32, "configura_32", typeof(global::TustenaCRMUI.Properties.Resources), 2);
            this.imageCollection32.Images.SetKeyName(2, "configura_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.pianifica_32, "pianifica_32", typeof(global::TustenaCRMUI.Properties.Resources), 3);
            this.imageCollection32.Images.SetKeyName(3, "pianifica_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.tustena_crm_32, "tustena_crm_32", typeof(global::TustenaCRMUI.Properties.Resources), 4);
            this.imageCollection32.Images.SetKeyName(4, "tustena_crm_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.esegui_32, "esegui_32", typeof(global::TustenaCRMUI.Properties.Resources), 5);
            this.imageCollection32.Images.SetKeyName(5, "esegui_32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.help32, "help32", typeof(global::TustenaCRMUI.Properties.Resources), 6);
            this.imageCollection32.Images.SetKeyName(6, "help32");
            this.imageCollection32.InsertImage(global::TustenaCRMUI.Properties.Resources.info32, "info32", typeof(global::TustenaCRMUI.Properties.Resources), 7);
            this.imageCollection32.Images.SetKeyName(7, "info32");
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSincronizzazione,
            this.ribbonPageGroupStrumenti,
            this.ribbonPageGroupAiuto});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupSincronizzazione
            // 
            this.ribbonPageGroupSincronizzazione.ItemLinks.Add(this.barButtonItemEsegui);
            this.ribbonPageGroupSincronizzazione.ItemLinks.Add(this.barButtonItemPianifica);
            this.ribbonPageGroupSincronizzazione.ItemLinks.Add(this.barButtonItemConfigura);
            this.ribbonPageGroupSincronizzazione.Name = "ribbonPageGroupSincronizzazione";
            this.ribbonPageGroupSincronizzazione.Text = "Sincronizzazione";
            // 
            // ribbonPageGroupStrumenti
            // 
            this.ribbonPageGroupStrumenti.ItemLinks.Add(this.barButtonItemAggiornaCronologia);
            this.ribbonPageGroupStrumenti.ItemLinks.Add(this.barButtonItemEliminaCronologia);
            this.ribbonPageGroupStrumenti.Name = "ribbonPageGroupStrumenti";
            this.ribbonPageGroupStrumenti.Text = "Strumenti";
            // 
            // ribbonPageGroupAiuto
            // 
            this.ribbonPageGroupAiuto.ItemLinks.Add(this.barButtonItemHelp);
            this.ribbonPageGroupAiuto.ItemLinks.Add(this.barButtonItemInformazioniSu);
            this.ribbonPageGroupAiuto.Name = "ribbonPageGroupAiuto";
            this.ribbonPageGroupAiuto.Text = "Aiuto";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLastSync);
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItemSyn);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemStatoSincronizzazione);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 629);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControlMain;
            this.ribbonStatusBar.Size = new System.Drawing.Size(791, 31);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridControlLog
            // 
            this.gridControlLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLog.DataSource = this.bindingSourceLog;
            this.gridControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLog.Location = new System.Drawing.Point(0, 0);
            this.gridControlLog.MainView = this.gridViewLog;
            this.gridControlLog.MenuManager = this.ribbonControlMain;
            this.gridControlLog.Name = "gridControlLog";
            this.gridControlLog.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTipo,
            this.repositoryItemDateEdit});
            this.gridControlLog.Size = new System.Drawing.Size(785, 457);
            this.gridControlLog.TabIndex = 2;
            this.gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo,
            this.colData,
            this.colTitolo,
            this.colDettaglio,
            this.colMachineName});
            this.gridViewLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewLog.GridControl = this.gridControlLog;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsBehavior.Editable = false;
            this.gridViewLog.OptionsBehavior.ReadOnly = true;
            this.gridViewLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLog.DoubleClick += new System.EventHandler(this.gridViewLog_DoubleClick);
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.repositoryItemImageComboBoxTipo;
            this.colTipo.FieldName = "TipoLog";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsColumn.AllowEdit = false;
            this.colTipo.OptionsColumn.FixedWidth = true;
            this.colTipo.OptionsColumn.ReadOnly = true;
            this.colTipo.OptionsColumn.ShowCaption = false;
            this.colTipo.OptionsEditForm.Caption = "Tipo";
            this.colTipo.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 20;
            // 
            // repositoryItemImageComboBoxTipo
            // 
            this.repositoryItemImageComboBoxTipo.AutoHeight = false;
            this.repositoryItemImageComboBoxTipo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTipo.Name = "repositoryItemImageComboBoxTipo";
            this.repositoryItemImageComboBoxTipo.SmallImages = this.imageCollection16Log;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.ColumnEdit = this.repositoryItemDateEdit;
            this.colData.FieldName = "DataCreazione";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 140;
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.DisplayFormat.FormatString = "g";
            this.repositoryItemDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            // 
            // colTitolo
            // 
            this.colTitolo.Caption = "Titolo";
            this.colTitolo.FieldName = "Titolo";
            this.colTitolo.Name = "colTitolo";
            this.colTitolo.OptionsColumn.AllowEdit = false;
            this.colTitolo.OptionsColumn.ReadOnly = true;
            this.colTitolo.Visible = true;
            this.colTitolo.VisibleIndex = 2;
            this.colTitolo.Width = 299;
            // 
            // colDettaglio
            // 
            this.colDettaglio.Caption = "Dettaglio";
            this.colDettaglio.FieldName = "Dettaglio";
            this.colDettaglio.Name = "colDettaglio";
            this.colDettaglio.Visible = true;
            this.colDettaglio.VisibleIndex = 3;
            this.colDettaglio.Width = 308;
            // 
            // colMachineName
            // 
            this.colMachineName.Caption = "Computer";
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.Visible = true;
            this.colMachineName.VisibleIndex = 4;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageLog;
            this.xtraTabControl.Size = new System.Drawing.Size(791, 485);
            this.xtraTabControl.TabIndex = 5;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLog,
            this.xtraTabPageDetailImport});
            // 
            // xtraTabPageLog
            // 
            this.xtraTabPageLog.Controls.Add(this.gridControlLog);
            this.xtraTabPageLog.Name = "xtraTabPageLog";
            this.xtraTabPageLog.Size = new System.Drawing.Size(785, 457);
            this.xtraTabPageLog.Text = "Ultime attività";
            // 
            // xtraTabPageDetailImport
            // 
            this.xtraTabPageDetailImport.Controls.Add(this.gridControlLastDetail);
            this.xtraTabPageDetailImport.Name = "xtraTabPageDetailImport";
            this.xtraTabPageDetailImport.Size = new System.Drawing.Size(785, 457);
            this.xtraTabPageDetailImport.Text = "Dettagli ultima importazione";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 660);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControlMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Pannello di sincronizzazione dati tra Tustena CRM e OBRAZO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastLog.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLastLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLastDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLastDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLastDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBarSinc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageLog.ResumeLayout(false);
            this.xtraTabPageDetailImport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSincronizzazione;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupStrumenti;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPianifica;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEsegui;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfigura;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminaCronologia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAggiornaCronologia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInformazioniSu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAiuto;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.Utils.ImageCollection imageCollection16;
        private DevExpress.Utils.ImageCollection imageCollection32;
        private System.Windows.Forms.BindingSource bindingSourceLog;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colTitolo;
        private DevExpress.XtraGrid.Columns.GridColumn colDettaglio;
        private DevExpress.Utils.ImageCollection imageCollection16Log;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLog;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetailImport;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatoSincronizzazione;
        private DevExpress.XtraBars.BarStaticItem barStaticItemLastSync;
        private DevExpress.XtraBars.BarEditItem barEditItemSyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBarSinc;
        private DevExpress.XtraGrid.GridControl gridControlLastDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLastDetail;
        private System.Windows.Forms.BindingSource bindingSourceLastDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDetaillast;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneLast;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colTesto;
        private DevExpress.XtraGrid.Columns.GridColumn colDataLast;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTipoLast;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditLastLog;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName;
    }
}
