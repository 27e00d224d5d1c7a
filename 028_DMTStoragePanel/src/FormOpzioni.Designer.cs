namespace DMTStoragePanel
{
    partial class FormOpzioni
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colDigitalizzato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditDigitalizzato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFirma = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerControlServiceType = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkedListBoxControlServiceType = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSalva = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditExcludedDeleteLog = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExcludedDeleteCPX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExcludedPDF = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupStorageModality = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditRitardo = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditTentativi = new DevExpress.XtraEditors.CalcEdit();
            this.buttonEditPath = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditExcludedPA = new DevExpress.XtraEditors.CheckEdit();
            this.textEditURLPostel = new DevExpress.XtraEditors.TextEdit();
            this.textEditCustomerSiteId = new DevExpress.XtraEditors.TextEdit();
            this.dateEditActivationDate = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonConnetti = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEditServiceType = new DevExpress.XtraEditors.PopupContainerEdit();
            this.radioGroupTransferModality = new DevExpress.XtraEditors.RadioGroup();
            this.textEditPasswordFTP = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserFTP = new DevExpress.XtraEditors.TextEdit();
            this.textEditHostFTP = new DevExpress.XtraEditors.TextEdit();
            this.textEditCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.gridControlReports = new DevExpress.XtraGrid.GridControl();
            this.gridViewReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDefaultReportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gleReports = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rglViewReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEditFirmaDisable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.textEditUrlSito = new DevExpress.XtraEditors.TextEdit();
            this.textEditUrlCCT = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonConnettiCCT = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPasswordCCT = new DevExpress.XtraEditors.TextEdit();
            this.textEditNomeUtenteCCT = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupParametriConnessione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroupConnectionParameters = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupPostel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCustomerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHostFTP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUserFTP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPasswordFTP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferModality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServiceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConnetti = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemActivationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIdSede = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlPostel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCCT = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNomeUtenteCCT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemUrlCct = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPasswordCCT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUrlSito = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExcludedPA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTentativi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRitardo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNTentativi = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemStorageModality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExcludedPDF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExcludedDeleteCPX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExcludedLogDeletion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDefaultReports = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReports = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemSalva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChiudi = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditDigitalizzato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlServiceType)).BeginInit();
            this.popupContainerControlServiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedDeleteLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedDeleteCPX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedPDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStorageModality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRitardo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTentativi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURLPostel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerSiteId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransferModality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHostFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rglViewReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFirmaDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlSito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlCCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordCCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNomeUtenteCCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametriConnessione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupConnectionParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPostel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostFTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserFTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordFTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferModality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActivationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdSede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPostel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomeUtenteCCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlCct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordCCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlSito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRitardo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStorageModality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedDeleteCPX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedLogDeletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDefaultReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChiudi)).BeginInit();
            this.SuspendLayout();
            // 
            // colDigitalizzato
            // 
            this.colDigitalizzato.Caption = "Digitalizzato";
            this.colDigitalizzato.ColumnEdit = this.repositoryItemCheckEditDigitalizzato;
            this.colDigitalizzato.FieldName = "Digitalizzato";
            this.colDigitalizzato.Name = "colDigitalizzato";
            this.colDigitalizzato.Visible = true;
            this.colDigitalizzato.VisibleIndex = 2;
            this.colDigitalizzato.Width = 79;
            // 
            // repositoryItemCheckEditDigitalizzato
            // 
            this.repositoryItemCheckEditDigitalizzato.AutoHeight = false;
            this.repositoryItemCheckEditDigitalizzato.Name = "repositoryItemCheckEditDigitalizzato";
            this.repositoryItemCheckEditDigitalizzato.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditDigitalizzato_CheckedChanged);
            // 
            // colFirma
            // 
            this.colFirma.Caption = "Firma";
            this.colFirma.ColumnEdit = this.repositoryItemCheckEditFirma;
            this.colFirma.FieldName = "Firma";
            this.colFirma.Name = "colFirma";
            this.colFirma.Visible = true;
            this.colFirma.VisibleIndex = 3;
            this.colFirma.Width = 79;
            // 
            // repositoryItemCheckEditFirma
            // 
            this.repositoryItemCheckEditFirma.AutoHeight = false;
            this.repositoryItemCheckEditFirma.Name = "repositoryItemCheckEditFirma";
            this.repositoryItemCheckEditFirma.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditFirma_CheckedChanged);
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.popupContainerControlServiceType);
            this.layoutControl.Controls.Add(this.simpleButtonChiudi);
            this.layoutControl.Controls.Add(this.simpleButtonSalva);
            this.layoutControl.Controls.Add(this.checkEditExcludedDeleteLog);
            this.layoutControl.Controls.Add(this.checkEditExcludedDeleteCPX);
            this.layoutControl.Controls.Add(this.checkEditExcludedPDF);
            this.layoutControl.Controls.Add(this.radioGroupStorageModality);
            this.layoutControl.Controls.Add(this.calcEditRitardo);
            this.layoutControl.Controls.Add(this.calcEditTentativi);
            this.layoutControl.Controls.Add(this.buttonEditPath);
            this.layoutControl.Controls.Add(this.checkEditExcludedPA);
            this.layoutControl.Controls.Add(this.textEditURLPostel);
            this.layoutControl.Controls.Add(this.textEditCustomerSiteId);
            this.layoutControl.Controls.Add(this.dateEditActivationDate);
            this.layoutControl.Controls.Add(this.simpleButtonConnetti);
            this.layoutControl.Controls.Add(this.popupContainerEditServiceType);
            this.layoutControl.Controls.Add(this.radioGroupTransferModality);
            this.layoutControl.Controls.Add(this.textEditPasswordFTP);
            this.layoutControl.Controls.Add(this.textEditUserFTP);
            this.layoutControl.Controls.Add(this.textEditHostFTP);
            this.layoutControl.Controls.Add(this.textEditCustomerId);
            this.layoutControl.Controls.Add(this.labelControlDescrizione);
            this.layoutControl.Controls.Add(this.gridControlReports);
            this.layoutControl.Controls.Add(this.textEditUrlSito);
            this.layoutControl.Controls.Add(this.textEditUrlCCT);
            this.layoutControl.Controls.Add(this.simpleButtonConnettiCCT);
            this.layoutControl.Controls.Add(this.textEditPasswordCCT);
            this.layoutControl.Controls.Add(this.textEditNomeUtenteCCT);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1179, 273, 415, 672);
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroupMain;
            this.layoutControl.Size = new System.Drawing.Size(741, 456);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // popupContainerControlServiceType
            // 
            this.popupContainerControlServiceType.Controls.Add(this.checkedListBoxControlServiceType);
            this.popupContainerControlServiceType.Location = new System.Drawing.Point(473, 152);
            this.popupContainerControlServiceType.Name = "popupContainerControlServiceType";
            this.popupContainerControlServiceType.Size = new System.Drawing.Size(168, 66);
            this.popupContainerControlServiceType.TabIndex = 15;
            // 
            // checkedListBoxControlServiceType
            // 
            this.checkedListBoxControlServiceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControlServiceType.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("WEB", "WEB"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("EMC", "EMC"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("PEC", "PEC"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CDIMG", "CDIMG"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DVDIMG", "DVDIMG"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("HDIMG", "HDIMG")});
            this.checkedListBoxControlServiceType.Location = new System.Drawing.Point(0, 0);
            this.checkedListBoxControlServiceType.MultiColumn = true;
            this.checkedListBoxControlServiceType.Name = "checkedListBoxControlServiceType";
            this.checkedListBoxControlServiceType.Size = new System.Drawing.Size(168, 66);
            this.checkedListBoxControlServiceType.TabIndex = 0;
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonChiudi.Location = new System.Drawing.Point(630, 421);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(99, 22);
            this.simpleButtonChiudi.StyleController = this.layoutControl;
            this.simpleButtonChiudi.TabIndex = 17;
            this.simpleButtonChiudi.Text = "&Chiudi";
            // 
            // simpleButtonSalva
            // 
            this.simpleButtonSalva.Location = new System.Drawing.Point(528, 421);
            this.simpleButtonSalva.Name = "simpleButtonSalva";
            this.simpleButtonSalva.Size = new System.Drawing.Size(98, 22);
            this.simpleButtonSalva.StyleController = this.layoutControl;
            this.simpleButtonSalva.TabIndex = 16;
            this.simpleButtonSalva.Text = "&Salva";
            this.simpleButtonSalva.Click += new System.EventHandler(this.simpleButtonSalva_Click);
            // 
            // checkEditExcludedDeleteLog
            // 
            this.checkEditExcludedDeleteLog.Location = new System.Drawing.Point(370, 123);
            this.checkEditExcludedDeleteLog.Name = "checkEditExcludedDeleteLog";
            this.checkEditExcludedDeleteLog.Properties.Caption = "Non eliminare il log dopo il completamento dell\'archiviazione";
            this.checkEditExcludedDeleteLog.Size = new System.Drawing.Size(347, 19);
            this.checkEditExcludedDeleteLog.StyleController = this.layoutControl;
            this.checkEditExcludedDeleteLog.TabIndex = 29;
            // 
            // checkEditExcludedDeleteCPX
            // 
            this.checkEditExcludedDeleteCPX.Location = new System.Drawing.Point(24, 123);
            this.checkEditExcludedDeleteCPX.Name = "checkEditExcludedDeleteCPX";
            this.checkEditExcludedDeleteCPX.Properties.Caption = "Non eliminare i files CPX dopo averli inviati a Postel";
            this.checkEditExcludedDeleteCPX.Size = new System.Drawing.Size(342, 19);
            this.checkEditExcludedDeleteCPX.StyleController = this.layoutControl;
            this.checkEditExcludedDeleteCPX.TabIndex = 2;
            // 
            // checkEditExcludedPDF
            // 
            this.checkEditExcludedPDF.Location = new System.Drawing.Point(370, 100);
            this.checkEditExcludedPDF.Name = "checkEditExcludedPDF";
            this.checkEditExcludedPDF.Properties.Caption = "Escludi salvataggio in basedati dei PDF inviati";
            this.checkEditExcludedPDF.Size = new System.Drawing.Size(347, 19);
            this.checkEditExcludedPDF.StyleController = this.layoutControl;
            this.checkEditExcludedPDF.TabIndex = 2;
            // 
            // radioGroupStorageModality
            // 
            this.radioGroupStorageModality.Location = new System.Drawing.Point(24, 64);
            this.radioGroupStorageModality.Name = "radioGroupStorageModality";
            this.radioGroupStorageModality.Size = new System.Drawing.Size(693, 28);
            this.radioGroupStorageModality.StyleController = this.layoutControl;
            this.radioGroupStorageModality.TabIndex = 25;
            this.radioGroupStorageModality.SelectedIndexChanged += new System.EventHandler(this.radioGroupStorageModality_SelectedIndexChanged);
            // 
            // calcEditRitardo
            // 
            this.calcEditRitardo.Location = new System.Drawing.Point(280, 190);
            this.calcEditRitardo.Name = "calcEditRitardo";
            this.calcEditRitardo.Size = new System.Drawing.Size(54, 20);
            this.calcEditRitardo.StyleController = this.layoutControl;
            this.calcEditRitardo.TabIndex = 23;
            // 
            // calcEditTentativi
            // 
            this.calcEditTentativi.Location = new System.Drawing.Point(109, 190);
            this.calcEditTentativi.Name = "calcEditTentativi";
            this.calcEditTentativi.Size = new System.Drawing.Size(53, 20);
            this.calcEditTentativi.StyleController = this.layoutControl;
            this.calcEditTentativi.TabIndex = 22;
            this.calcEditTentativi.EditValueChanged += new System.EventHandler(this.calcEditTentativi_EditValueChanged);
            // 
            // buttonEditPath
            // 
            this.buttonEditPath.Location = new System.Drawing.Point(24, 166);
            this.buttonEditPath.Name = "buttonEditPath";
            this.buttonEditPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPath.Size = new System.Drawing.Size(693, 20);
            this.buttonEditPath.StyleController = this.layoutControl;
            this.buttonEditPath.TabIndex = 2;
            this.buttonEditPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPath_ButtonClick);
            // 
            // checkEditExcludedPA
            // 
            this.checkEditExcludedPA.Location = new System.Drawing.Point(24, 100);
            this.checkEditExcludedPA.Name = "checkEditExcludedPA";
            this.checkEditExcludedPA.Properties.Caption = "Escludi documenti emessi a Enti Pubblici/E-fatture";
            this.checkEditExcludedPA.Size = new System.Drawing.Size(342, 19);
            this.checkEditExcludedPA.StyleController = this.layoutControl;
            this.checkEditExcludedPA.TabIndex = 1;
            // 
            // textEditURLPostel
            // 
            this.textEditURLPostel.Location = new System.Drawing.Point(171, 320);
            this.textEditURLPostel.Name = "textEditURLPostel";
            this.textEditURLPostel.Size = new System.Drawing.Size(534, 20);
            this.textEditURLPostel.StyleController = this.layoutControl;
            this.textEditURLPostel.TabIndex = 27;
            // 
            // textEditCustomerSiteId
            // 
            this.textEditCustomerSiteId.Location = new System.Drawing.Point(404, 248);
            this.textEditCustomerSiteId.Name = "textEditCustomerSiteId";
            this.textEditCustomerSiteId.Size = new System.Drawing.Size(114, 20);
            this.textEditCustomerSiteId.StyleController = this.layoutControl;
            this.textEditCustomerSiteId.TabIndex = 4;
            // 
            // dateEditActivationDate
            // 
            this.dateEditActivationDate.EditValue = null;
            this.dateEditActivationDate.Location = new System.Drawing.Point(617, 248);
            this.dateEditActivationDate.Name = "dateEditActivationDate";
            this.dateEditActivationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditActivationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditActivationDate.Size = new System.Drawing.Size(88, 20);
            this.dateEditActivationDate.StyleController = this.layoutControl;
            this.dateEditActivationDate.TabIndex = 5;
            // 
            // simpleButtonConnetti
            // 
            this.simpleButtonConnetti.Location = new System.Drawing.Point(538, 368);
            this.simpleButtonConnetti.Name = "simpleButtonConnetti";
            this.simpleButtonConnetti.Size = new System.Drawing.Size(167, 22);
            this.simpleButtonConnetti.StyleController = this.layoutControl;
            this.simpleButtonConnetti.TabIndex = 11;
            this.simpleButtonConnetti.Text = "Verifica connessione";
            this.simpleButtonConnetti.Click += new System.EventHandler(this.simpleButtonConnetti_Click);
            // 
            // popupContainerEditServiceType
            // 
            this.popupContainerEditServiceType.EditValue = "";
            this.popupContainerEditServiceType.Location = new System.Drawing.Point(171, 272);
            this.popupContainerEditServiceType.Name = "popupContainerEditServiceType";
            this.popupContainerEditServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditServiceType.Properties.PopupControl = this.popupContainerControlServiceType;
            this.popupContainerEditServiceType.Size = new System.Drawing.Size(534, 20);
            this.popupContainerEditServiceType.StyleController = this.layoutControl;
            this.popupContainerEditServiceType.TabIndex = 6;
            this.popupContainerEditServiceType.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popupContainerEditServiceType_QueryResultValue);
            this.popupContainerEditServiceType.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEditServiceType_QueryCloseUp);
            this.popupContainerEditServiceType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEditServiceType_QueryPopUp);
            // 
            // radioGroupTransferModality
            // 
            this.radioGroupTransferModality.Location = new System.Drawing.Point(171, 368);
            this.radioGroupTransferModality.Name = "radioGroupTransferModality";
            this.radioGroupTransferModality.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Predefinita"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Attiva"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Passiva")});
            this.radioGroupTransferModality.Size = new System.Drawing.Size(280, 25);
            this.radioGroupTransferModality.StyleController = this.layoutControl;
            this.radioGroupTransferModality.TabIndex = 10;
            // 
            // textEditPasswordFTP
            // 
            this.textEditPasswordFTP.Location = new System.Drawing.Point(540, 344);
            this.textEditPasswordFTP.Name = "textEditPasswordFTP";
            this.textEditPasswordFTP.Properties.PasswordChar = '*';
            this.textEditPasswordFTP.Size = new System.Drawing.Size(165, 20);
            this.textEditPasswordFTP.StyleController = this.layoutControl;
            this.textEditPasswordFTP.TabIndex = 9;
            // 
            // textEditUserFTP
            // 
            this.textEditUserFTP.Location = new System.Drawing.Point(171, 344);
            this.textEditUserFTP.Name = "textEditUserFTP";
            this.textEditUserFTP.Size = new System.Drawing.Size(280, 20);
            this.textEditUserFTP.StyleController = this.layoutControl;
            this.textEditUserFTP.TabIndex = 8;
            // 
            // textEditHostFTP
            // 
            this.textEditHostFTP.Location = new System.Drawing.Point(171, 296);
            this.textEditHostFTP.Name = "textEditHostFTP";
            this.textEditHostFTP.Size = new System.Drawing.Size(534, 20);
            this.textEditHostFTP.StyleController = this.layoutControl;
            this.textEditHostFTP.TabIndex = 7;
            this.textEditHostFTP.EditValueChanged += new System.EventHandler(this.textEditHostFTP_EditValueChanged);
            // 
            // textEditCustomerId
            // 
            this.textEditCustomerId.Location = new System.Drawing.Point(171, 248);
            this.textEditCustomerId.Name = "textEditCustomerId";
            this.textEditCustomerId.Size = new System.Drawing.Size(124, 20);
            this.textEditCustomerId.StyleController = this.layoutControl;
            this.textEditCustomerId.TabIndex = 3;
            // 
            // labelControlDescrizione
            // 
            this.labelControlDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlDescrizione.Location = new System.Drawing.Point(24, 46);
            this.labelControlDescrizione.Name = "labelControlDescrizione";
            this.labelControlDescrizione.Size = new System.Drawing.Size(693, 13);
            this.labelControlDescrizione.StyleController = this.layoutControl;
            this.labelControlDescrizione.TabIndex = 28;
            this.labelControlDescrizione.Text = "labelControl1";
            // 
            // gridControlReports
            // 
            this.gridControlReports.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlReports.Location = new System.Drawing.Point(24, 71);
            this.gridControlReports.MainView = this.gridViewReports;
            this.gridControlReports.MinimumSize = new System.Drawing.Size(600, 300);
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gleReports,
            this.repositoryItemCheckEditDigitalizzato,
            this.repositoryItemCheckEditFirma,
            this.repositoryItemCheckEditReadOnly,
            this.repositoryItemCheckEditFirmaDisable});
            this.gridControlReports.Size = new System.Drawing.Size(693, 334);
            this.gridControlReports.TabIndex = 15;
            this.gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReports});
            // 
            // gridViewReports
            // 
            this.gridViewReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdTipoOggetto,
            this.gridColumnOggetto,
            this.gridColumnDefaultReportId,
            this.colDigitalizzato,
            this.colFirma,
            this.colGruppo});
            this.gridViewReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.colDigitalizzato;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[IdTipoOggetto] == 87  Or  [IdTipoOggetto] == 136  Or  [IdTipoOggetto] == 137  Or " +
    " [IdTipoOggetto] == 140  Or  [IdTipoOggetto] == 141  Or  [IdTipoOggetto] == 153";
            this.gridViewReports.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewReports.GridControl = this.gridControlReports;
            this.gridViewReports.GroupCount = 1;
            this.gridViewReports.Name = "gridViewReports";
            this.gridViewReports.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewReports.OptionsCustomization.AllowGroup = false;
            this.gridViewReports.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewReports.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewReports.OptionsView.ShowGroupPanel = false;
            this.gridViewReports.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppo, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnOggetto, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewReports.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewReports_CustomRowCellEdit);
            // 
            // gridColumnIdTipoOggetto
            // 
            this.gridColumnIdTipoOggetto.Caption = "Id tipo oggetto";
            this.gridColumnIdTipoOggetto.FieldName = "IdTipoOggetto";
            this.gridColumnIdTipoOggetto.Name = "gridColumnIdTipoOggetto";
            // 
            // gridColumnOggetto
            // 
            this.gridColumnOggetto.Caption = "Oggetto";
            this.gridColumnOggetto.FieldName = "Oggetto";
            this.gridColumnOggetto.Name = "gridColumnOggetto";
            this.gridColumnOggetto.OptionsColumn.AllowEdit = false;
            this.gridColumnOggetto.Visible = true;
            this.gridColumnOggetto.VisibleIndex = 0;
            this.gridColumnOggetto.Width = 215;
            // 
            // gridColumnDefaultReportId
            // 
            this.gridColumnDefaultReportId.Caption = "Report predefinito";
            this.gridColumnDefaultReportId.ColumnEdit = this.gleReports;
            this.gridColumnDefaultReportId.FieldName = "DefaultReportId";
            this.gridColumnDefaultReportId.Name = "gridColumnDefaultReportId";
            this.gridColumnDefaultReportId.Visible = true;
            this.gridColumnDefaultReportId.VisibleIndex = 1;
            this.gridColumnDefaultReportId.Width = 285;
            // 
            // gleReports
            // 
            this.gleReports.AutoHeight = false;
            this.gleReports.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gleReports.DisplayMember = "ReportTipoOggetto";
            this.gleReports.Name = "gleReports";
            this.gleReports.NullText = "";
            this.gleReports.ValueMember = "Id";
            this.gleReports.View = this.rglViewReports;
            this.gleReports.Popup += new System.EventHandler(this.gleReports_Popup);
            this.gleReports.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gleReports_ButtonClick);
            this.gleReports.EditValueChanged += new System.EventHandler(this.gleReports_EditValueChanged);
            // 
            // rglViewReports
            // 
            this.rglViewReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione});
            this.rglViewReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.rglViewReports.Name = "rglViewReports";
            this.rglViewReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.rglViewReports.OptionsView.ShowAutoFilterRow = true;
            this.rglViewReports.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.rglViewReports.OptionsView.ShowGroupPanel = false;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "ReportTipoOggetto";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            // 
            // colGruppo
            // 
            this.colGruppo.Caption = "Documenti";
            this.colGruppo.FieldName = "Gruppo";
            this.colGruppo.GroupFormat.FormatString = "{1}";
            this.colGruppo.Name = "colGruppo";
            this.colGruppo.OptionsColumn.ShowCaption = false;
            this.colGruppo.Visible = true;
            this.colGruppo.VisibleIndex = 4;
            // 
            // repositoryItemCheckEditReadOnly
            // 
            this.repositoryItemCheckEditReadOnly.AutoHeight = false;
            this.repositoryItemCheckEditReadOnly.Name = "repositoryItemCheckEditReadOnly";
            this.repositoryItemCheckEditReadOnly.ReadOnly = true;
            // 
            // repositoryItemCheckEditFirmaDisable
            // 
            this.repositoryItemCheckEditFirmaDisable.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.repositoryItemCheckEditFirmaDisable.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEditFirmaDisable.AppearanceDisabled.BackColor = System.Drawing.Color.WhiteSmoke;
            this.repositoryItemCheckEditFirmaDisable.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemCheckEditFirmaDisable.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.repositoryItemCheckEditFirmaDisable.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemCheckEditFirmaDisable.AutoHeight = false;
            this.repositoryItemCheckEditFirmaDisable.Name = "repositoryItemCheckEditFirmaDisable";
            this.repositoryItemCheckEditFirmaDisable.ReadOnly = true;
            // 
            // textEditUrlSito
            // 
            this.textEditUrlSito.Location = new System.Drawing.Point(126, 296);
            this.textEditUrlSito.Name = "textEditUrlSito";
            this.textEditUrlSito.Size = new System.Drawing.Size(579, 20);
            this.textEditUrlSito.StyleController = this.layoutControl;
            this.textEditUrlSito.TabIndex = 26;
            // 
            // textEditUrlCCT
            // 
            this.textEditUrlCCT.Location = new System.Drawing.Point(126, 272);
            this.textEditUrlCCT.Name = "textEditUrlCCT";
            this.textEditUrlCCT.Size = new System.Drawing.Size(579, 20);
            this.textEditUrlCCT.StyleController = this.layoutControl;
            this.textEditUrlCCT.TabIndex = 24;
            // 
            // simpleButtonConnettiCCT
            // 
            this.simpleButtonConnettiCCT.Location = new System.Drawing.Point(532, 368);
            this.simpleButtonConnettiCCT.Name = "simpleButtonConnettiCCT";
            this.simpleButtonConnettiCCT.Size = new System.Drawing.Size(173, 25);
            this.simpleButtonConnettiCCT.StyleController = this.layoutControl;
            this.simpleButtonConnettiCCT.TabIndex = 21;
            this.simpleButtonConnettiCCT.Text = "Verifica connessione";
            this.simpleButtonConnettiCCT.Click += new System.EventHandler(this.simpleButtonConnettiCCT_Click);
            // 
            // textEditPasswordCCT
            // 
            this.textEditPasswordCCT.Location = new System.Drawing.Point(462, 248);
            this.textEditPasswordCCT.Name = "textEditPasswordCCT";
            this.textEditPasswordCCT.Properties.PasswordChar = '*';
            this.textEditPasswordCCT.Size = new System.Drawing.Size(243, 20);
            this.textEditPasswordCCT.StyleController = this.layoutControl;
            this.textEditPasswordCCT.TabIndex = 13;
            // 
            // textEditNomeUtenteCCT
            // 
            this.textEditNomeUtenteCCT.Location = new System.Drawing.Point(126, 248);
            this.textEditNomeUtenteCCT.Name = "textEditNomeUtenteCCT";
            this.textEditNomeUtenteCCT.Size = new System.Drawing.Size(242, 20);
            this.textEditNomeUtenteCCT.StyleController = this.layoutControl;
            this.textEditNomeUtenteCCT.TabIndex = 12;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupMain,
            this.emptySpaceItem3,
            this.layoutControlItemSalva,
            this.layoutControlItemChiudi});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(741, 456);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // tabbedControlGroupMain
            // 
            this.tabbedControlGroupMain.CustomizationFormText = "tabbedControlGroupMain";
            this.tabbedControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupMain.Name = "tabbedControlGroupMain";
            this.tabbedControlGroupMain.SelectedTabPage = this.layoutControlGroupParametriConnessione;
            this.tabbedControlGroupMain.SelectedTabPageIndex = 0;
            this.tabbedControlGroupMain.Size = new System.Drawing.Size(721, 409);
            this.tabbedControlGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupParametriConnessione,
            this.layoutControlGroupDefaultReports});
            this.tabbedControlGroupMain.Text = "tabbedControlGroupMain";
            // 
            // layoutControlGroupParametriConnessione
            // 
            this.layoutControlGroupParametriConnessione.CustomizationFormText = "layoutControlGroupParametriConnessione";
            this.layoutControlGroupParametriConnessione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupConnectionParameters,
            this.layoutControlItemPath,
            this.layoutControlItemExcludedPA,
            this.layoutControlGroupTentativi,
            this.layoutControlItemStorageModality,
            this.layoutControlItemExcludedPDF,
            this.layoutControlItemExcludedDeleteCPX,
            this.layoutControlItemExcludedLogDeletion});
            this.layoutControlGroupParametriConnessione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupParametriConnessione.Name = "layoutControlGroupParametriConnessione";
            this.layoutControlGroupParametriConnessione.Size = new System.Drawing.Size(697, 363);
            this.layoutControlGroupParametriConnessione.Text = "Parametri di collegamento";
            // 
            // tabbedControlGroupConnectionParameters
            // 
            this.tabbedControlGroupConnectionParameters.CustomizationFormText = "tabbedControlGroupConnectionParameters";
            this.tabbedControlGroupConnectionParameters.Location = new System.Drawing.Point(0, 168);
            this.tabbedControlGroupConnectionParameters.Name = "tabbedControlGroupConnectionParameters";
            this.tabbedControlGroupConnectionParameters.SelectedTabPage = this.layoutControlGroupPostel;
            this.tabbedControlGroupConnectionParameters.SelectedTabPageIndex = 0;
            this.tabbedControlGroupConnectionParameters.Size = new System.Drawing.Size(697, 195);
            this.tabbedControlGroupConnectionParameters.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPostel,
            this.layoutControlGroupCCT});
            this.tabbedControlGroupConnectionParameters.Text = "tabbedControlGroupConnectionParameters";
            // 
            // layoutControlGroupPostel
            // 
            this.layoutControlGroupPostel.CustomizationFormText = "layoutControlGroupPostel";
            this.layoutControlGroupPostel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCustomerId,
            this.layoutControlItemHostFTP,
            this.layoutControlItemUserFTP,
            this.layoutControlItemPasswordFTP,
            this.layoutControlItemTransferModality,
            this.layoutControlItemServiceType,
            this.layoutControlItemConnetti,
            this.emptySpaceItem6,
            this.layoutControlItemActivationDate,
            this.layoutControlItemIdSede,
            this.layoutControlItemUrlPostel});
            this.layoutControlGroupPostel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPostel.Name = "layoutControlGroupPostel";
            this.layoutControlGroupPostel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroupPostel.Size = new System.Drawing.Size(673, 149);
            this.layoutControlGroupPostel.Text = "layoutControlGroupPostel";
            // 
            // layoutControlItemCustomerId
            // 
            this.layoutControlItemCustomerId.Control = this.textEditCustomerId;
            this.layoutControlItemCustomerId.CustomizationFormText = "ID Utente Postel";
            this.layoutControlItemCustomerId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCustomerId.Name = "layoutControlItemCustomerId";
            this.layoutControlItemCustomerId.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItemCustomerId.Text = "ID Utente Postel";
            this.layoutControlItemCustomerId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCustomerId.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemCustomerId.TextToControlDistance = 5;
            // 
            // layoutControlItemHostFTP
            // 
            this.layoutControlItemHostFTP.Control = this.textEditHostFTP;
            this.layoutControlItemHostFTP.CustomizationFormText = "Host FTP";
            this.layoutControlItemHostFTP.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemHostFTP.Name = "layoutControlItemHostFTP";
            this.layoutControlItemHostFTP.Size = new System.Drawing.Size(673, 24);
            this.layoutControlItemHostFTP.Text = "Host FTP";
            this.layoutControlItemHostFTP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemHostFTP.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemHostFTP.TextToControlDistance = 5;
            // 
            // layoutControlItemUserFTP
            // 
            this.layoutControlItemUserFTP.Control = this.textEditUserFTP;
            this.layoutControlItemUserFTP.CustomizationFormText = "User FTP";
            this.layoutControlItemUserFTP.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemUserFTP.Name = "layoutControlItemUserFTP";
            this.layoutControlItemUserFTP.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItemUserFTP.Text = "User FTP";
            this.layoutControlItemUserFTP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemUserFTP.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemUserFTP.TextToControlDistance = 5;
            // 
            // layoutControlItemPasswordFTP
            // 
            this.layoutControlItemPasswordFTP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPasswordFTP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemPasswordFTP.Control = this.textEditPasswordFTP;
            this.layoutControlItemPasswordFTP.CustomizationFormText = "Password FTP";
            this.layoutControlItemPasswordFTP.Location = new System.Drawing.Point(419, 96);
            this.layoutControlItemPasswordFTP.Name = "layoutControlItemPasswordFTP";
            this.layoutControlItemPasswordFTP.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItemPasswordFTP.Text = "Password FTP";
            this.layoutControlItemPasswordFTP.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPasswordFTP.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItemPasswordFTP.TextToControlDistance = 5;
            // 
            // layoutControlItemTransferModality
            // 
            this.layoutControlItemTransferModality.Control = this.radioGroupTransferModality;
            this.layoutControlItemTransferModality.CustomizationFormText = "Modalità di trasferimento";
            this.layoutControlItemTransferModality.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemTransferModality.Name = "layoutControlItemTransferModality";
            this.layoutControlItemTransferModality.Size = new System.Drawing.Size(419, 29);
            this.layoutControlItemTransferModality.Text = "Modalità di trasferimento";
            this.layoutControlItemTransferModality.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTransferModality.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemTransferModality.TextToControlDistance = 5;
            // 
            // layoutControlItemServiceType
            // 
            this.layoutControlItemServiceType.Control = this.popupContainerEditServiceType;
            this.layoutControlItemServiceType.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemServiceType.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemServiceType.Name = "layoutControlItemServiceType";
            this.layoutControlItemServiceType.Size = new System.Drawing.Size(673, 24);
            this.layoutControlItemServiceType.Text = "Tipo di delivery Postel";
            this.layoutControlItemServiceType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemServiceType.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemServiceType.TextToControlDistance = 5;
            // 
            // layoutControlItemConnetti
            // 
            this.layoutControlItemConnetti.Control = this.simpleButtonConnetti;
            this.layoutControlItemConnetti.CustomizationFormText = "layoutControlItemConnetti";
            this.layoutControlItemConnetti.Location = new System.Drawing.Point(502, 120);
            this.layoutControlItemConnetti.Name = "layoutControlItemConnetti";
            this.layoutControlItemConnetti.Size = new System.Drawing.Size(171, 29);
            this.layoutControlItemConnetti.Text = "layoutControlItemConnetti";
            this.layoutControlItemConnetti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemConnetti.TextToControlDistance = 0;
            this.layoutControlItemConnetti.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(419, 120);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(83, 29);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemActivationDate
            // 
            this.layoutControlItemActivationDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemActivationDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemActivationDate.Control = this.dateEditActivationDate;
            this.layoutControlItemActivationDate.CustomizationFormText = "Data di attivazione";
            this.layoutControlItemActivationDate.Location = new System.Drawing.Point(486, 0);
            this.layoutControlItemActivationDate.Name = "layoutControlItemActivationDate";
            this.layoutControlItemActivationDate.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItemActivationDate.Text = "Data di attivazione";
            this.layoutControlItemActivationDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemActivationDate.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemActivationDate.TextToControlDistance = 5;
            // 
            // layoutControlItemIdSede
            // 
            this.layoutControlItemIdSede.Control = this.textEditCustomerSiteId;
            this.layoutControlItemIdSede.CustomizationFormText = "ID Sede Postel";
            this.layoutControlItemIdSede.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItemIdSede.Name = "layoutControlItemIdSede";
            this.layoutControlItemIdSede.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItemIdSede.Text = "ID Sede Postel";
            this.layoutControlItemIdSede.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemIdSede.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItemIdSede.TextToControlDistance = 5;
            // 
            // layoutControlItemUrlPostel
            // 
            this.layoutControlItemUrlPostel.Control = this.textEditURLPostel;
            this.layoutControlItemUrlPostel.CustomizationFormText = "Url sito";
            this.layoutControlItemUrlPostel.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemUrlPostel.Name = "layoutControlItemUrlPostel";
            this.layoutControlItemUrlPostel.Size = new System.Drawing.Size(673, 24);
            this.layoutControlItemUrlPostel.Text = "Url sito";
            this.layoutControlItemUrlPostel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemUrlPostel.TextSize = new System.Drawing.Size(130, 20);
            this.layoutControlItemUrlPostel.TextToControlDistance = 5;
            // 
            // layoutControlGroupCCT
            // 
            this.layoutControlGroupCCT.CustomizationFormText = "layoutControlGroupCCT";
            this.layoutControlGroupCCT.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNomeUtenteCCT,
            this.layoutControlItem1,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItemUrlCct,
            this.layoutControlItemPasswordCCT,
            this.layoutControlItemUrlSito});
            this.layoutControlGroupCCT.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCCT.Name = "layoutControlGroupCCT";
            this.layoutControlGroupCCT.Size = new System.Drawing.Size(673, 149);
            this.layoutControlGroupCCT.Text = "layoutControlGroupCCT";
            // 
            // layoutControlItemNomeUtenteCCT
            // 
            this.layoutControlItemNomeUtenteCCT.Control = this.textEditNomeUtenteCCT;
            this.layoutControlItemNomeUtenteCCT.CustomizationFormText = "ID Utente CCT";
            this.layoutControlItemNomeUtenteCCT.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNomeUtenteCCT.Name = "layoutControlItemNomeUtenteCCT";
            this.layoutControlItemNomeUtenteCCT.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItemNomeUtenteCCT.Text = "Nome utente CCT";
            this.layoutControlItemNomeUtenteCCT.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNomeUtenteCCT.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItemNomeUtenteCCT.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonConnettiCCT;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(496, 120);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(177, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(177, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Size = new System.Drawing.Size(177, 29);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(496, 29);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(673, 48);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemUrlCct
            // 
            this.layoutControlItemUrlCct.Control = this.textEditUrlCCT;
            this.layoutControlItemUrlCct.CustomizationFormText = "Url ";
            this.layoutControlItemUrlCct.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemUrlCct.Name = "layoutControlItemUrlCct";
            this.layoutControlItemUrlCct.Size = new System.Drawing.Size(673, 24);
            this.layoutControlItemUrlCct.Text = "Url servizi";
            this.layoutControlItemUrlCct.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemUrlCct.TextSize = new System.Drawing.Size(85, 20);
            this.layoutControlItemUrlCct.TextToControlDistance = 5;
            // 
            // layoutControlItemPasswordCCT
            // 
            this.layoutControlItemPasswordCCT.Control = this.textEditPasswordCCT;
            this.layoutControlItemPasswordCCT.CustomizationFormText = "Password CCT";
            this.layoutControlItemPasswordCCT.Location = new System.Drawing.Point(336, 0);
            this.layoutControlItemPasswordCCT.Name = "layoutControlItemPasswordCCT";
            this.layoutControlItemPasswordCCT.Size = new System.Drawing.Size(337, 24);
            this.layoutControlItemPasswordCCT.Text = "Password CCT";
            this.layoutControlItemPasswordCCT.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPasswordCCT.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItemPasswordCCT.TextToControlDistance = 5;
            // 
            // layoutControlItemUrlSito
            // 
            this.layoutControlItemUrlSito.Control = this.textEditUrlSito;
            this.layoutControlItemUrlSito.CustomizationFormText = "Url sito";
            this.layoutControlItemUrlSito.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemUrlSito.Name = "layoutControlItemUrlSito";
            this.layoutControlItemUrlSito.Size = new System.Drawing.Size(673, 24);
            this.layoutControlItemUrlSito.Text = "Url sito";
            this.layoutControlItemUrlSito.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemUrlSito.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItemUrlSito.TextToControlDistance = 5;
            // 
            // layoutControlItemPath
            // 
            this.layoutControlItemPath.Control = this.buttonEditPath;
            this.layoutControlItemPath.CustomizationFormText = "Indicare il percorso per il salvataggio dei documenti in formato pdf per DMS24";
            this.layoutControlItemPath.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemPath.Name = "layoutControlItemPath";
            this.layoutControlItemPath.Size = new System.Drawing.Size(697, 44);
            this.layoutControlItemPath.Text = "Indicare il percorso per il salvataggio dei documenti in formato pdf";
            this.layoutControlItemPath.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPath.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemPath.TextToControlDistance = 0;
            // 
            // layoutControlItemExcludedPA
            // 
            this.layoutControlItemExcludedPA.Control = this.checkEditExcludedPA;
            this.layoutControlItemExcludedPA.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemExcludedPA.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemExcludedPA.Name = "layoutControlItemExcludedPA";
            this.layoutControlItemExcludedPA.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItemExcludedPA.Size = new System.Drawing.Size(346, 27);
            this.layoutControlItemExcludedPA.Text = "layoutControlItemExcludedPA";
            this.layoutControlItemExcludedPA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcludedPA.TextToControlDistance = 0;
            this.layoutControlItemExcludedPA.TextVisible = false;
            // 
            // layoutControlGroupTentativi
            // 
            this.layoutControlGroupTentativi.CustomizationFormText = "layoutControlGroupTentativi";
            this.layoutControlGroupTentativi.GroupBordersVisible = false;
            this.layoutControlGroupTentativi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRitardo,
            this.layoutControlItemNTentativi,
            this.emptySpaceItem5});
            this.layoutControlGroupTentativi.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroupTentativi.Name = "layoutControlGroupTentativi";
            this.layoutControlGroupTentativi.Size = new System.Drawing.Size(697, 24);
            this.layoutControlGroupTentativi.Text = "layoutControlGroupTentativi";
            this.layoutControlGroupTentativi.TextVisible = false;
            // 
            // layoutControlItemRitardo
            // 
            this.layoutControlItemRitardo.Control = this.calcEditRitardo;
            this.layoutControlItemRitardo.CustomizationFormText = "Ritardo";
            this.layoutControlItemRitardo.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItemRitardo.Name = "layoutControlItemRitardo";
            this.layoutControlItemRitardo.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItemRitardo.Text = "Ritardo (in millisecondi)";
            this.layoutControlItemRitardo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemRitardo.TextSize = new System.Drawing.Size(109, 13);
            this.layoutControlItemRitardo.TextToControlDistance = 5;
            // 
            // layoutControlItemNTentativi
            // 
            this.layoutControlItemNTentativi.Control = this.calcEditTentativi;
            this.layoutControlItemNTentativi.CustomizationFormText = "Numero tentativi";
            this.layoutControlItemNTentativi.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNTentativi.Name = "layoutControlItemNTentativi";
            this.layoutControlItemNTentativi.Size = new System.Drawing.Size(142, 24);
            this.layoutControlItemNTentativi.Text = "Numero tentativi";
            this.layoutControlItemNTentativi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemNTentativi.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItemNTentativi.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(314, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(383, 24);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemStorageModality
            // 
            this.layoutControlItemStorageModality.Control = this.radioGroupStorageModality;
            this.layoutControlItemStorageModality.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemStorageModality.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStorageModality.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItemStorageModality.MinSize = new System.Drawing.Size(323, 50);
            this.layoutControlItemStorageModality.Name = "layoutControlItemStorageModality";
            this.layoutControlItemStorageModality.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStorageModality.Size = new System.Drawing.Size(697, 50);
            this.layoutControlItemStorageModality.Text = "Modalità di archiviazione";
            this.layoutControlItemStorageModality.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemStorageModality.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemStorageModality.TextSize = new System.Drawing.Size(116, 13);
            this.layoutControlItemStorageModality.TextToControlDistance = 5;
            // 
            // layoutControlItemExcludedPDF
            // 
            this.layoutControlItemExcludedPDF.Control = this.checkEditExcludedPDF;
            this.layoutControlItemExcludedPDF.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemExcludedPDF.Location = new System.Drawing.Point(346, 50);
            this.layoutControlItemExcludedPDF.Name = "layoutControlItemExcludedPDF";
            this.layoutControlItemExcludedPDF.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItemExcludedPDF.Size = new System.Drawing.Size(351, 27);
            this.layoutControlItemExcludedPDF.Text = "layoutControlItemExcludedPDF";
            this.layoutControlItemExcludedPDF.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcludedPDF.TextToControlDistance = 0;
            this.layoutControlItemExcludedPDF.TextVisible = false;
            // 
            // layoutControlItemExcludedDeleteCPX
            // 
            this.layoutControlItemExcludedDeleteCPX.Control = this.checkEditExcludedDeleteCPX;
            this.layoutControlItemExcludedDeleteCPX.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemExcludedDeleteCPX.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItemExcludedDeleteCPX.Name = "layoutControlItemExcludedDeleteCPX";
            this.layoutControlItemExcludedDeleteCPX.Size = new System.Drawing.Size(346, 23);
            this.layoutControlItemExcludedDeleteCPX.Text = "layoutControlItemExcludedDeleteCPX";
            this.layoutControlItemExcludedDeleteCPX.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcludedDeleteCPX.TextToControlDistance = 0;
            this.layoutControlItemExcludedDeleteCPX.TextVisible = false;
            // 
            // layoutControlItemExcludedLogDeletion
            // 
            this.layoutControlItemExcludedLogDeletion.Control = this.checkEditExcludedDeleteLog;
            this.layoutControlItemExcludedLogDeletion.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemExcludedLogDeletion.Location = new System.Drawing.Point(346, 77);
            this.layoutControlItemExcludedLogDeletion.Name = "layoutControlItemExcludedLogDeletion";
            this.layoutControlItemExcludedLogDeletion.Size = new System.Drawing.Size(351, 23);
            this.layoutControlItemExcludedLogDeletion.Text = "layoutControlItemExcludedLogDeletion";
            this.layoutControlItemExcludedLogDeletion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcludedLogDeletion.TextToControlDistance = 0;
            this.layoutControlItemExcludedLogDeletion.TextVisible = false;
            // 
            // layoutControlGroupDefaultReports
            // 
            this.layoutControlGroupDefaultReports.CustomizationFormText = "layoutControlGroupDefaultReports";
            this.layoutControlGroupDefaultReports.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReports,
            this.layoutControlItem2});
            this.layoutControlGroupDefaultReports.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDefaultReports.Name = "layoutControlGroupDefaultReports";
            this.layoutControlGroupDefaultReports.Size = new System.Drawing.Size(697, 363);
            this.layoutControlGroupDefaultReports.Text = "Configurazione";
            // 
            // layoutControlItemReports
            // 
            this.layoutControlItemReports.Control = this.gridControlReports;
            this.layoutControlItemReports.CustomizationFormText = "Configurazione dei Reports predefiniti per tipo oggetto.";
            this.layoutControlItemReports.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemReports.Name = "layoutControlItemReports";
            this.layoutControlItemReports.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItemReports.Size = new System.Drawing.Size(697, 346);
            this.layoutControlItemReports.Text = "Indicare, per ogni tipo di stampa, il report che verrà utilizzato al posto di quel" +
    "lo prefedefinito di ogni filiale.";
            this.layoutControlItemReports.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemReports.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemReports.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReports.TextToControlDistance = 0;
            this.layoutControlItemReports.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControlDescrizione;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(697, 17);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 409);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(516, 27);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemSalva
            // 
            this.layoutControlItemSalva.Control = this.simpleButtonSalva;
            this.layoutControlItemSalva.CustomizationFormText = "layoutControlItemSalva";
            this.layoutControlItemSalva.Location = new System.Drawing.Point(516, 409);
            this.layoutControlItemSalva.Name = "layoutControlItemSalva";
            this.layoutControlItemSalva.Size = new System.Drawing.Size(102, 27);
            this.layoutControlItemSalva.Text = "layoutControlItemSalva";
            this.layoutControlItemSalva.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSalva.TextToControlDistance = 0;
            this.layoutControlItemSalva.TextVisible = false;
            // 
            // layoutControlItemChiudi
            // 
            this.layoutControlItemChiudi.Control = this.simpleButtonChiudi;
            this.layoutControlItemChiudi.CustomizationFormText = "layoutControlItemChiudi";
            this.layoutControlItemChiudi.Location = new System.Drawing.Point(618, 409);
            this.layoutControlItemChiudi.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItemChiudi.MinSize = new System.Drawing.Size(51, 26);
            this.layoutControlItemChiudi.Name = "layoutControlItemChiudi";
            this.layoutControlItemChiudi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChiudi.Size = new System.Drawing.Size(103, 27);
            this.layoutControlItemChiudi.Text = "layoutControlItemChiudi";
            this.layoutControlItemChiudi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChiudi.TextToControlDistance = 0;
            this.layoutControlItemChiudi.TextVisible = false;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.SelectedPath = "C:\\ProgramData\\Lorbemex spa";
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // FormOpzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 456);
            this.Controls.Add(this.layoutControl);
            this.MinimumSize = new System.Drawing.Size(749, 353);
            this.Name = "FormOpzioni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni";
            this.Load += new System.EventHandler(this.FormOpzioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditDigitalizzato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlServiceType)).EndInit();
            this.popupContainerControlServiceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedDeleteLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedDeleteCPX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedPDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStorageModality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditRitardo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTentativi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludedPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURLPostel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerSiteId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditActivationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditServiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTransferModality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHostFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rglViewReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFirmaDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlSito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrlCCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordCCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNomeUtenteCCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametriConnessione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupConnectionParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPostel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostFTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserFTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordFTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferModality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActivationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIdSede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlPostel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNomeUtenteCCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlCct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPasswordCCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUrlSito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRitardo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStorageModality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedDeleteCPX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcludedLogDeletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDefaultReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSalva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChiudi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSalva;
        private DevExpress.XtraEditors.TextEdit textEditCustomerId;
        private DevExpress.XtraEditors.TextEdit textEditPasswordFTP;
        private DevExpress.XtraEditors.TextEdit textEditUserFTP;
        private DevExpress.XtraEditors.TextEdit textEditHostFTP;
        private DevExpress.XtraEditors.RadioGroup radioGroupTransferModality;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlServiceType;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlServiceType;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditServiceType;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConnetti;
        private DevExpress.XtraEditors.CheckEdit checkEditExcludedPA;
        private DevExpress.XtraEditors.DateEdit dateEditActivationDate;
        private DevExpress.XtraEditors.ButtonEdit buttonEditPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.TextEdit textEditPasswordCCT;
        private DevExpress.XtraEditors.TextEdit textEditNomeUtenteCCT;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConnettiCCT;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametriConnessione;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupConnectionParameters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPostel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHostFTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserFTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPasswordFTP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferModality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnetti;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemActivationDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCCT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNomeUtenteCCT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPasswordCCT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcludedPA;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChiudi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSalva;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDefaultReports;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReports;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReports;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDefaultReportId;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gleReports;
        private DevExpress.XtraGrid.Views.Grid.GridView rglViewReports;
        private DevExpress.XtraEditors.TextEdit textEditCustomerSiteId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIdSede;
        private DevExpress.XtraEditors.CalcEdit calcEditTentativi;
        private DevExpress.XtraEditors.CalcEdit calcEditRitardo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRitardo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTentativi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNTentativi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colDigitalizzato;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditDigitalizzato;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFirma;
        private DevExpress.XtraEditors.TextEdit textEditUrlCCT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlCct;
        private DevExpress.XtraEditors.RadioGroup radioGroupStorageModality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStorageModality;
        private DevExpress.XtraEditors.TextEdit textEditUrlSito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlSito;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.TextEdit textEditURLPostel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUrlPostel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditReadOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colGruppo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFirmaDisable;
        private DevExpress.XtraEditors.LabelControl labelControlDescrizione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEditExcludedPDF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcludedPDF;
        private DevExpress.XtraEditors.CheckEdit checkEditExcludedDeleteLog;
        private DevExpress.XtraEditors.CheckEdit checkEditExcludedDeleteCPX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcludedDeleteCPX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcludedLogDeletion;
    }
}
