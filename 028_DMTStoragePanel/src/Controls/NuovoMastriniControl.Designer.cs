namespace DMTStoragePanel.Controls
{
    partial class NuovoMastriniControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.storageSettingsDataMastriniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceAttivitaAzienda = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceFiliale = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceEsercizio = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceRamoCodice = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceContoCodice = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lookUpEditFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDispositivoFirma = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEditRamo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditConto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroupRamoConto = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlPrevista = new DevExpress.XtraEditors.LabelControl();
            this.controlGridValidazione = new DMTStoragePanel.Controls.ControlGridValidazione();
            this.ElaboraCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DalDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AlDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.checkEditFiltraContoGenerico = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFiltraContoCliente = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFiltraContoFornitore = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsideraSaldiPrecedenti = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConsideraTutteContropartite = new DevExpress.XtraEditors.CheckEdit();
            this.RiportareLaDataDiStampaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraProvvisoriCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraExtracontabiliCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaConticonSaldoAZeroCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SaltoPaginaPerOgniContoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditAttivitaAzienda = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditFiliale = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditEsercizio = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEditTra = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGenerali = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIDAttivitaAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDEsercizio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFiltriTipoConto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForContoGenerico = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContoCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContoFornitore = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConto2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRamo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRamoConto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPianifica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTra = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForElabora = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDataPrevista = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupStampa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForConsideraProvvisori = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRiportareLaDataDiStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaTutteLeControPartite = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsideraExtracontabili = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaConticonSaldoAZero = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSaltoPaginaPerOgniConto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupValidazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemValidazione = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataMastriniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRamoCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContoCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRamo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditConto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRamoConto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoGenerico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoFornitore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsideraSaldiPrecedenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsideraTutteContropartite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiportareLaDataDiStampaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraProvvisoriCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraExtracontabiliCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaConticonSaldoAZeroCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaltoPaginaPerOgniContoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEsercizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriTipoConto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoGenerico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoFornitore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRamo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRamoConto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraProvvisori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiportareLaDataDiStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraSaldPrecedentiAllaDataSelezionata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaTutteLeControPartite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraExtracontabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaConticonSaldoAZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaltoPaginaPerOgniConto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).BeginInit();
            this.SuspendLayout();
            // 
            // storageSettingsDataMastriniBindingSource
            // 
            this.storageSettingsDataMastriniBindingSource.DataSourceChanged += new System.EventHandler(this.storageSettingsBindingSource_DataSourceChanged);
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.AllowCustomizationMenu = false;
            this.dataLayoutControl.Controls.Add(this.lookUpEditFirma);
            this.dataLayoutControl.Controls.Add(this.searchLookUpEditRamo);
            this.dataLayoutControl.Controls.Add(this.searchLookUpEditConto);
            this.dataLayoutControl.Controls.Add(this.radioGroupRamoConto);
            this.dataLayoutControl.Controls.Add(this.labelControlPrevista);
            this.dataLayoutControl.Controls.Add(this.controlGridValidazione);
            this.dataLayoutControl.Controls.Add(this.ElaboraCheckEdit);
            this.dataLayoutControl.Controls.Add(this.DalDateEdit);
            this.dataLayoutControl.Controls.Add(this.AlDateEdit);
            this.dataLayoutControl.Controls.Add(this.checkEditFiltraContoGenerico);
            this.dataLayoutControl.Controls.Add(this.checkEditFiltraContoCliente);
            this.dataLayoutControl.Controls.Add(this.checkEditFiltraContoFornitore);
            this.dataLayoutControl.Controls.Add(this.checkEditConsideraSaldiPrecedenti);
            this.dataLayoutControl.Controls.Add(this.checkEditConsideraTutteContropartite);
            this.dataLayoutControl.Controls.Add(this.RiportareLaDataDiStampaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraProvvisoriCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraExtracontabiliCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaConticonSaldoAZeroCheckEdit);
            this.dataLayoutControl.Controls.Add(this.SaltoPaginaPerOgniContoCheckEdit);
            this.dataLayoutControl.Controls.Add(this.lookUpEditAttivitaAzienda);
            this.dataLayoutControl.Controls.Add(this.lookUpEditFiliale);
            this.dataLayoutControl.Controls.Add(this.lookUpEditEsercizio);
            this.dataLayoutControl.Controls.Add(this.comboBoxEditTra);
            this.dataLayoutControl.DataSource = this.storageSettingsDataMastriniBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2021, 574, 588, 582);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(650, 570);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // lookUpEditFirma
            // 
            this.lookUpEditFirma.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDDispositivoFirma", true));
            this.lookUpEditFirma.Location = new System.Drawing.Point(137, 89);
            this.lookUpEditFirma.Name = "lookUpEditFirma";
            this.lookUpEditFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroCarta", "Numero carta"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Firmatario", "Firmatario"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataFineValidita", "Scadenza", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lookUpEditFirma.Properties.DataSource = this.bindingSourceDispositivoFirma;
            this.lookUpEditFirma.Properties.DisplayMember = "Descrizione";
            this.lookUpEditFirma.Properties.NullText = "";
            this.lookUpEditFirma.Properties.ValueMember = "IDDispositivoFirma";
            this.lookUpEditFirma.Size = new System.Drawing.Size(480, 20);
            this.lookUpEditFirma.StyleController = this.dataLayoutControl;
            this.lookUpEditFirma.TabIndex = 34;
            // 
            // searchLookUpEditRamo
            // 
            this.searchLookUpEditRamo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDRamoDaStampare", true));
            this.searchLookUpEditRamo.EditValue = "";
            this.searchLookUpEditRamo.Location = new System.Drawing.Point(137, 271);
            this.searchLookUpEditRamo.Name = "searchLookUpEditRamo";
            this.searchLookUpEditRamo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditRamo.Properties.DataSource = this.bindingSourceRamoCodice;
            this.searchLookUpEditRamo.Properties.DisplayMember = "CodificaCompletaDescrzione";
            this.searchLookUpEditRamo.Properties.ValueMember = "IDRamo";
            this.searchLookUpEditRamo.Properties.View = this.searchLookUpEdit2View;
            this.searchLookUpEditRamo.Size = new System.Drawing.Size(480, 20);
            this.searchLookUpEditRamo.StyleController = this.dataLayoutControl;
            this.searchLookUpEditRamo.TabIndex = 33;
            this.searchLookUpEditRamo.EnabledChanged += new System.EventHandler(this.searchLookUpEditRamo_EnabledChanged);
            this.searchLookUpEditRamo.Validated += new System.EventHandler(this.searchLookUpEditRamo_Validated);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsFilter.AllowFilterEditor = false;
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ColumnAutoWidth = false;
            this.searchLookUpEdit2View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Codifica";
            this.gridColumn1.FieldName = "CodificaCompleta";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Descrizione";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 155;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ramo padre";
            this.gridColumn3.FieldName = "DescrizionePadre";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 155;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tipo conto";
            this.gridColumn4.FieldName = "TipoConto";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 80;
            // 
            // searchLookUpEditConto
            // 
            this.searchLookUpEditConto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDContoDaStampare", true));
            this.searchLookUpEditConto.EditValue = "";
            this.searchLookUpEditConto.Location = new System.Drawing.Point(137, 295);
            this.searchLookUpEditConto.Name = "searchLookUpEditConto";
            this.searchLookUpEditConto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditConto.Properties.DataSource = this.bindingSourceContoCodice;
            this.searchLookUpEditConto.Properties.DisplayMember = "CodificaCompletaDescrzione";
            this.searchLookUpEditConto.Properties.ValueMember = "IDConto";
            this.searchLookUpEditConto.Properties.View = this.gridView4;
            this.searchLookUpEditConto.Size = new System.Drawing.Size(480, 20);
            this.searchLookUpEditConto.StyleController = this.dataLayoutControl;
            this.searchLookUpEditConto.TabIndex = 32;
            this.searchLookUpEditConto.EnabledChanged += new System.EventHandler(this.searchLookUpEditConto_EnabledChanged);
            this.searchLookUpEditConto.Validated += new System.EventHandler(this.searchLookUpEditConto_Validated);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Codifica";
            this.gridColumn5.FieldName = "CodificaCompleta";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 63;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Descrizione";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ramo padre";
            this.gridColumn7.FieldName = "DescrizionePadre";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tipo conto";
            this.gridColumn8.FieldName = "TipoConto";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 85;
            // 
            // radioGroupRamoConto
            // 
            this.radioGroupRamoConto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "TipoCodice", true));
            this.radioGroupRamoConto.Location = new System.Drawing.Point(27, 271);
            this.radioGroupRamoConto.Name = "radioGroupRamoConto";
            this.radioGroupRamoConto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupRamoConto.Properties.Columns = 1;
            this.radioGroupRamoConto.Size = new System.Drawing.Size(106, 44);
            this.radioGroupRamoConto.StyleController = this.dataLayoutControl;
            this.radioGroupRamoConto.TabIndex = 31;
            this.radioGroupRamoConto.SelectedIndexChanged += new System.EventHandler(this.radioGroupRamoConto_SelectedIndexChanged);
            // 
            // labelControlPrevista
            // 
            this.labelControlPrevista.Location = new System.Drawing.Point(280, 68);
            this.labelControlPrevista.Name = "labelControlPrevista";
            this.labelControlPrevista.Size = new System.Drawing.Size(63, 13);
            this.labelControlPrevista.StyleController = this.dataLayoutControl;
            this.labelControlPrevista.TabIndex = 30;
            this.labelControlPrevista.Text = "labelControl1";
            // 
            // controlGridValidazione
            // 
            this.controlGridValidazione.Location = new System.Drawing.Point(27, 508);
            this.controlGridValidazione.Name = "controlGridValidazione";
            this.controlGridValidazione.Size = new System.Drawing.Size(590, 35);
            this.controlGridValidazione.TabIndex = 29;
            // 
            // ElaboraCheckEdit
            // 
            this.ElaboraCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "Elabora", true));
            this.ElaboraCheckEdit.Location = new System.Drawing.Point(27, 65);
            this.ElaboraCheckEdit.Name = "ElaboraCheckEdit";
            this.ElaboraCheckEdit.Properties.Caption = "Esegui attività tra";
            this.ElaboraCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.ElaboraCheckEdit.StyleController = this.dataLayoutControl;
            this.ElaboraCheckEdit.TabIndex = 4;
            this.ElaboraCheckEdit.CheckedChanged += new System.EventHandler(this.ElaboraCheckEdit_CheckedChanged);
            // 
            // DalDateEdit
            // 
            this.DalDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "Dal", true));
            this.DalDateEdit.EditValue = null;
            this.DalDateEdit.Location = new System.Drawing.Point(396, 204);
            this.DalDateEdit.Name = "DalDateEdit";
            this.DalDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DalDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DalDateEdit.Size = new System.Drawing.Size(96, 20);
            this.DalDateEdit.StyleController = this.dataLayoutControl;
            this.DalDateEdit.TabIndex = 8;
            this.DalDateEdit.EditValueChanged += new System.EventHandler(this.DateEdit_EditValueChanged);
            // 
            // AlDateEdit
            // 
            this.AlDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "Al", true));
            this.AlDateEdit.EditValue = null;
            this.AlDateEdit.Location = new System.Drawing.Point(521, 204);
            this.AlDateEdit.Name = "AlDateEdit";
            this.AlDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlDateEdit.Size = new System.Drawing.Size(96, 20);
            this.AlDateEdit.StyleController = this.dataLayoutControl;
            this.AlDateEdit.TabIndex = 9;
            this.AlDateEdit.EditValueChanged += new System.EventHandler(this.DateEdit_EditValueChanged);
            // 
            // checkEditFiltraContoGenerico
            // 
            this.checkEditFiltraContoGenerico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ContoGenerico", true));
            this.checkEditFiltraContoGenerico.Location = new System.Drawing.Point(137, 337);
            this.checkEditFiltraContoGenerico.Name = "checkEditFiltraContoGenerico";
            this.checkEditFiltraContoGenerico.Properties.Caption = "Conto generico";
            this.checkEditFiltraContoGenerico.Size = new System.Drawing.Size(96, 19);
            this.checkEditFiltraContoGenerico.StyleController = this.dataLayoutControl;
            this.checkEditFiltraContoGenerico.TabIndex = 14;
            // 
            // checkEditFiltraContoCliente
            // 
            this.checkEditFiltraContoCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ContoCliente", true));
            this.checkEditFiltraContoCliente.Location = new System.Drawing.Point(237, 337);
            this.checkEditFiltraContoCliente.Name = "checkEditFiltraContoCliente";
            this.checkEditFiltraContoCliente.Properties.Caption = "Conto Cliente";
            this.checkEditFiltraContoCliente.Size = new System.Drawing.Size(87, 19);
            this.checkEditFiltraContoCliente.StyleController = this.dataLayoutControl;
            this.checkEditFiltraContoCliente.TabIndex = 15;
            // 
            // checkEditFiltraContoFornitore
            // 
            this.checkEditFiltraContoFornitore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ContoFornitore", true));
            this.checkEditFiltraContoFornitore.Location = new System.Drawing.Point(328, 337);
            this.checkEditFiltraContoFornitore.Name = "checkEditFiltraContoFornitore";
            this.checkEditFiltraContoFornitore.Properties.Caption = "Conto fornitore";
            this.checkEditFiltraContoFornitore.Size = new System.Drawing.Size(289, 19);
            this.checkEditFiltraContoFornitore.StyleController = this.dataLayoutControl;
            this.checkEditFiltraContoFornitore.TabIndex = 16;
            // 
            // checkEditConsideraSaldiPrecedenti
            // 
            this.checkEditConsideraSaldiPrecedenti.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ConsideraSaldPrecedentiAllaDataSelezionata", true));
            this.checkEditConsideraSaldiPrecedenti.Location = new System.Drawing.Point(27, 403);
            this.checkEditConsideraSaldiPrecedenti.Name = "checkEditConsideraSaldiPrecedenti";
            this.checkEditConsideraSaldiPrecedenti.Properties.Caption = "Considera saldi precedenti alla data selezionata";
            this.checkEditConsideraSaldiPrecedenti.Size = new System.Drawing.Size(264, 19);
            this.checkEditConsideraSaldiPrecedenti.StyleController = this.dataLayoutControl;
            this.checkEditConsideraSaldiPrecedenti.TabIndex = 17;
            // 
            // checkEditConsideraTutteContropartite
            // 
            this.checkEditConsideraTutteContropartite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "StampaTutteLeControPartite", true));
            this.checkEditConsideraTutteContropartite.Location = new System.Drawing.Point(295, 403);
            this.checkEditConsideraTutteContropartite.Name = "checkEditConsideraTutteContropartite";
            this.checkEditConsideraTutteContropartite.Properties.Caption = "Stampa tutte le contropartite";
            this.checkEditConsideraTutteContropartite.Size = new System.Drawing.Size(165, 19);
            this.checkEditConsideraTutteContropartite.StyleController = this.dataLayoutControl;
            this.checkEditConsideraTutteContropartite.TabIndex = 18;
            // 
            // RiportareLaDataDiStampaCheckEdit
            // 
            this.RiportareLaDataDiStampaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "RiportareLaDataDiStampa", true));
            this.RiportareLaDataDiStampaCheckEdit.Location = new System.Drawing.Point(464, 403);
            this.RiportareLaDataDiStampaCheckEdit.Name = "RiportareLaDataDiStampaCheckEdit";
            this.RiportareLaDataDiStampaCheckEdit.Properties.Caption = "Riportare la data di stampa";
            this.RiportareLaDataDiStampaCheckEdit.Size = new System.Drawing.Size(153, 19);
            this.RiportareLaDataDiStampaCheckEdit.StyleController = this.dataLayoutControl;
            this.RiportareLaDataDiStampaCheckEdit.TabIndex = 19;
            // 
            // ConsideraProvvisoriCheckEdit
            // 
            this.ConsideraProvvisoriCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ConsideraProvvisori", true));
            this.ConsideraProvvisoriCheckEdit.Location = new System.Drawing.Point(27, 426);
            this.ConsideraProvvisoriCheckEdit.Name = "ConsideraProvvisoriCheckEdit";
            this.ConsideraProvvisoriCheckEdit.Properties.Caption = "Considera provvisori";
            this.ConsideraProvvisoriCheckEdit.Size = new System.Drawing.Size(122, 19);
            this.ConsideraProvvisoriCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraProvvisoriCheckEdit.TabIndex = 20;
            // 
            // ConsideraExtracontabiliCheckEdit
            // 
            this.ConsideraExtracontabiliCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "ConsideraExtracontabili", true));
            this.ConsideraExtracontabiliCheckEdit.Location = new System.Drawing.Point(153, 426);
            this.ConsideraExtracontabiliCheckEdit.Name = "ConsideraExtracontabiliCheckEdit";
            this.ConsideraExtracontabiliCheckEdit.Properties.Caption = "Considera extracontabili";
            this.ConsideraExtracontabiliCheckEdit.Size = new System.Drawing.Size(138, 19);
            this.ConsideraExtracontabiliCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraExtracontabiliCheckEdit.TabIndex = 21;
            // 
            // StampaConticonSaldoAZeroCheckEdit
            // 
            this.StampaConticonSaldoAZeroCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "StampaConticonSaldoAZero", true));
            this.StampaConticonSaldoAZeroCheckEdit.Location = new System.Drawing.Point(295, 426);
            this.StampaConticonSaldoAZeroCheckEdit.Name = "StampaConticonSaldoAZeroCheckEdit";
            this.StampaConticonSaldoAZeroCheckEdit.Properties.Caption = "Stampa conti con saldo a zero";
            this.StampaConticonSaldoAZeroCheckEdit.Size = new System.Drawing.Size(165, 19);
            this.StampaConticonSaldoAZeroCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaConticonSaldoAZeroCheckEdit.TabIndex = 22;
            // 
            // SaltoPaginaPerOgniContoCheckEdit
            // 
            this.SaltoPaginaPerOgniContoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "SaltoPaginaPerOgniConto", true));
            this.SaltoPaginaPerOgniContoCheckEdit.Location = new System.Drawing.Point(464, 426);
            this.SaltoPaginaPerOgniContoCheckEdit.Name = "SaltoPaginaPerOgniContoCheckEdit";
            this.SaltoPaginaPerOgniContoCheckEdit.Properties.Caption = "Salto pagina per ogni conto";
            this.SaltoPaginaPerOgniContoCheckEdit.Size = new System.Drawing.Size(153, 19);
            this.SaltoPaginaPerOgniContoCheckEdit.StyleController = this.dataLayoutControl;
            this.SaltoPaginaPerOgniContoCheckEdit.TabIndex = 23;
            // 
            // lookUpEditAttivitaAzienda
            // 
            this.lookUpEditAttivitaAzienda.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDAttivitaAzienda", true));
            this.lookUpEditAttivitaAzienda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditAttivitaAzienda.Location = new System.Drawing.Point(137, 156);
            this.lookUpEditAttivitaAzienda.Name = "lookUpEditAttivitaAzienda";
            this.lookUpEditAttivitaAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAttivitaAzienda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDAttivitaAzienda", "IDAttivitaAzienda", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAziendaDescrizione", "Attivita azienda")});
            this.lookUpEditAttivitaAzienda.Properties.DataSource = this.bindingSourceAttivitaAzienda;
            this.lookUpEditAttivitaAzienda.Properties.DisplayMember = "AttivitaAziendaDescrizione";
            this.lookUpEditAttivitaAzienda.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpEditAttivitaAzienda.Properties.NullText = "";
            this.lookUpEditAttivitaAzienda.Properties.ValueMember = "IDAttivitaAzienda";
            this.lookUpEditAttivitaAzienda.Size = new System.Drawing.Size(480, 20);
            this.lookUpEditAttivitaAzienda.StyleController = this.dataLayoutControl;
            this.lookUpEditAttivitaAzienda.TabIndex = 5;
            this.lookUpEditAttivitaAzienda.EditValueChanged += new System.EventHandler(this.lookUpEditAttivitaAzienda_EditValueChanged);
            // 
            // lookUpEditFiliale
            // 
            this.lookUpEditFiliale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDFiliale", true));
            this.lookUpEditFiliale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditFiliale.Location = new System.Drawing.Point(137, 180);
            this.lookUpEditFiliale.Name = "lookUpEditFiliale";
            this.lookUpEditFiliale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFiliale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDFiliale", "IDFiliale", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Filiale", "Filiale"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAzienda", " Attivita Azienda")});
            this.lookUpEditFiliale.Properties.DataSource = this.bindingSourceFiliale;
            this.lookUpEditFiliale.Properties.DisplayMember = "Filiale";
            this.lookUpEditFiliale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpEditFiliale.Properties.NullText = "";
            this.lookUpEditFiliale.Properties.ValueMember = "IDFiliale";
            this.lookUpEditFiliale.Size = new System.Drawing.Size(480, 20);
            this.lookUpEditFiliale.StyleController = this.dataLayoutControl;
            this.lookUpEditFiliale.TabIndex = 6;
            // 
            // lookUpEditEsercizio
            // 
            this.lookUpEditEsercizio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "IDEsercizio", true));
            this.lookUpEditEsercizio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditEsercizio.Location = new System.Drawing.Point(137, 204);
            this.lookUpEditEsercizio.Name = "lookUpEditEsercizio";
            this.lookUpEditEsercizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditEsercizio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDEsercizio", "IDEsercizio", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EsercizioDescrizione", "Esercizio")});
            this.lookUpEditEsercizio.Properties.DataSource = this.bindingSourceEsercizio;
            this.lookUpEditEsercizio.Properties.DisplayMember = "EsercizioDescrizione";
            this.lookUpEditEsercizio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpEditEsercizio.Properties.NullText = "";
            this.lookUpEditEsercizio.Properties.ValueMember = "IDEsercizio";
            this.lookUpEditEsercizio.Size = new System.Drawing.Size(230, 20);
            this.lookUpEditEsercizio.StyleController = this.dataLayoutControl;
            this.lookUpEditEsercizio.TabIndex = 7;
            this.lookUpEditEsercizio.EditValueChanged += new System.EventHandler(this.lookUpEditEsercizio_EditValueChanged);
            // 
            // comboBoxEditTra
            // 
            this.comboBoxEditTra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataMastriniBindingSource, "AvviaTra", true));
            this.comboBoxEditTra.Location = new System.Drawing.Point(137, 65);
            this.comboBoxEditTra.Name = "comboBoxEditTra";
            this.comboBoxEditTra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTra.Size = new System.Drawing.Size(126, 20);
            this.comboBoxEditTra.StyleController = this.dataLayoutControl;
            this.comboBoxEditTra.TabIndex = 28;
            this.comboBoxEditTra.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTra_SelectedIndexChanged);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(650, 570);
            this.layoutControlGroupRoot.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 12, 6, 6);
            this.layoutControlGroupRoot.Text = "Root";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGenerali,
            this.layoutControlGroupFiltriTipoConto,
            this.layoutControlGroupPianifica});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(618, 338);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroupGenerali
            // 
            this.layoutControlGroupGenerali.CustomizationFormText = "layoutControlGroupGenerali";
            this.layoutControlGroupGenerali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIDAttivitaAzienda,
            this.ItemForIDFiliale,
            this.ItemForIDEsercizio,
            this.ItemForDal,
            this.ItemForAl});
            this.layoutControlGroupGenerali.Location = new System.Drawing.Point(0, 91);
            this.layoutControlGroupGenerali.Name = "layoutControlGroupGenerali";
            this.layoutControlGroupGenerali.Size = new System.Drawing.Size(618, 115);
            this.layoutControlGroupGenerali.Text = "Parametri di selezione";
            // 
            // ItemForIDAttivitaAzienda
            // 
            this.ItemForIDAttivitaAzienda.Control = this.lookUpEditAttivitaAzienda;
            this.ItemForIDAttivitaAzienda.CustomizationFormText = "Attività";
            this.ItemForIDAttivitaAzienda.Location = new System.Drawing.Point(0, 0);
            this.ItemForIDAttivitaAzienda.Name = "ItemForIDAttivitaAzienda";
            this.ItemForIDAttivitaAzienda.Size = new System.Drawing.Size(594, 24);
            this.ItemForIDAttivitaAzienda.Text = "Attività";
            this.ItemForIDAttivitaAzienda.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDAttivitaAzienda.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForIDAttivitaAzienda.TextToControlDistance = 3;
            // 
            // ItemForIDFiliale
            // 
            this.ItemForIDFiliale.Control = this.lookUpEditFiliale;
            this.ItemForIDFiliale.CustomizationFormText = "Filiale";
            this.ItemForIDFiliale.Location = new System.Drawing.Point(0, 24);
            this.ItemForIDFiliale.Name = "ItemForIDFiliale";
            this.ItemForIDFiliale.Size = new System.Drawing.Size(594, 24);
            this.ItemForIDFiliale.Text = "Filiale";
            this.ItemForIDFiliale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDFiliale.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForIDFiliale.TextToControlDistance = 3;
            // 
            // ItemForIDEsercizio
            // 
            this.ItemForIDEsercizio.Control = this.lookUpEditEsercizio;
            this.ItemForIDEsercizio.CustomizationFormText = "Esercizio";
            this.ItemForIDEsercizio.Location = new System.Drawing.Point(0, 48);
            this.ItemForIDEsercizio.Name = "ItemForIDEsercizio";
            this.ItemForIDEsercizio.Size = new System.Drawing.Size(344, 24);
            this.ItemForIDEsercizio.Text = "Esercizio";
            this.ItemForIDEsercizio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDEsercizio.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForIDEsercizio.TextToControlDistance = 3;
            // 
            // ItemForDal
            // 
            this.ItemForDal.Control = this.DalDateEdit;
            this.ItemForDal.CustomizationFormText = "Dal";
            this.ItemForDal.Location = new System.Drawing.Point(344, 48);
            this.ItemForDal.MaxSize = new System.Drawing.Size(125, 24);
            this.ItemForDal.MinSize = new System.Drawing.Size(125, 24);
            this.ItemForDal.Name = "ItemForDal";
            this.ItemForDal.Size = new System.Drawing.Size(125, 24);
            this.ItemForDal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDal.Text = "Dal";
            this.ItemForDal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDal.TextSize = new System.Drawing.Size(20, 20);
            this.ItemForDal.TextToControlDistance = 5;
            // 
            // ItemForAl
            // 
            this.ItemForAl.Control = this.AlDateEdit;
            this.ItemForAl.CustomizationFormText = "Al";
            this.ItemForAl.Location = new System.Drawing.Point(469, 48);
            this.ItemForAl.MaxSize = new System.Drawing.Size(125, 24);
            this.ItemForAl.MinSize = new System.Drawing.Size(125, 24);
            this.ItemForAl.Name = "ItemForAl";
            this.ItemForAl.Size = new System.Drawing.Size(125, 24);
            this.ItemForAl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAl.Text = "Al";
            this.ItemForAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAl.TextSize = new System.Drawing.Size(20, 20);
            this.ItemForAl.TextToControlDistance = 5;
            // 
            // layoutControlGroupFiltriTipoConto
            // 
            this.layoutControlGroupFiltriTipoConto.CustomizationFormText = "Filtri per tipo conto";
            this.layoutControlGroupFiltriTipoConto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForContoGenerico,
            this.ItemForContoCliente,
            this.ItemForContoFornitore,
            this.layoutControlItemConto2,
            this.layoutControlItemRamo2,
            this.layoutControlItemRamoConto});
            this.layoutControlGroupFiltriTipoConto.Location = new System.Drawing.Point(0, 206);
            this.layoutControlGroupFiltriTipoConto.Name = "layoutControlGroupFiltriTipoConto";
            this.layoutControlGroupFiltriTipoConto.Size = new System.Drawing.Size(618, 132);
            this.layoutControlGroupFiltriTipoConto.Text = "Filtri per tipo conto";
            // 
            // ItemForContoGenerico
            // 
            this.ItemForContoGenerico.Control = this.checkEditFiltraContoGenerico;
            this.ItemForContoGenerico.CustomizationFormText = "Conto Generico";
            this.ItemForContoGenerico.Location = new System.Drawing.Point(0, 48);
            this.ItemForContoGenerico.Name = "ItemForContoGenerico";
            this.ItemForContoGenerico.Padding = new DevExpress.XtraLayout.Utils.Padding(112, 2, 20, 2);
            this.ItemForContoGenerico.Size = new System.Drawing.Size(210, 41);
            this.ItemForContoGenerico.Text = "Conto Generico";
            this.ItemForContoGenerico.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForContoGenerico.TextToControlDistance = 0;
            this.ItemForContoGenerico.TextVisible = false;
            // 
            // ItemForContoCliente
            // 
            this.ItemForContoCliente.Control = this.checkEditFiltraContoCliente;
            this.ItemForContoCliente.CustomizationFormText = "Conto Cliente";
            this.ItemForContoCliente.Location = new System.Drawing.Point(210, 48);
            this.ItemForContoCliente.Name = "ItemForContoCliente";
            this.ItemForContoCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.ItemForContoCliente.Size = new System.Drawing.Size(91, 41);
            this.ItemForContoCliente.Text = "Conto cliente";
            this.ItemForContoCliente.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForContoCliente.TextToControlDistance = 0;
            this.ItemForContoCliente.TextVisible = false;
            // 
            // ItemForContoFornitore
            // 
            this.ItemForContoFornitore.Control = this.checkEditFiltraContoFornitore;
            this.ItemForContoFornitore.CustomizationFormText = "Conto Fornitore";
            this.ItemForContoFornitore.Location = new System.Drawing.Point(301, 48);
            this.ItemForContoFornitore.Name = "ItemForContoFornitore";
            this.ItemForContoFornitore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.ItemForContoFornitore.Size = new System.Drawing.Size(293, 41);
            this.ItemForContoFornitore.Text = "Conto Fornitore";
            this.ItemForContoFornitore.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForContoFornitore.TextToControlDistance = 0;
            this.ItemForContoFornitore.TextVisible = false;
            // 
            // layoutControlItemConto2
            // 
            this.layoutControlItemConto2.Control = this.searchLookUpEditConto;
            this.layoutControlItemConto2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemConto2.Location = new System.Drawing.Point(110, 24);
            this.layoutControlItemConto2.Name = "layoutControlItemConto2";
            this.layoutControlItemConto2.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItemConto2.Text = "Conto";
            this.layoutControlItemConto2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemConto2.TextToControlDistance = 0;
            this.layoutControlItemConto2.TextVisible = false;
            // 
            // layoutControlItemRamo2
            // 
            this.layoutControlItemRamo2.Control = this.searchLookUpEditRamo;
            this.layoutControlItemRamo2.CustomizationFormText = "Ramo";
            this.layoutControlItemRamo2.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItemRamo2.Name = "layoutControlItemRamo2";
            this.layoutControlItemRamo2.Size = new System.Drawing.Size(484, 24);
            this.layoutControlItemRamo2.Text = "Ramo";
            this.layoutControlItemRamo2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRamo2.TextToControlDistance = 0;
            this.layoutControlItemRamo2.TextVisible = false;
            // 
            // layoutControlItemRamoConto
            // 
            this.layoutControlItemRamoConto.Control = this.radioGroupRamoConto;
            this.layoutControlItemRamoConto.CustomizationFormText = "layoutControlItemRamoConto";
            this.layoutControlItemRamoConto.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRamoConto.MaxSize = new System.Drawing.Size(110, 0);
            this.layoutControlItemRamoConto.MinSize = new System.Drawing.Size(110, 42);
            this.layoutControlItemRamoConto.Name = "layoutControlItemRamoConto";
            this.layoutControlItemRamoConto.Size = new System.Drawing.Size(110, 48);
            this.layoutControlItemRamoConto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRamoConto.Text = "layoutControlItemRamoConto";
            this.layoutControlItemRamoConto.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRamoConto.TextToControlDistance = 0;
            this.layoutControlItemRamoConto.TextVisible = false;
            // 
            // layoutControlGroupPianifica
            // 
            this.layoutControlGroupPianifica.CustomizationFormText = "Pianificazione";
            this.layoutControlGroupPianifica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTra,
            this.ItemForElabora,
            this.emptySpaceItem1,
            this.layoutControlItemDataPrevista,
            this.layoutControlItemFirma});
            this.layoutControlGroupPianifica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianifica.Name = "layoutControlGroupPianifica";
            this.layoutControlGroupPianifica.Size = new System.Drawing.Size(618, 91);
            this.layoutControlGroupPianifica.Text = "Pianificazione";
            // 
            // layoutControlItemTra
            // 
            this.layoutControlItemTra.Control = this.comboBoxEditTra;
            this.layoutControlItemTra.CustomizationFormText = "Avvia attività tra";
            this.layoutControlItemTra.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItemTra.MaxSize = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.MinSize = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.Name = "layoutControlItemTra";
            this.layoutControlItemTra.Size = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTra.Text = "Avvia attività tra";
            this.layoutControlItemTra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTra.TextToControlDistance = 0;
            this.layoutControlItemTra.TextVisible = false;
            // 
            // ItemForElabora
            // 
            this.ItemForElabora.Control = this.ElaboraCheckEdit;
            this.ItemForElabora.CustomizationFormText = "Elabora";
            this.ItemForElabora.Location = new System.Drawing.Point(0, 0);
            this.ItemForElabora.MaxSize = new System.Drawing.Size(110, 23);
            this.ItemForElabora.MinSize = new System.Drawing.Size(110, 23);
            this.ItemForElabora.Name = "ItemForElabora";
            this.ItemForElabora.Size = new System.Drawing.Size(110, 24);
            this.ItemForElabora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForElabora.Text = "Elabora";
            this.ItemForElabora.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForElabora.TextToControlDistance = 0;
            this.ItemForElabora.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(320, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(274, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDataPrevista
            // 
            this.layoutControlItemDataPrevista.Control = this.labelControlPrevista;
            this.layoutControlItemDataPrevista.CustomizationFormText = "layoutControlItemDataPrevista";
            this.layoutControlItemDataPrevista.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItemDataPrevista.Name = "layoutControlItemDataPrevista";
            this.layoutControlItemDataPrevista.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 5, 2);
            this.layoutControlItemDataPrevista.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItemDataPrevista.Text = "layoutControlItemDataPrevista";
            this.layoutControlItemDataPrevista.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDataPrevista.TextToControlDistance = 0;
            this.layoutControlItemDataPrevista.TextVisible = false;
            // 
            // layoutControlItemFirma
            // 
            this.layoutControlItemFirma.Control = this.lookUpEditFirma;
            this.layoutControlItemFirma.CustomizationFormText = "Dispositivo di firma";
            this.layoutControlItemFirma.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFirma.Name = "layoutControlItemFirma";
            this.layoutControlItemFirma.Size = new System.Drawing.Size(594, 24);
            this.layoutControlItemFirma.Text = "Dispositivo di firma";
            this.layoutControlItemFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFirma.TextSize = new System.Drawing.Size(107, 20);
            this.layoutControlItemFirma.TextToControlDistance = 3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup1";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupStampa,
            this.layoutControlGroupValidazione});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 338);
            this.layoutControlGroup3.Name = "autoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(618, 187);
            this.layoutControlGroup3.Text = "autoGeneratedGroup1";
            // 
            // layoutControlGroupStampa
            // 
            this.layoutControlGroupStampa.CustomizationFormText = "Opzioni stampa";
            this.layoutControlGroupStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForConsideraProvvisori,
            this.ItemForRiportareLaDataDiStampa,
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata,
            this.ItemForStampaTutteLeControPartite,
            this.ItemForConsideraExtracontabili,
            this.ItemForStampaConticonSaldoAZero,
            this.ItemForSaltoPaginaPerOgniConto});
            this.layoutControlGroupStampa.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupStampa.Name = "layoutControlGroupStampa";
            this.layoutControlGroupStampa.Size = new System.Drawing.Size(618, 89);
            this.layoutControlGroupStampa.Text = "Opzioni stampa";
            // 
            // ItemForConsideraProvvisori
            // 
            this.ItemForConsideraProvvisori.Control = this.ConsideraProvvisoriCheckEdit;
            this.ItemForConsideraProvvisori.CustomizationFormText = "Considera Provvisori";
            this.ItemForConsideraProvvisori.Location = new System.Drawing.Point(0, 23);
            this.ItemForConsideraProvvisori.Name = "ItemForConsideraProvvisori";
            this.ItemForConsideraProvvisori.Size = new System.Drawing.Size(126, 23);
            this.ItemForConsideraProvvisori.Text = "Considera Provvisori";
            this.ItemForConsideraProvvisori.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraProvvisori.TextToControlDistance = 0;
            this.ItemForConsideraProvvisori.TextVisible = false;
            // 
            // ItemForRiportareLaDataDiStampa
            // 
            this.ItemForRiportareLaDataDiStampa.Control = this.RiportareLaDataDiStampaCheckEdit;
            this.ItemForRiportareLaDataDiStampa.CustomizationFormText = "Riportare La Data Di Stampa";
            this.ItemForRiportareLaDataDiStampa.Location = new System.Drawing.Point(437, 0);
            this.ItemForRiportareLaDataDiStampa.Name = "ItemForRiportareLaDataDiStampa";
            this.ItemForRiportareLaDataDiStampa.Size = new System.Drawing.Size(157, 23);
            this.ItemForRiportareLaDataDiStampa.Text = "Riportare La Data Di Stampa";
            this.ItemForRiportareLaDataDiStampa.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRiportareLaDataDiStampa.TextToControlDistance = 0;
            this.ItemForRiportareLaDataDiStampa.TextVisible = false;
            // 
            // ItemForConsideraSaldPrecedentiAllaDataSelezionata
            // 
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.Control = this.checkEditConsideraSaldiPrecedenti;
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.CustomizationFormText = "Considera Sald Precedenti Alla Data Selezionata";
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.Location = new System.Drawing.Point(0, 0);
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.Name = "ItemForConsideraSaldPrecedentiAllaDataSelezionata";
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.Size = new System.Drawing.Size(268, 23);
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.Text = "Considera saldi precedenti alla data selezionata";
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.TextToControlDistance = 0;
            this.ItemForConsideraSaldPrecedentiAllaDataSelezionata.TextVisible = false;
            // 
            // ItemForStampaTutteLeControPartite
            // 
            this.ItemForStampaTutteLeControPartite.Control = this.checkEditConsideraTutteContropartite;
            this.ItemForStampaTutteLeControPartite.CustomizationFormText = "Stampa Tutte Le Contro Partite";
            this.ItemForStampaTutteLeControPartite.Location = new System.Drawing.Point(268, 0);
            this.ItemForStampaTutteLeControPartite.Name = "ItemForStampaTutteLeControPartite";
            this.ItemForStampaTutteLeControPartite.Size = new System.Drawing.Size(169, 23);
            this.ItemForStampaTutteLeControPartite.Text = "Stampa Tutte Le Contro Partite";
            this.ItemForStampaTutteLeControPartite.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaTutteLeControPartite.TextToControlDistance = 0;
            this.ItemForStampaTutteLeControPartite.TextVisible = false;
            // 
            // ItemForConsideraExtracontabili
            // 
            this.ItemForConsideraExtracontabili.Control = this.ConsideraExtracontabiliCheckEdit;
            this.ItemForConsideraExtracontabili.CustomizationFormText = "Considera Extracontabili";
            this.ItemForConsideraExtracontabili.Location = new System.Drawing.Point(126, 23);
            this.ItemForConsideraExtracontabili.Name = "ItemForConsideraExtracontabili";
            this.ItemForConsideraExtracontabili.Size = new System.Drawing.Size(142, 23);
            this.ItemForConsideraExtracontabili.Text = "Considera Extracontabili";
            this.ItemForConsideraExtracontabili.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraExtracontabili.TextToControlDistance = 0;
            this.ItemForConsideraExtracontabili.TextVisible = false;
            // 
            // ItemForStampaConticonSaldoAZero
            // 
            this.ItemForStampaConticonSaldoAZero.Control = this.StampaConticonSaldoAZeroCheckEdit;
            this.ItemForStampaConticonSaldoAZero.CustomizationFormText = "Stampa Conticon Saldo AZero";
            this.ItemForStampaConticonSaldoAZero.Location = new System.Drawing.Point(268, 23);
            this.ItemForStampaConticonSaldoAZero.Name = "ItemForStampaConticonSaldoAZero";
            this.ItemForStampaConticonSaldoAZero.Size = new System.Drawing.Size(169, 23);
            this.ItemForStampaConticonSaldoAZero.Text = "Stampa Conticon Saldo AZero";
            this.ItemForStampaConticonSaldoAZero.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaConticonSaldoAZero.TextToControlDistance = 0;
            this.ItemForStampaConticonSaldoAZero.TextVisible = false;
            // 
            // ItemForSaltoPaginaPerOgniConto
            // 
            this.ItemForSaltoPaginaPerOgniConto.Control = this.SaltoPaginaPerOgniContoCheckEdit;
            this.ItemForSaltoPaginaPerOgniConto.CustomizationFormText = "Salto Pagina Per Ogni Conto";
            this.ItemForSaltoPaginaPerOgniConto.Location = new System.Drawing.Point(437, 23);
            this.ItemForSaltoPaginaPerOgniConto.Name = "ItemForSaltoPaginaPerOgniConto";
            this.ItemForSaltoPaginaPerOgniConto.Size = new System.Drawing.Size(157, 23);
            this.ItemForSaltoPaginaPerOgniConto.Text = "Salto Pagina Per Ogni Conto";
            this.ItemForSaltoPaginaPerOgniConto.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSaltoPaginaPerOgniConto.TextToControlDistance = 0;
            this.ItemForSaltoPaginaPerOgniConto.TextVisible = false;
            // 
            // layoutControlGroupValidazione
            // 
            this.layoutControlGroupValidazione.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupValidazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemValidazione});
            this.layoutControlGroupValidazione.Location = new System.Drawing.Point(0, 89);
            this.layoutControlGroupValidazione.Name = "layoutControlGroupValidazione";
            this.layoutControlGroupValidazione.Size = new System.Drawing.Size(618, 98);
            this.layoutControlGroupValidazione.Text = "Esito validazione";
            // 
            // layoutControlItemValidazione
            // 
            this.layoutControlItemValidazione.Control = this.controlGridValidazione;
            this.layoutControlItemValidazione.CustomizationFormText = "Avvisi validazione";
            this.layoutControlItemValidazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemValidazione.Name = "layoutControlItemValidazione";
            this.layoutControlItemValidazione.Size = new System.Drawing.Size(594, 55);
            this.layoutControlItemValidazione.Text = "Avvisi validazione";
            this.layoutControlItemValidazione.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemValidazione.TextSize = new System.Drawing.Size(84, 13);
            // 
            // NuovoMastriniControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "NuovoMastriniControl";
            this.Size = new System.Drawing.Size(650, 570);

            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataMastriniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRamoCodice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContoCodice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRamo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditConto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRamoConto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoGenerico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltraContoFornitore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsideraSaldiPrecedenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConsideraTutteContropartite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiportareLaDataDiStampaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraProvvisoriCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraExtracontabiliCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaConticonSaldoAZeroCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaltoPaginaPerOgniContoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEsercizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriTipoConto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoGenerico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoFornitore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRamo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRamoConto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraProvvisori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiportareLaDataDiStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraSaldPrecedentiAllaDataSelezionata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaTutteLeControPartite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraExtracontabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaConticonSaldoAZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaltoPaginaPerOgniConto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.CheckEdit ElaboraCheckEdit;
        private System.Windows.Forms.BindingSource storageSettingsDataMastriniBindingSource;
        private DevExpress.XtraEditors.DateEdit DalDateEdit;
        private DevExpress.XtraEditors.DateEdit AlDateEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltraContoGenerico;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltraContoCliente;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltraContoFornitore;
        private DevExpress.XtraEditors.CheckEdit checkEditConsideraSaldiPrecedenti;
        private DevExpress.XtraEditors.CheckEdit checkEditConsideraTutteContropartite;
        private DevExpress.XtraEditors.CheckEdit RiportareLaDataDiStampaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraProvvisoriCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraExtracontabiliCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaConticonSaldoAZeroCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SaltoPaginaPerOgniContoCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForElabora;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDAttivitaAzienda;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDEsercizio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraSaldPrecedentiAllaDataSelezionata;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaTutteLeControPartite;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRiportareLaDataDiStampa;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraProvvisori;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraExtracontabili;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaConticonSaldoAZero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSaltoPaginaPerOgniConto;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGenerali;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFiltriTipoConto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStampa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAttivitaAzienda;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFiliale;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEsercizio;
        private System.Windows.Forms.BindingSource bindingSourceAttivitaAzienda;
        private System.Windows.Forms.BindingSource bindingSourceFiliale;
        private System.Windows.Forms.BindingSource bindingSourceEsercizio;
        private System.Windows.Forms.BindingSource bindingSourceRamoCodice;
        private System.Windows.Forms.BindingSource bindingSourceContoCodice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTra;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditTra;

        #region Validazioni

        private ControlGridValidazione controlGridValidazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValidazione;
        
        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianifica;

        private DevExpress.XtraEditors.LabelControl labelControlPrevista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataPrevista;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContoGenerico;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContoCliente;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContoFornitore;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditRamo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditConto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.RadioGroup radioGroupRamoConto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRamoConto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConto2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRamo2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValidazione;

        #region Validazione Firma

        private DevExpress.XtraEditors.LookUpEdit lookUpEditFirma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirma;
        private System.Windows.Forms.BindingSource bindingSourceDispositivoFirma;

        #endregion
    }
}
