namespace SeltaRen.View
{
    partial class AcquisisciDocumentiView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditPersonalizzato = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonTrova = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSceltaPeriodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAcquisisci = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDocumenti = new DevExpress.XtraGrid.GridControl();
            this.dorriNexDbContextBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewDocumenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this._SezionaleLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.sezionaleBindingSource = new System.Windows.Forms.BindingSource();
            this.gridColumnDataDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNettoAPagare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDocumenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcquisisci = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAnnulla = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupFiltriDocumenti = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItemSceltaPeriodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTipoDocumento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTrova = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPersonalizzato.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPersonalizzato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSceltaPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dorriNexDbContextBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcquisisci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnnulla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriDocumenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSceltaPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.dateEditPersonalizzato);
            this.layoutControlMain.Controls.Add(this.simpleButtonTrova);
            this.layoutControlMain.Controls.Add(this.comboBoxEditTipoDocumento);
            this.layoutControlMain.Controls.Add(this.comboBoxEditSceltaPeriodo);
            this.layoutControlMain.Controls.Add(this.simpleButtonAnnulla);
            this.layoutControlMain.Controls.Add(this.simpleButtonAcquisisci);
            this.layoutControlMain.Controls.Add(this.gridControlDocumenti);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(887, 312, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(814, 548);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // dateEditPersonalizzato
            // 
            this.dateEditPersonalizzato.EditValue = null;
            this.dateEditPersonalizzato.Enabled = false;
            this.dateEditPersonalizzato.Location = new System.Drawing.Point(294, 89);
            this.dateEditPersonalizzato.Name = "dateEditPersonalizzato";
            this.dateEditPersonalizzato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPersonalizzato.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPersonalizzato.Properties.NullDate = "01/01/0001";
            this.dateEditPersonalizzato.Properties.NullText = " ";
            this.dateEditPersonalizzato.Size = new System.Drawing.Size(100, 20);
            this.dateEditPersonalizzato.StyleController = this.layoutControlMain;
            this.dateEditPersonalizzato.TabIndex = 19;
            // 
            // simpleButtonTrova
            // 
            this.simpleButtonTrova.Location = new System.Drawing.Point(671, 113);
            this.simpleButtonTrova.Name = "simpleButtonTrova";
            this.simpleButtonTrova.Size = new System.Drawing.Size(119, 22);
            this.simpleButtonTrova.StyleController = this.layoutControlMain;
            this.simpleButtonTrova.TabIndex = 18;
            this.simpleButtonTrova.Text = "Trova";
            // 
            // comboBoxEditTipoDocumento
            // 
            this.comboBoxEditTipoDocumento.Location = new System.Drawing.Point(408, 89);
            this.comboBoxEditTipoDocumento.Name = "comboBoxEditTipoDocumento";
            this.comboBoxEditTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipoDocumento.Properties.Items.AddRange(new object[] {
            "Fattura accompagnatoria",
            "Fattura differita",
            "Fattura fiscale",
            "Fattura immediata",
            "Nota di credito",
            "Fattura di acconto"});
            this.comboBoxEditTipoDocumento.Properties.NullText = "(Tipo selezionato)";
            this.comboBoxEditTipoDocumento.Properties.NullValuePrompt = "(Tipo selezionato)";
            this.comboBoxEditTipoDocumento.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboBoxEditTipoDocumento.Size = new System.Drawing.Size(382, 20);
            this.comboBoxEditTipoDocumento.StyleController = this.layoutControlMain;
            this.comboBoxEditTipoDocumento.TabIndex = 17;
            // 
            // comboBoxEditSceltaPeriodo
            // 
            this.comboBoxEditSceltaPeriodo.Location = new System.Drawing.Point(24, 89);
            this.comboBoxEditSceltaPeriodo.Name = "comboBoxEditSceltaPeriodo";
            this.comboBoxEditSceltaPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSceltaPeriodo.Properties.Items.AddRange(new object[] {
            "Anno corrente",
            "Trimestre corrente",
            "Mese corrente",
            "Settimana corrente",
            "Oggi",
            "Personalizzato",
            "Tutti i periodi"});
            this.comboBoxEditSceltaPeriodo.Properties.NullText = "(Periodo selezionato)";
            this.comboBoxEditSceltaPeriodo.Properties.NullValuePrompt = "(Periodo selezionato)";
            this.comboBoxEditSceltaPeriodo.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboBoxEditSceltaPeriodo.Properties.ShowNullValuePromptWhenFocused = true;
            this.comboBoxEditSceltaPeriodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSceltaPeriodo.Size = new System.Drawing.Size(266, 20);
            this.comboBoxEditSceltaPeriodo.StyleController = this.layoutControlMain;
            this.comboBoxEditSceltaPeriodo.TabIndex = 16;
            this.comboBoxEditSceltaPeriodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSceltaPeriodo_SelectedIndexChanged);
            // 
            // simpleButtonAnnulla
            // 
            this.simpleButtonAnnulla.Location = new System.Drawing.Point(680, 514);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Size = new System.Drawing.Size(122, 22);
            this.simpleButtonAnnulla.StyleController = this.layoutControlMain;
            this.simpleButtonAnnulla.TabIndex = 15;
            this.simpleButtonAnnulla.Text = "&Annulla";
            // 
            // simpleButtonAcquisisci
            // 
            this.simpleButtonAcquisisci.Location = new System.Drawing.Point(554, 514);
            this.simpleButtonAcquisisci.Name = "simpleButtonAcquisisci";
            this.simpleButtonAcquisisci.Size = new System.Drawing.Size(122, 22);
            this.simpleButtonAcquisisci.StyleController = this.layoutControlMain;
            this.simpleButtonAcquisisci.TabIndex = 14;
            this.simpleButtonAcquisisci.Text = "A&cquisisci";
            // 
            // gridControlDocumenti
            // 
            this.gridControlDocumenti.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDocumenti.DataSource = this.dorriNexDbContextBindingSource;
            this.gridControlDocumenti.Location = new System.Drawing.Point(12, 166);
            this.gridControlDocumenti.MainView = this.gridViewDocumenti;
            this.gridControlDocumenti.Name = "gridControlDocumenti";
            this.gridControlDocumenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._SezionaleLookUp});
            this.gridControlDocumenti.Size = new System.Drawing.Size(790, 344);
            this.gridControlDocumenti.TabIndex = 10;
            this.gridControlDocumenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocumenti});
            // 
            // dorriNexDbContextBindingSource
            // 
            this.dorriNexDbContextBindingSource.DataSource = typeof(Lorbemex.OBRAZO.DorriNex.Data.Oggetto);
            // 
            // gridViewDocumenti
            // 
            this.gridViewDocumenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTipoDocumento,
            this.gridColumnSezionale,
            this.gridColumnDataDocumento,
            this.gridColumnNumeroDocumento,
            this.gridColumnCliente,
            this.gridColumnNettoAPagare,
            this.gridColumnTipoPagamento,
            this.colIDOggetto});
            this.gridViewDocumenti.GridControl = this.gridControlDocumenti;
            this.gridViewDocumenti.Name = "gridViewDocumenti";
            this.gridViewDocumenti.OptionsBehavior.Editable = false;
            this.gridViewDocumenti.OptionsCustomization.AllowGroup = false;
            this.gridViewDocumenti.OptionsSelection.MultiSelect = true;
            this.gridViewDocumenti.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewDocumenti.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDocumenti.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDocumenti.OptionsView.ShowGroupPanel = false;
            // 
            // colIDOggetto
            // 
            this.colIDOggetto.Caption = "IDOggetto";
            this.colIDOggetto.FieldName = "IDOggetto";
            this.colIDOggetto.Name = "colIDOggetto";
            // 
            // gridColumnTipoDocumento
            // 
            this.gridColumnTipoDocumento.Caption = "Tipo";
            this.gridColumnTipoDocumento.FieldName = "Nome";
            this.gridColumnTipoDocumento.Name = "gridColumnTipoDocumento";
            this.gridColumnTipoDocumento.Visible = true;
            this.gridColumnTipoDocumento.VisibleIndex = 1;
            // 
            // gridColumnSezionale
            // 
            this.gridColumnSezionale.Caption = "Sezionale";
            this.gridColumnSezionale.ColumnEdit = this._SezionaleLookUp;
            this.gridColumnSezionale.FieldName = "IDSezionale";
            this.gridColumnSezionale.Name = "gridColumnSezionale";
            this.gridColumnSezionale.Visible = true;
            this.gridColumnSezionale.VisibleIndex = 2;
            // 
            // _SezionaleLookUp
            // 
            this._SezionaleLookUp.AutoHeight = false;
            this._SezionaleLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._SezionaleLookUp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Azienda", "Azienda", 48, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Prefisso", "Prefisso", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sezionale", "Sezionale", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this._SezionaleLookUp.DataSource = this.sezionaleBindingSource;
            this._SezionaleLookUp.DisplayMember = "Sezionale";
            this._SezionaleLookUp.Name = "_SezionaleLookUp";
            this._SezionaleLookUp.ValueMember = "ID";
            // 
            // sezionaleBindingSource
            // 
            this.sezionaleBindingSource.DataSource = typeof(Lorbemex.OBRAZO.DorriNex.Data.HUB_SezionaleVendite);
            // 
            // gridColumnDataDocumento
            // 
            this.gridColumnDataDocumento.Caption = "Data";
            this.gridColumnDataDocumento.DisplayFormat.FormatString = "d";
            this.gridColumnDataDocumento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDataDocumento.FieldName = "Dati.DocData";
            this.gridColumnDataDocumento.Name = "gridColumnDataDocumento";
            this.gridColumnDataDocumento.Visible = true;
            this.gridColumnDataDocumento.VisibleIndex = 3;
            // 
            // gridColumnNumeroDocumento
            // 
            this.gridColumnNumeroDocumento.Caption = "Numero";
            this.gridColumnNumeroDocumento.FieldName = "Dati.DocNumero";
            this.gridColumnNumeroDocumento.Name = "gridColumnNumeroDocumento";
            this.gridColumnNumeroDocumento.Visible = true;
            this.gridColumnNumeroDocumento.VisibleIndex = 4;
            // 
            // gridColumnCliente
            // 
            this.gridColumnCliente.Caption = "Cliente";
            this.gridColumnCliente.FieldName = "Dati.RagioneSociale";
            this.gridColumnCliente.Name = "gridColumnCliente";
            this.gridColumnCliente.Visible = true;
            this.gridColumnCliente.VisibleIndex = 5;
            // 
            // gridColumnNettoAPagare
            // 
            this.gridColumnNettoAPagare.Caption = "Netto a pagare";
            this.gridColumnNettoAPagare.DisplayFormat.FormatString = "c2";
            this.gridColumnNettoAPagare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNettoAPagare.FieldName = "Dati.Tot_netto_a_pagare_naz";
            this.gridColumnNettoAPagare.Name = "gridColumnNettoAPagare";
            this.gridColumnNettoAPagare.Visible = true;
            this.gridColumnNettoAPagare.VisibleIndex = 6;
            // 
            // gridColumnTipoPagamento
            // 
            this.gridColumnTipoPagamento.Caption = "Pagamento";
            this.gridColumnTipoPagamento.FieldName = "Dati.Pagamento";
            this.gridColumnTipoPagamento.Name = "gridColumnTipoPagamento";
            this.gridColumnTipoPagamento.Visible = true;
            this.gridColumnTipoPagamento.VisibleIndex = 7;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocumenti,
            this.layoutControlItemAcquisisci,
            this.layoutControlItemAnnulla,
            this.emptySpaceItem4,
            this.layoutControlGroupFiltriDocumenti,
            this.emptySpaceItem5});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(814, 548);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemDocumenti
            // 
            this.layoutControlItemDocumenti.Control = this.gridControlDocumenti;
            this.layoutControlItemDocumenti.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemDocumenti.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItemDocumenti.Name = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.Size = new System.Drawing.Size(794, 348);
            this.layoutControlItemDocumenti.Text = "layoutControlItemDocumenti";
            this.layoutControlItemDocumenti.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocumenti.TextToControlDistance = 0;
            this.layoutControlItemDocumenti.TextVisible = false;
            // 
            // layoutControlItemAcquisisci
            // 
            this.layoutControlItemAcquisisci.Control = this.simpleButtonAcquisisci;
            this.layoutControlItemAcquisisci.CustomizationFormText = "layoutControlItemAcquisisci";
            this.layoutControlItemAcquisisci.Location = new System.Drawing.Point(542, 502);
            this.layoutControlItemAcquisisci.MaxSize = new System.Drawing.Size(126, 26);
            this.layoutControlItemAcquisisci.MinSize = new System.Drawing.Size(126, 26);
            this.layoutControlItemAcquisisci.Name = "layoutControlItemAcquisisci";
            this.layoutControlItemAcquisisci.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItemAcquisisci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAcquisisci.Text = "layoutControlItemAcquisisci";
            this.layoutControlItemAcquisisci.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAcquisisci.TextToControlDistance = 0;
            this.layoutControlItemAcquisisci.TextVisible = false;
            // 
            // layoutControlItemAnnulla
            // 
            this.layoutControlItemAnnulla.Control = this.simpleButtonAnnulla;
            this.layoutControlItemAnnulla.CustomizationFormText = "layoutControlItemAnnulla";
            this.layoutControlItemAnnulla.Location = new System.Drawing.Point(668, 502);
            this.layoutControlItemAnnulla.MaxSize = new System.Drawing.Size(126, 26);
            this.layoutControlItemAnnulla.MinSize = new System.Drawing.Size(126, 26);
            this.layoutControlItemAnnulla.Name = "layoutControlItemAnnulla";
            this.layoutControlItemAnnulla.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItemAnnulla.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnnulla.Text = "layoutControlItemAnnulla";
            this.layoutControlItemAnnulla.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnnulla.TextToControlDistance = 0;
            this.layoutControlItemAnnulla.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 502);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(542, 26);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupFiltriDocumenti
            // 
            this.layoutControlGroupFiltriDocumenti.CustomizationFormText = "layoutControlGroupFiltriDocumenti";
            this.layoutControlGroupFiltriDocumenti.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.layoutControlItemSceltaPeriodo,
            this.layoutControlItemTipoDocumento,
            this.layoutControlItemTrova,
            this.emptySpaceItem3,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroupFiltriDocumenti.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFiltriDocumenti.Name = "layoutControlGroupFiltriDocumenti";
            this.layoutControlGroupFiltriDocumenti.Size = new System.Drawing.Size(794, 139);
            this.layoutControlGroupFiltriDocumenti.Text = "Filtri per la ricerca dei documenti";
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "Inserire le informazioni necessarie a reperire i documenti da inviare.";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 15);
            this.simpleLabelItem1.Size = new System.Drawing.Size(770, 30);
            this.simpleLabelItem1.Text = "Inserire le informazioni necessarie a reperire i documenti da inviare.";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItemSceltaPeriodo
            // 
            this.layoutControlItemSceltaPeriodo.Control = this.comboBoxEditSceltaPeriodo;
            this.layoutControlItemSceltaPeriodo.CustomizationFormText = "layoutControlItemSceltaPeriodo";
            this.layoutControlItemSceltaPeriodo.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemSceltaPeriodo.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItemSceltaPeriodo.Name = "layoutControlItemSceltaPeriodo";
            this.layoutControlItemSceltaPeriodo.Size = new System.Drawing.Size(270, 40);
            this.layoutControlItemSceltaPeriodo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSceltaPeriodo.Text = "Periodo";
            this.layoutControlItemSceltaPeriodo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSceltaPeriodo.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItemTipoDocumento
            // 
            this.layoutControlItemTipoDocumento.Control = this.comboBoxEditTipoDocumento;
            this.layoutControlItemTipoDocumento.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemTipoDocumento.Location = new System.Drawing.Point(384, 30);
            this.layoutControlItemTipoDocumento.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItemTipoDocumento.Name = "layoutControlItemTipoDocumento";
            this.layoutControlItemTipoDocumento.Size = new System.Drawing.Size(386, 40);
            this.layoutControlItemTipoDocumento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTipoDocumento.Text = "Tipo documento";
            this.layoutControlItemTipoDocumento.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTipoDocumento.TextSize = new System.Drawing.Size(323, 13);
            // 
            // layoutControlItemTrova
            // 
            this.layoutControlItemTrova.Control = this.simpleButtonTrova;
            this.layoutControlItemTrova.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemTrova.Location = new System.Drawing.Point(647, 70);
            this.layoutControlItemTrova.MaxSize = new System.Drawing.Size(123, 26);
            this.layoutControlItemTrova.MinSize = new System.Drawing.Size(123, 26);
            this.layoutControlItemTrova.Name = "layoutControlItemTrova";
            this.layoutControlItemTrova.Size = new System.Drawing.Size(123, 26);
            this.layoutControlItemTrova.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTrova.Text = "layoutControlItemTrova";
            this.layoutControlItemTrova.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTrova.TextToControlDistance = 0;
            this.layoutControlItemTrova.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 70);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(647, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateEditPersonalizzato;
            this.layoutControlItem1.CustomizationFormText = "  ";
            this.layoutControlItem1.Location = new System.Drawing.Point(270, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 40);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "  ";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(323, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(374, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 139);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(794, 15);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AcquisisciDocumentiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "AcquisisciDocumentiView";
            this.Size = new System.Drawing.Size(814, 548);
            this.Load += new System.EventHandler(this.AcquisisciDocumentiView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPersonalizzato.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPersonalizzato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSceltaPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dorriNexDbContextBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._SezionaleLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sezionaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcquisisci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnnulla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriDocumenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSceltaPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraGrid.GridControl gridControlDocumenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocumenti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumenti;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAcquisisci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAcquisisci;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnnulla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnnulla;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSceltaPeriodo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSceltaPeriodo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipoDocumento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTipoDocumento;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFiltriDocumenti;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTrova;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrova;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colIDOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNettoAPagare;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoPagamento;
        private System.Windows.Forms.BindingSource dorriNexDbContextBindingSource;
        private System.Windows.Forms.BindingSource sezionaleBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _SezionaleLookUp;
        private DevExpress.XtraEditors.DateEdit dateEditPersonalizzato;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;

        /// <summary>
        /// Combo per la scelta del periodo
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.ComboBoxEdit ComboSceltaPeriodo
        {
            get
            {
                return this.comboBoxEditSceltaPeriodo;
            }
        }

        /// <summary>
        /// DateEdit per la scelta del periodo
        /// </summary>
        public DevExpress.XtraEditors.DateEdit DatePersonalizzato
        {
            get
            {
                return this.dateEditPersonalizzato;
            }
        }


        /// <summary>
        /// Combo per la scelta del tipo di dcoumento
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.ComboBoxEdit ComboSceltaTipoDocumento
        {
            get
            {
                return this.comboBoxEditTipoDocumento;
            }
        }

        /// <summary>
        /// Controllo grid
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return this.gridControlDocumenti;
            }
        }

        /// <summary>
        /// Combo lookup contenente l'elenco dei sezionali
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SezionaleLookUp
        {
            get { return this._SezionaleLookUp; }
        }

    }
}
