namespace DMTStoragePanel.Controls
{
    partial class RiepilogoGeneraleControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RiepilogoGeneraleControl));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlDocLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxLogTypeLog = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEditLogContextLog = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlListaDocumenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaDocumenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEleStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxEleStato = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colEleDataUltimaModificaStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleDataEmissione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleFiliale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleCanale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleIDPdI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleIDDocExchange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEleButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditDettagli = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridControlLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxLogType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnLogSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEditLogContext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumnLogDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlRiepilogo = new DevExpress.XtraGrid.GridControl();
            this.gridViewRiepilogo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxTipoOggetto = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStato = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDataUltimaModificaStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPianificazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatoEsecuzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatoEsecuzione = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionStatoEsecuzione = new DevExpress.Utils.ImageCollection(this.components);
            this.colCanale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDPdI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupFooter = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupElencoDocumenti = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemdocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCronologiaDocumento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupCronologia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.bindingSourceAttivitaContabili = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollectionTipoOggetto = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionStato = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionLogType = new DevExpress.Utils.ImageCollection(this.components);
            this.bindingSourceAttivitaVendite = new System.Windows.Forms.BindingSource(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonEseguiGestione = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDettagli = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogTypeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditLogContextLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxEleStato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDettagli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditLogContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRiepilogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRiepilogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoOggetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatoEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatoEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElencoDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCronologiaDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCronologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaContabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTipoOggetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLogType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaVendite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.gridControlDocLog);
            this.layoutControl.Controls.Add(this.gridControlListaDocumenti);
            this.layoutControl.Controls.Add(this.labelControlTitle);
            this.layoutControl.Controls.Add(this.gridControlLog);
            this.layoutControl.Controls.Add(this.gridControlRiepilogo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2339, 633, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(861, 750);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // gridControlDocLog
            // 
            this.gridControlDocLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDocLog.Location = new System.Drawing.Point(36, 572);
            this.gridControlDocLog.MainView = this.gridViewDocLog;
            this.gridControlDocLog.Name = "gridControlDocLog";
            this.gridControlDocLog.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxLogTypeLog,
            this.repositoryItemMemoExEditLogContextLog});
            this.gridControlDocLog.Size = new System.Drawing.Size(789, 142);
            this.gridControlDocLog.TabIndex = 9;
            this.gridControlDocLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocLog});
            // 
            // gridViewDocLog
            // 
            this.gridViewDocLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewDocLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridViewDocLog.GridControl = this.gridControlDocLog;
            this.gridViewDocLog.Name = "gridViewDocLog";
            this.gridViewDocLog.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDocLog.OptionsCustomization.AllowFilter = false;
            this.gridViewDocLog.OptionsCustomization.AllowGroup = false;
            this.gridViewDocLog.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDocLog.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDocLog.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDocLog.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDocLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDocLog.OptionsView.ShowDetailButtons = false;
            this.gridViewDocLog.OptionsView.ShowGroupPanel = false;
            this.gridViewDocLog.OptionsView.ShowIndicator = false;
            this.gridViewDocLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.DisplayFormat.FormatString = "G";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "DataOra";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 306;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo";
            this.gridColumn4.ColumnEdit = this.repositoryItemImageComboBoxLogTypeLog;
            this.gridColumn4.FieldName = "Tipo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 161;
            // 
            // repositoryItemImageComboBoxLogTypeLog
            // 
            this.repositoryItemImageComboBoxLogTypeLog.AutoHeight = false;
            this.repositoryItemImageComboBoxLogTypeLog.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxLogTypeLog.Name = "repositoryItemImageComboBoxLogTypeLog";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.Caption = "Fonte";
            this.gridColumn5.FieldName = "Sorgente";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Width = 128;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dettagli";
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoExEditLogContextLog;
            this.gridColumn6.FieldName = "Testo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 435;
            // 
            // repositoryItemMemoExEditLogContextLog
            // 
            this.repositoryItemMemoExEditLogContextLog.AutoHeight = false;
            this.repositoryItemMemoExEditLogContextLog.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditLogContextLog.Name = "repositoryItemMemoExEditLogContextLog";
            this.repositoryItemMemoExEditLogContextLog.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemMemoExEditLog_QueryPopUp);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrizione";
            this.gridColumn7.FieldName = "Descrizione";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 748;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "IDDocumento";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridControlListaDocumenti
            // 
            this.gridControlListaDocumenti.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlListaDocumenti.Location = new System.Drawing.Point(24, 369);
            this.gridControlListaDocumenti.MainView = this.gridViewListaDocumenti;
            this.gridControlListaDocumenti.Name = "gridControlListaDocumenti";
            this.gridControlListaDocumenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxEleStato,
            this.repositoryItemButtonEditDettagli});
            this.gridControlListaDocumenti.Size = new System.Drawing.Size(813, 163);
            this.gridControlListaDocumenti.TabIndex = 8;
            this.gridControlListaDocumenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaDocumenti});
            // 
            // gridViewListaDocumenti
            // 
            this.gridViewListaDocumenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewListaDocumenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEleStato,
            this.colEleDataUltimaModificaStato,
            this.colEleDescrizione,
            this.colEleIDTipoOggetto,
            this.colEleIDDocumento,
            this.colEleDataEmissione,
            this.colEleNumero,
            this.colEleSezionale,
            this.colEleFiliale,
            this.colEleCanale,
            this.colEleIDPdI,
            this.colEleIDDocExchange,
            this.colEleButton});
            this.gridViewListaDocumenti.GridControl = this.gridControlListaDocumenti;
            this.gridViewListaDocumenti.Name = "gridViewListaDocumenti";
            this.gridViewListaDocumenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewListaDocumenti.OptionsView.ColumnAutoWidth = false;
            this.gridViewListaDocumenti.OptionsView.ShowDetailButtons = false;
            this.gridViewListaDocumenti.OptionsView.ShowGroupPanel = false;
            this.gridViewListaDocumenti.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEleDataUltimaModificaStato, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewListaDocumenti.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewListaDocumenti_FocusedRowObjectChanged);
            // 
            // colEleStato
            // 
            this.colEleStato.Caption = "Esito";
            this.colEleStato.ColumnEdit = this.repositoryItemImageComboBoxEleStato;
            this.colEleStato.FieldName = "Stato";
            this.colEleStato.Name = "colEleStato";
            this.colEleStato.OptionsColumn.AllowEdit = false;
            this.colEleStato.Visible = true;
            this.colEleStato.VisibleIndex = 1;
            // 
            // repositoryItemImageComboBoxEleStato
            // 
            this.repositoryItemImageComboBoxEleStato.AutoHeight = false;
            this.repositoryItemImageComboBoxEleStato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxEleStato.Name = "repositoryItemImageComboBoxEleStato";
            // 
            // colEleDataUltimaModificaStato
            // 
            this.colEleDataUltimaModificaStato.DisplayFormat.FormatString = "g";
            this.colEleDataUltimaModificaStato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEleDataUltimaModificaStato.FieldName = "DataUltimaModificaStato";
            this.colEleDataUltimaModificaStato.Name = "colEleDataUltimaModificaStato";
            this.colEleDataUltimaModificaStato.OptionsColumn.AllowEdit = false;
            this.colEleDataUltimaModificaStato.Visible = true;
            this.colEleDataUltimaModificaStato.VisibleIndex = 0;
            this.colEleDataUltimaModificaStato.Width = 159;
            // 
            // colEleDescrizione
            // 
            this.colEleDescrizione.FieldName = "Descrizione";
            this.colEleDescrizione.Name = "colEleDescrizione";
            this.colEleDescrizione.OptionsColumn.AllowEdit = false;
            this.colEleDescrizione.Visible = true;
            this.colEleDescrizione.VisibleIndex = 2;
            this.colEleDescrizione.Width = 250;
            // 
            // colEleIDTipoOggetto
            // 
            this.colEleIDTipoOggetto.Caption = "IDTipoOggetto";
            this.colEleIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colEleIDTipoOggetto.Name = "colEleIDTipoOggetto";
            this.colEleIDTipoOggetto.OptionsColumn.AllowEdit = false;
            // 
            // colEleIDDocumento
            // 
            this.colEleIDDocumento.FieldName = "IDDocumento";
            this.colEleIDDocumento.Name = "colEleIDDocumento";
            this.colEleIDDocumento.OptionsColumn.AllowEdit = false;
            // 
            // colEleDataEmissione
            // 
            this.colEleDataEmissione.Caption = "Data emissione";
            this.colEleDataEmissione.FieldName = "DataEmissione";
            this.colEleDataEmissione.Name = "colEleDataEmissione";
            this.colEleDataEmissione.OptionsColumn.AllowEdit = false;
            this.colEleDataEmissione.Visible = true;
            this.colEleDataEmissione.VisibleIndex = 3;
            this.colEleDataEmissione.Width = 92;
            // 
            // colEleNumero
            // 
            this.colEleNumero.FieldName = "Numero";
            this.colEleNumero.Name = "colEleNumero";
            this.colEleNumero.OptionsColumn.AllowEdit = false;
            this.colEleNumero.Visible = true;
            this.colEleNumero.VisibleIndex = 4;
            // 
            // colEleSezionale
            // 
            this.colEleSezionale.FieldName = "Sezionale";
            this.colEleSezionale.Name = "colEleSezionale";
            this.colEleSezionale.OptionsColumn.AllowEdit = false;
            this.colEleSezionale.Visible = true;
            this.colEleSezionale.VisibleIndex = 5;
            // 
            // colEleFiliale
            // 
            this.colEleFiliale.FieldName = "Filiale";
            this.colEleFiliale.Name = "colEleFiliale";
            this.colEleFiliale.OptionsColumn.AllowEdit = false;
            this.colEleFiliale.Visible = true;
            this.colEleFiliale.VisibleIndex = 6;
            // 
            // colEleCanale
            // 
            this.colEleCanale.Caption = "Canale";
            this.colEleCanale.FieldName = "TipoCanale";
            this.colEleCanale.Name = "colEleCanale";
            this.colEleCanale.OptionsColumn.AllowEdit = false;
            this.colEleCanale.Visible = true;
            this.colEleCanale.VisibleIndex = 7;
            // 
            // colEleIDPdI
            // 
            this.colEleIDPdI.Caption = "ID CCT";
            this.colEleIDPdI.FieldName = "IDPdI";
            this.colEleIDPdI.Name = "colEleIDPdI";
            this.colEleIDPdI.OptionsColumn.AllowEdit = false;
            this.colEleIDPdI.Visible = true;
            this.colEleIDPdI.VisibleIndex = 8;
            // 
            // colEleIDDocExchange
            // 
            this.colEleIDDocExchange.Caption = "IDDocExchange";
            this.colEleIDDocExchange.FieldName = "IDDocExchange";
            this.colEleIDDocExchange.Name = "colEleIDDocExchange";
            // 
            // colEleButton
            // 
            this.colEleButton.ColumnEdit = this.repositoryItemButtonEditDettagli;
            this.colEleButton.Name = "colEleButton";
            this.colEleButton.OptionsColumn.ShowCaption = false;
            this.colEleButton.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colEleButton.Visible = true;
            this.colEleButton.VisibleIndex = 9;
            this.colEleButton.Width = 20;
            // 
            // repositoryItemButtonEditDettagli
            // 
            this.repositoryItemButtonEditDettagli.AutoHeight = false;
            this.repositoryItemButtonEditDettagli.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditDettagli.Name = "repositoryItemButtonEditDettagli";
            this.repositoryItemButtonEditDettagli.Click += new System.EventHandler(this.repositoryItemButtonEditDettagli_Click);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlTitle.Location = new System.Drawing.Point(12, 12);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(110, 19);
            this.labelControlTitle.StyleController = this.layoutControl;
            this.labelControlTitle.TabIndex = 7;
            this.labelControlTitle.Text = "labelControl1";
            // 
            // gridControlLog
            // 
            this.gridControlLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLog.Location = new System.Drawing.Point(24, 369);
            this.gridControlLog.MainView = this.gridViewLog;
            this.gridControlLog.Name = "gridControlLog";
            this.gridControlLog.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxLogType,
            this.repositoryItemMemoExEditLogContext});
            this.gridControlLog.Size = new System.Drawing.Size(813, 357);
            this.gridControlLog.TabIndex = 5;
            this.gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            // 
            // gridViewLog
            // 
            this.gridViewLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogDate,
            this.gridColumnLogType,
            this.gridColumnLogSource,
            this.gridColumnLogContext,
            this.gridColumnLogDescription,
            this.gridColumnLogIDDocumento});
            this.gridViewLog.GridControl = this.gridControlLog;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewLog.OptionsCustomization.AllowFilter = false;
            this.gridViewLog.OptionsCustomization.AllowGroup = false;
            this.gridViewLog.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewLog.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLog.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLog.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLog.OptionsView.ColumnAutoWidth = false;
            this.gridViewLog.OptionsView.ShowDetailButtons = false;
            this.gridViewLog.OptionsView.ShowGroupPanel = false;
            this.gridViewLog.OptionsView.ShowIndicator = false;
            this.gridViewLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnLogDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumnLogDate
            // 
            this.gridColumnLogDate.Caption = "Data";
            this.gridColumnLogDate.DisplayFormat.FormatString = "G";
            this.gridColumnLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnLogDate.FieldName = "DataOra";
            this.gridColumnLogDate.Name = "gridColumnLogDate";
            this.gridColumnLogDate.OptionsColumn.AllowEdit = false;
            this.gridColumnLogDate.Visible = true;
            this.gridColumnLogDate.VisibleIndex = 1;
            this.gridColumnLogDate.Width = 129;
            // 
            // gridColumnLogType
            // 
            this.gridColumnLogType.Caption = "Tipo";
            this.gridColumnLogType.ColumnEdit = this.repositoryItemImageComboBoxLogType;
            this.gridColumnLogType.FieldName = "Tipo";
            this.gridColumnLogType.Name = "gridColumnLogType";
            this.gridColumnLogType.OptionsColumn.AllowEdit = false;
            this.gridColumnLogType.Visible = true;
            this.gridColumnLogType.VisibleIndex = 0;
            this.gridColumnLogType.Width = 123;
            // 
            // repositoryItemImageComboBoxLogType
            // 
            this.repositoryItemImageComboBoxLogType.AutoHeight = false;
            this.repositoryItemImageComboBoxLogType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxLogType.Name = "repositoryItemImageComboBoxLogType";
            // 
            // gridColumnLogSource
            // 
            this.gridColumnLogSource.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLogSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnLogSource.Caption = "Fonte";
            this.gridColumnLogSource.FieldName = "Sorgente";
            this.gridColumnLogSource.Name = "gridColumnLogSource";
            this.gridColumnLogSource.OptionsColumn.ReadOnly = true;
            this.gridColumnLogSource.Width = 128;
            // 
            // gridColumnLogContext
            // 
            this.gridColumnLogContext.Caption = "Dettagli";
            this.gridColumnLogContext.ColumnEdit = this.repositoryItemMemoExEditLogContext;
            this.gridColumnLogContext.FieldName = "Testo";
            this.gridColumnLogContext.Name = "gridColumnLogContext";
            this.gridColumnLogContext.OptionsColumn.ReadOnly = true;
            this.gridColumnLogContext.Visible = true;
            this.gridColumnLogContext.VisibleIndex = 3;
            this.gridColumnLogContext.Width = 160;
            // 
            // repositoryItemMemoExEditLogContext
            // 
            this.repositoryItemMemoExEditLogContext.AutoHeight = false;
            this.repositoryItemMemoExEditLogContext.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditLogContext.Name = "repositoryItemMemoExEditLogContext";
            this.repositoryItemMemoExEditLogContext.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemMemoExEditLog_QueryPopUp);
            // 
            // gridColumnLogDescription
            // 
            this.gridColumnLogDescription.Caption = "Descrizione";
            this.gridColumnLogDescription.FieldName = "Descrizione";
            this.gridColumnLogDescription.Name = "gridColumnLogDescription";
            this.gridColumnLogDescription.OptionsColumn.ReadOnly = true;
            this.gridColumnLogDescription.Visible = true;
            this.gridColumnLogDescription.VisibleIndex = 2;
            this.gridColumnLogDescription.Width = 433;
            // 
            // gridColumnLogIDDocumento
            // 
            this.gridColumnLogIDDocumento.FieldName = "IDDocumento";
            this.gridColumnLogIDDocumento.Name = "gridColumnLogIDDocumento";
            // 
            // gridControlRiepilogo
            // 
            this.gridControlRiepilogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlRiepilogo.Location = new System.Drawing.Point(12, 35);
            this.gridControlRiepilogo.MainView = this.gridViewRiepilogo;
            this.gridControlRiepilogo.Name = "gridControlRiepilogo";
            this.gridControlRiepilogo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxStato,
            this.repositoryItemImageComboBoxTipoOggetto,
            this.repositoryItemImageComboBoxStatoEsecuzione});
            this.gridControlRiepilogo.Size = new System.Drawing.Size(837, 291);
            this.gridControlRiepilogo.TabIndex = 4;
            this.gridControlRiepilogo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRiepilogo});
            // 
            // gridViewRiepilogo
            // 
            this.gridViewRiepilogo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoOggetto,
            this.colStato,
            this.colDataUltimaModificaStato,
            this.gridColumn1,
            this.colIDTipoOggetto,
            this.gridColumn2,
            this.colAnno,
            this.colDataPianificazione,
            this.colStatoEsecuzione,
            this.colCanale,
            this.colIDPdI});
            this.gridViewRiepilogo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRiepilogo.GridControl = this.gridControlRiepilogo;
            this.gridViewRiepilogo.Name = "gridViewRiepilogo";
            this.gridViewRiepilogo.OptionsBehavior.Editable = false;
            this.gridViewRiepilogo.OptionsBehavior.ReadOnly = true;
            this.gridViewRiepilogo.OptionsFind.AlwaysVisible = true;
            this.gridViewRiepilogo.OptionsFind.SearchInPreview = true;
            this.gridViewRiepilogo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRiepilogo.OptionsView.ColumnAutoWidth = false;
            this.gridViewRiepilogo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRiepilogo.OptionsView.ShowDetailButtons = false;
            this.gridViewRiepilogo.OptionsView.ShowGroupPanel = false;
            this.gridViewRiepilogo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataUltimaModificaStato, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewRiepilogo.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewRiepilogo_FocusedRowObjectChanged);
            this.gridViewRiepilogo.DoubleClick += new System.EventHandler(this.gridViewRiepilogo_DoubleClick);
            // 
            // colTipoOggetto
            // 
            this.colTipoOggetto.Caption = "Tipo ";
            this.colTipoOggetto.ColumnEdit = this.repositoryItemImageComboBoxTipoOggetto;
            this.colTipoOggetto.FieldName = "IDTipoOggetto";
            this.colTipoOggetto.Name = "colTipoOggetto";
            this.colTipoOggetto.Visible = true;
            this.colTipoOggetto.VisibleIndex = 2;
            this.colTipoOggetto.Width = 117;
            // 
            // repositoryItemImageComboBoxTipoOggetto
            // 
            this.repositoryItemImageComboBoxTipoOggetto.AutoHeight = false;
            this.repositoryItemImageComboBoxTipoOggetto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTipoOggetto.Name = "repositoryItemImageComboBoxTipoOggetto";
            // 
            // colStato
            // 
            this.colStato.Caption = "Esito";
            this.colStato.ColumnEdit = this.repositoryItemImageComboBoxStato;
            this.colStato.FieldName = "Stato";
            this.colStato.Name = "colStato";
            this.colStato.OptionsColumn.AllowEdit = false;
            this.colStato.Visible = true;
            this.colStato.VisibleIndex = 5;
            this.colStato.Width = 107;
            // 
            // repositoryItemImageComboBoxStato
            // 
            this.repositoryItemImageComboBoxStato.AutoHeight = false;
            this.repositoryItemImageComboBoxStato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxStato.Name = "repositoryItemImageComboBoxStato";
            // 
            // colDataUltimaModificaStato
            // 
            this.colDataUltimaModificaStato.Caption = "Data ultima modifica stato";
            this.colDataUltimaModificaStato.DisplayFormat.FormatString = "g";
            this.colDataUltimaModificaStato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataUltimaModificaStato.FieldName = "DataUltimaModificaStato";
            this.colDataUltimaModificaStato.Name = "colDataUltimaModificaStato";
            this.colDataUltimaModificaStato.OptionsColumn.AllowEdit = false;
            this.colDataUltimaModificaStato.Visible = true;
            this.colDataUltimaModificaStato.VisibleIndex = 4;
            this.colDataUltimaModificaStato.Width = 159;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Descrizione";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 355;
            // 
            // colIDTipoOggetto
            // 
            this.colIDTipoOggetto.Caption = "IDTipoOggetto";
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            this.colIDTipoOggetto.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "IDDocumento";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colAnno
            // 
            this.colAnno.FieldName = "Anno";
            this.colAnno.Name = "colAnno";
            this.colAnno.OptionsColumn.AllowEdit = false;
            this.colAnno.Visible = true;
            this.colAnno.VisibleIndex = 6;
            this.colAnno.Width = 40;
            // 
            // colDataPianificazione
            // 
            this.colDataPianificazione.Caption = "Data pianificazione";
            this.colDataPianificazione.DisplayFormat.FormatString = "g";
            this.colDataPianificazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataPianificazione.FieldName = "DataPianificazione";
            this.colDataPianificazione.Name = "colDataPianificazione";
            this.colDataPianificazione.Visible = true;
            this.colDataPianificazione.VisibleIndex = 1;
            this.colDataPianificazione.Width = 120;
            // 
            // colStatoEsecuzione
            // 
            this.colStatoEsecuzione.Caption = "Stato";
            this.colStatoEsecuzione.ColumnEdit = this.repositoryItemImageComboBoxStatoEsecuzione;
            this.colStatoEsecuzione.FieldName = "StatoAttivita";
            this.colStatoEsecuzione.Name = "colStatoEsecuzione";
            this.colStatoEsecuzione.Visible = true;
            this.colStatoEsecuzione.VisibleIndex = 0;
            this.colStatoEsecuzione.Width = 138;
            // 
            // repositoryItemImageComboBoxStatoEsecuzione
            // 
            this.repositoryItemImageComboBoxStatoEsecuzione.AutoHeight = false;
            this.repositoryItemImageComboBoxStatoEsecuzione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxStatoEsecuzione.Name = "repositoryItemImageComboBoxStatoEsecuzione";
            this.repositoryItemImageComboBoxStatoEsecuzione.SmallImages = this.imageCollectionStatoEsecuzione;
            // 
            // imageCollectionStatoEsecuzione
            // 
            this.imageCollectionStatoEsecuzione.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatoEsecuzione.ImageStream")));
            this.imageCollectionStatoEsecuzione.InsertImage(global::DMTStoragePanel.Properties.Resources.non_eseguito_16, "non_eseguito_16", typeof(global::DMTStoragePanel.Properties.Resources), 0);
            this.imageCollectionStatoEsecuzione.Images.SetKeyName(0, "non_eseguito_16");
            this.imageCollectionStatoEsecuzione.InsertImage(global::DMTStoragePanel.Properties.Resources.eseguito_16, "eseguito_16", typeof(global::DMTStoragePanel.Properties.Resources), 1);
            this.imageCollectionStatoEsecuzione.Images.SetKeyName(1, "eseguito_16");
            this.imageCollectionStatoEsecuzione.InsertImage(global::DMTStoragePanel.Properties.Resources.inesecuzione_16, "stop_16", typeof(global::DMTStoragePanel.Properties.Resources), 2, "inesecuzione_16");
            this.imageCollectionStatoEsecuzione.Images.SetKeyName(2, "stop_16");
            this.imageCollectionStatoEsecuzione.InsertImage(global::DMTStoragePanel.Properties.Resources.stop_16, "stop_16", typeof(global::DMTStoragePanel.Properties.Resources), 3);
            this.imageCollectionStatoEsecuzione.Images.SetKeyName(3, "stop_16");
            // 
            // colCanale
            // 
            this.colCanale.Caption = "Canale";
            this.colCanale.FieldName = "TipoCanale";
            this.colCanale.Name = "colCanale";
            this.colCanale.OptionsColumn.AllowEdit = false;
            this.colCanale.Visible = true;
            this.colCanale.VisibleIndex = 7;
            // 
            // colIDPdI
            // 
            this.colIDPdI.Caption = "ID CCT";
            this.colIDPdI.FieldName = "IDPdI";
            this.colIDPdI.Name = "colIDPdI";
            this.colIDPdI.OptionsColumn.AllowEdit = false;
            this.colIDPdI.Visible = true;
            this.colIDPdI.VisibleIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupFooter,
            this.layoutControlItemTitle,
            this.layoutControlItem3,
            this.splitterItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(861, 750);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroupFooter
            // 
            this.tabbedControlGroupFooter.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupFooter.Location = new System.Drawing.Point(0, 323);
            this.tabbedControlGroupFooter.Name = "tabbedControlGroupFooter";
            this.tabbedControlGroupFooter.SelectedTabPage = this.layoutControlGroupElencoDocumenti;
            this.tabbedControlGroupFooter.SelectedTabPageIndex = 1;
            this.tabbedControlGroupFooter.Size = new System.Drawing.Size(841, 407);
            this.tabbedControlGroupFooter.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCronologia,
            this.layoutControlGroupElencoDocumenti});
            this.tabbedControlGroupFooter.Text = "tabbedControlGroupFooter";
            // 
            // layoutControlGroupElencoDocumenti
            // 
            this.layoutControlGroupElencoDocumenti.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupElencoDocumenti.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdocumenti,
            this.layoutControlGroupCronologiaDocumento,
            this.splitterItem1});
            this.layoutControlGroupElencoDocumenti.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupElencoDocumenti.Name = "layoutControlGroupElencoDocumenti";
            this.layoutControlGroupElencoDocumenti.Size = new System.Drawing.Size(817, 361);
            this.layoutControlGroupElencoDocumenti.Text = "Lista dei documenti";
            // 
            // layoutControlItemdocumenti
            // 
            this.layoutControlItemdocumenti.Control = this.gridControlListaDocumenti;
            this.layoutControlItemdocumenti.CustomizationFormText = "layoutControlItemdocumenti";
            this.layoutControlItemdocumenti.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdocumenti.Name = "layoutControlItemdocumenti";
            this.layoutControlItemdocumenti.Size = new System.Drawing.Size(817, 167);
            this.layoutControlItemdocumenti.Text = "layoutControlItemdocumenti";
            this.layoutControlItemdocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdocumenti.TextToControlDistance = 0;
            this.layoutControlItemdocumenti.TextVisible = false;
            // 
            // layoutControlGroupCronologiaDocumento
            // 
            this.layoutControlGroupCronologiaDocumento.CustomizationFormText = "Cronologia documento";
            this.layoutControlGroupCronologiaDocumento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupCronologiaDocumento.Location = new System.Drawing.Point(0, 172);
            this.layoutControlGroupCronologiaDocumento.Name = "layoutControlGroupCronologiaDocumento";
            this.layoutControlGroupCronologiaDocumento.Size = new System.Drawing.Size(817, 189);
            this.layoutControlGroupCronologiaDocumento.Text = "Cronologia documento";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlDocLog;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(793, 146);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 167);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(817, 5);
            // 
            // layoutControlGroupCronologia
            // 
            this.layoutControlGroupCronologia.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupCronologia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupCronologia.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCronologia.Name = "layoutControlGroupCronologia";
            this.layoutControlGroupCronologia.Size = new System.Drawing.Size(817, 361);
            this.layoutControlGroupCronologia.Text = "Cronologia della stampa selezionata nell'elenco";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlLog;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(817, 361);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.labelControlTitle;
            this.layoutControlItemTitle.CustomizationFormText = "layoutControlItemTitle";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Size = new System.Drawing.Size(841, 23);
            this.layoutControlItemTitle.Text = "layoutControlItemTitle";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTitle.TextToControlDistance = 0;
            this.layoutControlItemTitle.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlRiepilogo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(841, 295);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 318);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(841, 5);
            // 
            // bindingSourceAttivitaContabili
            // 
            this.bindingSourceAttivitaContabili.CurrentChanged += new System.EventHandler(this.bindingSourceAttivita_CurrentChanged);
            // 
            // imageCollectionTipoOggetto
            // 
            this.imageCollectionTipoOggetto.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTipoOggetto.ImageStream")));
            // 
            // imageCollectionStato
            // 
            this.imageCollectionStato.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStato.ImageStream")));
            // 
            // imageCollectionLogType
            // 
            this.imageCollectionLogType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLogType.ImageStream")));
            // 
            // bindingSourceAttivitaVendite
            // 
            this.bindingSourceAttivitaVendite.CurrentChanged += new System.EventHandler(this.bindingSourceAttivita_CurrentChanged);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEseguiGestione),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDettagli)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonEseguiGestione
            // 
            this.barButtonEseguiGestione.Caption = "Esegui gestione";
            this.barButtonEseguiGestione.Id = 0;
            this.barButtonEseguiGestione.Name = "barButtonEseguiGestione";
            this.barButtonEseguiGestione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEseguiGestione_ItemClick);
            // 
            // barButtonDettagli
            // 
            this.barButtonDettagli.Caption = "Dettagli condivisione";
            this.barButtonDettagli.Id = 1;
            this.barButtonDettagli.Name = "barButtonDettagli";
            this.barButtonDettagli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDettagli_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonEseguiGestione,
            this.barButtonDettagli});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(861, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 750);
            this.barDockControlBottom.Size = new System.Drawing.Size(861, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 750);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(861, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 750);
            // 
            // RiepilogoGeneraleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RiepilogoGeneraleControl";
            this.Size = new System.Drawing.Size(861, 750);
            this.Load += new System.EventHandler(this.RiepilogoGeneraleControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogTypeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditLogContextLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxEleStato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDettagli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditLogContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRiepilogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRiepilogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTipoOggetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatoEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatoEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupElencoDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCronologiaDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCronologia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaContabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTipoOggetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLogType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaVendite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraGrid.GridControl gridControlRiepilogo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRiepilogo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraGrid.GridControl gridControlListaDocumenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaDocumenti;
        private DevExpress.XtraGrid.GridControl gridControlLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colStato;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUltimaModificaStato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colAnno;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStato;
        private DevExpress.Utils.ImageCollection imageCollectionStato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogContext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogIDDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxLogType;
        private DevExpress.Utils.ImageCollection imageCollectionLogType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditLogContext;
        private DevExpress.XtraGrid.Columns.GridColumn colEleStato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxEleStato;
        private DevExpress.XtraGrid.Columns.GridColumn colEleDataUltimaModificaStato;
        private DevExpress.XtraGrid.Columns.GridColumn colEleDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colEleIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colEleIDDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colEleDataEmissione;
        private DevExpress.XtraGrid.Columns.GridColumn colEleNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colEleSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn colEleFiliale;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colEleCanale;
        private DevExpress.XtraGrid.Columns.GridColumn colEleIDPdI;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTipoOggetto;
        private DevExpress.Utils.ImageCollection imageCollectionTipoOggetto;
        private DevExpress.XtraGrid.GridControl gridControlDocLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocLog;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupFooter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupElencoDocumenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdocumenti;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCronologiaDocumento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCronologia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxLogTypeLog;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditLogContextLog;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPianificazione;
        private DevExpress.XtraGrid.Columns.GridColumn colStatoEsecuzione;
        private System.Windows.Forms.BindingSource bindingSourceAttivitaContabili;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatoEsecuzione;
        private DevExpress.Utils.ImageCollection imageCollectionStatoEsecuzione;
        private System.Windows.Forms.BindingSource bindingSourceAttivitaVendite;
        private DevExpress.XtraGrid.Columns.GridColumn colEleIDDocExchange;
        private DevExpress.XtraGrid.Columns.GridColumn colEleButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDettagli;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonEseguiGestione;
        private DevExpress.XtraBars.BarButtonItem barButtonDettagli;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colCanale;
        private DevExpress.XtraGrid.Columns.GridColumn colIDPdI;
    }
}
