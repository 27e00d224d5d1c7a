namespace DMTStoragePanel.Controls
{
    partial class NuovoDocumentiVenditaControl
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
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.checkEditIncludiArchiviati = new DevExpress.XtraEditors.CheckEdit();
            this.storageSettingsDataVenditeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlPrevista = new DevExpress.XtraEditors.LabelControl();
            this.controlGridValidazione = new DMTStoragePanel.Controls.ControlGridValidazione();
            this.comboBoxEditTra = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ElaboraCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataDocumentoDalDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataDocumentoAlDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditAttivitaAzienda = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceAttivitaAzienda = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditFiliale = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceFiliale = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditPeriodoIva = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourcePeriodoIva = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditSezionale = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceSezionaleVendite = new System.Windows.Forms.BindingSource(this.components);
            this.calcEditNumeroInizio = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditNumeroFine = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDispositivoFirma = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGenerali = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIDAttivitaAzienda = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRadioGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataDocumentoAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataDocumentoDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDPeriodoIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDSezionale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDaNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForANumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemIncludiArchiviati = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPianifica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTra = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForElabora = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemControlPrevista = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupValidazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemValidazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludiArchiviati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataVenditeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoDalDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoDalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoAlDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoAlDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPeriodoIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePeriodoIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionaleVendite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNumeroInizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNumeroFine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDocumentoAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDocumentoDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDPeriodoIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDaNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForANumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludiArchiviati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemControlPrevista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.AllowCustomizationMenu = false;
            this.dataLayoutControl.Controls.Add(this.checkEditIncludiArchiviati);
            this.dataLayoutControl.Controls.Add(this.radioGroup);
            this.dataLayoutControl.Controls.Add(this.labelControlPrevista);
            this.dataLayoutControl.Controls.Add(this.controlGridValidazione);
            this.dataLayoutControl.Controls.Add(this.comboBoxEditTra);
            this.dataLayoutControl.Controls.Add(this.ElaboraCheckEdit);
            this.dataLayoutControl.Controls.Add(this.DataDocumentoDalDateEdit);
            this.dataLayoutControl.Controls.Add(this.DataDocumentoAlDateEdit);
            this.dataLayoutControl.Controls.Add(this.lookUpEditAttivitaAzienda);
            this.dataLayoutControl.Controls.Add(this.lookUpEditFiliale);
            this.dataLayoutControl.Controls.Add(this.lookUpEditPeriodoIva);
            this.dataLayoutControl.Controls.Add(this.lookUpEditSezionale);
            this.dataLayoutControl.Controls.Add(this.calcEditNumeroInizio);
            this.dataLayoutControl.Controls.Add(this.calcEditNumeroFine);
            this.dataLayoutControl.Controls.Add(this.comboBoxEditFirma);
            this.dataLayoutControl.DataSource = this.storageSettingsDataVenditeBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2126, 467, 375, 481);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(650, 570);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // checkEditIncludiArchiviati
            // 
            this.checkEditIncludiArchiviati.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IncludiDocumentiArchiviati", true));
            this.checkEditIncludiArchiviati.Location = new System.Drawing.Point(389, 228);
            this.checkEditIncludiArchiviati.Name = "checkEditIncludiArchiviati";
            this.checkEditIncludiArchiviati.Properties.Caption = "Includi documenti già archiviati";
            this.checkEditIncludiArchiviati.Size = new System.Drawing.Size(228, 19);
            this.checkEditIncludiArchiviati.StyleController = this.dataLayoutControl;
            this.checkEditIncludiArchiviati.TabIndex = 26;
            // 
            // storageSettingsDataVenditeBindingSource
            // 
            this.storageSettingsDataVenditeBindingSource.DataSourceChanged += new System.EventHandler(this.storageSettingsBindingSource_DataSourceChanged);
            // 
            // radioGroup
            // 
            this.radioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "Intervallo", true));
            this.radioGroup.Location = new System.Drawing.Point(25, 202);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup.Properties.Columns = 1;
            this.radioGroup.Size = new System.Drawing.Size(130, 48);
            this.radioGroup.StyleController = this.dataLayoutControl;
            this.radioGroup.TabIndex = 24;
            this.radioGroup.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SelectedIndexChanged);
            // 
            // labelControlPrevista
            // 
            this.labelControlPrevista.Location = new System.Drawing.Point(300, 68);
            this.labelControlPrevista.Name = "labelControlPrevista";
            this.labelControlPrevista.Size = new System.Drawing.Size(63, 13);
            this.labelControlPrevista.StyleController = this.dataLayoutControl;
            this.labelControlPrevista.TabIndex = 23;
            this.labelControlPrevista.Text = "labelControl1";
            // 
            // controlGridValidazione
            // 
            this.controlGridValidazione.Location = new System.Drawing.Point(27, 295);
            this.controlGridValidazione.Name = "controlGridValidazione";
            this.controlGridValidazione.Size = new System.Drawing.Size(590, 248);
            this.controlGridValidazione.TabIndex = 19;
            // 
            // comboBoxEditTra
            // 
            this.comboBoxEditTra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "AvviaTra", true));
            this.comboBoxEditTra.Location = new System.Drawing.Point(160, 65);
            this.comboBoxEditTra.Name = "comboBoxEditTra";
            this.comboBoxEditTra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTra.Size = new System.Drawing.Size(123, 20);
            this.comboBoxEditTra.StyleController = this.dataLayoutControl;
            this.comboBoxEditTra.TabIndex = 18;
            this.comboBoxEditTra.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTra_SelectedIndexChanged);
            // 
            // ElaboraCheckEdit
            // 
            this.ElaboraCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "Elabora", true));
            this.ElaboraCheckEdit.Location = new System.Drawing.Point(27, 65);
            this.ElaboraCheckEdit.Name = "ElaboraCheckEdit";
            this.ElaboraCheckEdit.Properties.Caption = "Esegui attività tra";
            this.ElaboraCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.ElaboraCheckEdit.StyleController = this.dataLayoutControl;
            this.ElaboraCheckEdit.TabIndex = 4;
            this.ElaboraCheckEdit.CheckedChanged += new System.EventHandler(this.ElaboraCheckEdit_CheckedChanged);
            // 
            // DataDocumentoDalDateEdit
            // 
            this.DataDocumentoDalDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "DataDocumentoDal", true));
            this.DataDocumentoDalDateEdit.EditValue = null;
            this.DataDocumentoDalDateEdit.Location = new System.Drawing.Point(159, 228);
            this.DataDocumentoDalDateEdit.Name = "DataDocumentoDalDateEdit";
            this.DataDocumentoDalDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDocumentoDalDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDocumentoDalDateEdit.Size = new System.Drawing.Size(96, 20);
            this.DataDocumentoDalDateEdit.StyleController = this.dataLayoutControl;
            this.DataDocumentoDalDateEdit.TabIndex = 9;
            this.DataDocumentoDalDateEdit.EditValueChanged += new System.EventHandler(this.DataDocumentoDalDateEdit_EditValueChanged);
            // 
            // DataDocumentoAlDateEdit
            // 
            this.DataDocumentoAlDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "DataDocumentoAl", true));
            this.DataDocumentoAlDateEdit.EditValue = null;
            this.DataDocumentoAlDateEdit.Location = new System.Drawing.Point(284, 228);
            this.DataDocumentoAlDateEdit.Name = "DataDocumentoAlDateEdit";
            this.DataDocumentoAlDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDocumentoAlDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDocumentoAlDateEdit.Size = new System.Drawing.Size(101, 20);
            this.DataDocumentoAlDateEdit.StyleController = this.dataLayoutControl;
            this.DataDocumentoAlDateEdit.TabIndex = 10;
            this.DataDocumentoAlDateEdit.EditValueChanged += new System.EventHandler(this.DataDocumentoAlDateEdit_EditValueChanged);
            // 
            // lookUpEditAttivitaAzienda
            // 
            this.lookUpEditAttivitaAzienda.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IDAttivitaAzienda", true));
            this.lookUpEditAttivitaAzienda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditAttivitaAzienda.Location = new System.Drawing.Point(159, 156);
            this.lookUpEditAttivitaAzienda.Name = "lookUpEditAttivitaAzienda";
            this.lookUpEditAttivitaAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAttivitaAzienda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDAttivitaAzienda", "IDAttivitaAzienda", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAziendaDescrizione", "Attivita Azienda")});
            this.lookUpEditAttivitaAzienda.Properties.DataSource = this.bindingSourceAttivitaAzienda;
            this.lookUpEditAttivitaAzienda.Properties.DisplayMember = "AttivitaAziendaDescrizione";
            this.lookUpEditAttivitaAzienda.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lookUpEditAttivitaAzienda.Properties.NullText = "";
            this.lookUpEditAttivitaAzienda.Properties.ValueMember = "IDAttivitaAzienda";
            this.lookUpEditAttivitaAzienda.Size = new System.Drawing.Size(192, 20);
            this.lookUpEditAttivitaAzienda.StyleController = this.dataLayoutControl;
            this.lookUpEditAttivitaAzienda.TabIndex = 6;
            this.lookUpEditAttivitaAzienda.EditValueChanged += new System.EventHandler(this.lookUpEditAttivitaAzienda_EditValueChanged);
            // 
            // lookUpEditFiliale
            // 
            this.lookUpEditFiliale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IDFiliale", true));
            this.lookUpEditFiliale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditFiliale.Location = new System.Drawing.Point(410, 156);
            this.lookUpEditFiliale.Name = "lookUpEditFiliale";
            this.lookUpEditFiliale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFiliale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDFiliale", "IDFiliale", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Filiale", "Filiale"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAzienda", "Attivita azienda")});
            this.lookUpEditFiliale.Properties.DataSource = this.bindingSourceFiliale;
            this.lookUpEditFiliale.Properties.DisplayMember = "Filiale";
            this.lookUpEditFiliale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lookUpEditFiliale.Properties.NullText = "";
            this.lookUpEditFiliale.Properties.ValueMember = "IDFiliale";
            this.lookUpEditFiliale.Size = new System.Drawing.Size(207, 20);
            this.lookUpEditFiliale.StyleController = this.dataLayoutControl;
            this.lookUpEditFiliale.TabIndex = 7;
            this.lookUpEditFiliale.EditValueChanged += new System.EventHandler(this.lookUpEditFiliale_EditValueChanged);
            // 
            // lookUpEditPeriodoIva
            // 
            this.lookUpEditPeriodoIva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IDPeriodoIva", true));
            this.lookUpEditPeriodoIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditPeriodoIva.Location = new System.Drawing.Point(159, 204);
            this.lookUpEditPeriodoIva.Name = "lookUpEditPeriodoIva";
            this.lookUpEditPeriodoIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPeriodoIva.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PeriodoIvaDescrizione", "Periodo Iva"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Anno", "Anno")});
            this.lookUpEditPeriodoIva.Properties.DataSource = this.bindingSourcePeriodoIva;
            this.lookUpEditPeriodoIva.Properties.DisplayMember = "PeriodoIvaDescrizione";
            this.lookUpEditPeriodoIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lookUpEditPeriodoIva.Properties.NullText = "";
            this.lookUpEditPeriodoIva.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditPeriodoIva.Properties.ValueMember = "IDPeriodoIva";
            this.lookUpEditPeriodoIva.Size = new System.Drawing.Size(458, 20);
            this.lookUpEditPeriodoIva.StyleController = this.dataLayoutControl;
            this.lookUpEditPeriodoIva.TabIndex = 8;
            // 
            // lookUpEditSezionale
            // 
            this.lookUpEditSezionale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IDSezionale", true));
            this.lookUpEditSezionale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditSezionale.Location = new System.Drawing.Point(159, 180);
            this.lookUpEditSezionale.Name = "lookUpEditSezionale";
            this.lookUpEditSezionale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSezionale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sezionale", "Sezionale"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Filiale", "Filiale"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Prefisso", "Prefisso")});
            this.lookUpEditSezionale.Properties.DataSource = this.bindingSourceSezionaleVendite;
            this.lookUpEditSezionale.Properties.DisplayMember = "Sezionale";
            this.lookUpEditSezionale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lookUpEditSezionale.Properties.NullText = "";
            this.lookUpEditSezionale.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditSezionale.Properties.ValueMember = "IDSezionale";
            this.lookUpEditSezionale.Size = new System.Drawing.Size(192, 20);
            this.lookUpEditSezionale.StyleController = this.dataLayoutControl;
            this.lookUpEditSezionale.TabIndex = 11;
            // 
            // calcEditNumeroInizio
            // 
            this.calcEditNumeroInizio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "DaNumero", true));
            this.calcEditNumeroInizio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEditNumeroInizio.Location = new System.Drawing.Point(410, 180);
            this.calcEditNumeroInizio.Name = "calcEditNumeroInizio";
            this.calcEditNumeroInizio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.calcEditNumeroInizio.Properties.Mask.EditMask = "N0";
            this.calcEditNumeroInizio.Size = new System.Drawing.Size(41, 20);
            this.calcEditNumeroInizio.StyleController = this.dataLayoutControl;
            this.calcEditNumeroInizio.TabIndex = 12;
            // 
            // calcEditNumeroFine
            // 
            this.calcEditNumeroFine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "ANumero", true));
            this.calcEditNumeroFine.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEditNumeroFine.Location = new System.Drawing.Point(512, 180);
            this.calcEditNumeroFine.Name = "calcEditNumeroFine";
            this.calcEditNumeroFine.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.calcEditNumeroFine.Properties.Mask.EditMask = "N0";
            this.calcEditNumeroFine.Size = new System.Drawing.Size(39, 20);
            this.calcEditNumeroFine.StyleController = this.dataLayoutControl;
            this.calcEditNumeroFine.TabIndex = 13;
            // 
            // comboBoxEditFirma
            // 
            this.comboBoxEditFirma.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataVenditeBindingSource, "IDDispositivoFirma", true));
            this.comboBoxEditFirma.Location = new System.Drawing.Point(159, 89);
            this.comboBoxEditFirma.Name = "comboBoxEditFirma";
            this.comboBoxEditFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroCarta", "Numero carta"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Firmatario", "Firmatario"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataFineValidita", "Scadenza", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default)});
            this.comboBoxEditFirma.Properties.DataSource = this.bindingSourceDispositivoFirma;
            this.comboBoxEditFirma.Properties.DisplayMember = "Descrizione";
            this.comboBoxEditFirma.Properties.NullText = "";
            this.comboBoxEditFirma.Properties.PopupSizeable = false;
            this.comboBoxEditFirma.Properties.ValueMember = "IDDispositivoFirma";
            this.comboBoxEditFirma.Size = new System.Drawing.Size(458, 20);
            this.comboBoxEditFirma.StyleController = this.dataLayoutControl;
            this.comboBoxEditFirma.TabIndex = 25;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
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
            this.layoutControlGroupPianifica,
            this.layoutControlGroupValidazione});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(618, 525);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroupGenerali
            // 
            this.layoutControlGroupGenerali.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupGenerali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIDAttivitaAzienda,
            this.ItemForIDFiliale,
            this.layoutControlItemRadioGroup,
            this.ItemForDataDocumentoAl,
            this.ItemForDataDocumentoDal,
            this.ItemForIDPeriodoIva,
            this.ItemForIDSezionale,
            this.ItemForDaNumero,
            this.ItemForANumero,
            this.emptySpaceItem2,
            this.layoutControlItemIncludiArchiviati});
            this.layoutControlGroupGenerali.Location = new System.Drawing.Point(0, 91);
            this.layoutControlGroupGenerali.Name = "layoutControlGroupGenerali";
            this.layoutControlGroupGenerali.Size = new System.Drawing.Size(618, 139);
            this.layoutControlGroupGenerali.Text = "Parametri di selezione";
            // 
            // ItemForIDAttivitaAzienda
            // 
            this.ItemForIDAttivitaAzienda.Control = this.lookUpEditAttivitaAzienda;
            this.ItemForIDAttivitaAzienda.CustomizationFormText = "Attivita";
            this.ItemForIDAttivitaAzienda.Location = new System.Drawing.Point(0, 0);
            this.ItemForIDAttivitaAzienda.Name = "ItemForIDAttivitaAzienda";
            this.ItemForIDAttivitaAzienda.Size = new System.Drawing.Size(328, 24);
            this.ItemForIDAttivitaAzienda.Text = "Attivita";
            this.ItemForIDAttivitaAzienda.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDAttivitaAzienda.TextSize = new System.Drawing.Size(129, 13);
            this.ItemForIDAttivitaAzienda.TextToControlDistance = 3;
            // 
            // ItemForIDFiliale
            // 
            this.ItemForIDFiliale.Control = this.lookUpEditFiliale;
            this.ItemForIDFiliale.CustomizationFormText = "Filiale";
            this.ItemForIDFiliale.Location = new System.Drawing.Point(328, 0);
            this.ItemForIDFiliale.Name = "ItemForIDFiliale";
            this.ItemForIDFiliale.Size = new System.Drawing.Size(266, 24);
            this.ItemForIDFiliale.Text = "Filiale";
            this.ItemForIDFiliale.TextSize = new System.Drawing.Size(52, 13);
            // 
            // layoutControlItemRadioGroup
            // 
            this.layoutControlItemRadioGroup.Control = this.radioGroup;
            this.layoutControlItemRadioGroup.CustomizationFormText = "layoutControlItemRadioGroup";
            this.layoutControlItemRadioGroup.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemRadioGroup.MaxSize = new System.Drawing.Size(132, 0);
            this.layoutControlItemRadioGroup.MinSize = new System.Drawing.Size(132, 42);
            this.layoutControlItemRadioGroup.Name = "layoutControlItemRadioGroup";
            this.layoutControlItemRadioGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 0, 0);
            this.layoutControlItemRadioGroup.Size = new System.Drawing.Size(132, 48);
            this.layoutControlItemRadioGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRadioGroup.Text = "layoutControlItemRadioGroup";
            this.layoutControlItemRadioGroup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRadioGroup.TextToControlDistance = 0;
            this.layoutControlItemRadioGroup.TextVisible = false;
            // 
            // ItemForDataDocumentoAl
            // 
            this.ItemForDataDocumentoAl.Control = this.DataDocumentoAlDateEdit;
            this.ItemForDataDocumentoAl.CustomizationFormText = "Data Documento Al";
            this.ItemForDataDocumentoAl.Location = new System.Drawing.Point(232, 72);
            this.ItemForDataDocumentoAl.MaxSize = new System.Drawing.Size(130, 24);
            this.ItemForDataDocumentoAl.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForDataDocumentoAl.Name = "ItemForDataDocumentoAl";
            this.ItemForDataDocumentoAl.Size = new System.Drawing.Size(130, 24);
            this.ItemForDataDocumentoAl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDataDocumentoAl.Text = "Al";
            this.ItemForDataDocumentoAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDataDocumentoAl.TextSize = new System.Drawing.Size(20, 13);
            this.ItemForDataDocumentoAl.TextToControlDistance = 5;
            // 
            // ItemForDataDocumentoDal
            // 
            this.ItemForDataDocumentoDal.Control = this.DataDocumentoDalDateEdit;
            this.ItemForDataDocumentoDal.CustomizationFormText = "Data Documento Dal";
            this.ItemForDataDocumentoDal.Location = new System.Drawing.Point(132, 72);
            this.ItemForDataDocumentoDal.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForDataDocumentoDal.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForDataDocumentoDal.Name = "ItemForDataDocumentoDal";
            this.ItemForDataDocumentoDal.Size = new System.Drawing.Size(100, 24);
            this.ItemForDataDocumentoDal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDataDocumentoDal.Text = "Data Documento Dal";
            this.ItemForDataDocumentoDal.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDataDocumentoDal.TextToControlDistance = 0;
            this.ItemForDataDocumentoDal.TextVisible = false;
            // 
            // ItemForIDPeriodoIva
            // 
            this.ItemForIDPeriodoIva.Control = this.lookUpEditPeriodoIva;
            this.ItemForIDPeriodoIva.CustomizationFormText = "ID Periodo Iva";
            this.ItemForIDPeriodoIva.Location = new System.Drawing.Point(132, 48);
            this.ItemForIDPeriodoIva.Name = "ItemForIDPeriodoIva";
            this.ItemForIDPeriodoIva.Size = new System.Drawing.Size(462, 24);
            this.ItemForIDPeriodoIva.Text = "ID Periodo Iva";
            this.ItemForIDPeriodoIva.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIDPeriodoIva.TextToControlDistance = 0;
            this.ItemForIDPeriodoIva.TextVisible = false;
            // 
            // ItemForIDSezionale
            // 
            this.ItemForIDSezionale.Control = this.lookUpEditSezionale;
            this.ItemForIDSezionale.CustomizationFormText = "Sezionale";
            this.ItemForIDSezionale.Location = new System.Drawing.Point(0, 24);
            this.ItemForIDSezionale.Name = "ItemForIDSezionale";
            this.ItemForIDSezionale.Size = new System.Drawing.Size(328, 24);
            this.ItemForIDSezionale.Text = "Sezionale";
            this.ItemForIDSezionale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDSezionale.TextSize = new System.Drawing.Size(129, 13);
            this.ItemForIDSezionale.TextToControlDistance = 3;
            // 
            // ItemForDaNumero
            // 
            this.ItemForDaNumero.Control = this.calcEditNumeroInizio;
            this.ItemForDaNumero.CustomizationFormText = "Da numero";
            this.ItemForDaNumero.Location = new System.Drawing.Point(328, 24);
            this.ItemForDaNumero.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForDaNumero.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForDaNumero.Name = "ItemForDaNumero";
            this.ItemForDaNumero.Size = new System.Drawing.Size(100, 24);
            this.ItemForDaNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDaNumero.Text = "Da numero";
            this.ItemForDaNumero.TextSize = new System.Drawing.Size(52, 13);
            // 
            // ItemForANumero
            // 
            this.ItemForANumero.Control = this.calcEditNumeroFine;
            this.ItemForANumero.CustomizationFormText = "A";
            this.ItemForANumero.Location = new System.Drawing.Point(428, 24);
            this.ItemForANumero.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForANumero.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForANumero.Name = "ItemForANumero";
            this.ItemForANumero.Size = new System.Drawing.Size(100, 24);
            this.ItemForANumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForANumero.Text = "A";
            this.ItemForANumero.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForANumero.TextSize = new System.Drawing.Size(52, 13);
            this.ItemForANumero.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(528, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(66, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemIncludiArchiviati
            // 
            this.layoutControlItemIncludiArchiviati.Control = this.checkEditIncludiArchiviati;
            this.layoutControlItemIncludiArchiviati.CustomizationFormText = "layoutControlItemIncludiArchiviati";
            this.layoutControlItemIncludiArchiviati.Location = new System.Drawing.Point(362, 72);
            this.layoutControlItemIncludiArchiviati.Name = "layoutControlItemIncludiArchiviati";
            this.layoutControlItemIncludiArchiviati.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItemIncludiArchiviati.Text = "layoutControlItemIncludiArchiviati";
            this.layoutControlItemIncludiArchiviati.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIncludiArchiviati.TextToControlDistance = 0;
            this.layoutControlItemIncludiArchiviati.TextVisible = false;
            // 
            // layoutControlGroupPianifica
            // 
            this.layoutControlGroupPianifica.CustomizationFormText = "Pianificazione";
            this.layoutControlGroupPianifica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTra,
            this.ItemForElabora,
            this.layoutItemControlPrevista,
            this.emptySpaceItem1,
            this.layoutControlItemFirma});
            this.layoutControlGroupPianifica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianifica.Name = "layoutControlGroupPianifica";
            this.layoutControlGroupPianifica.Size = new System.Drawing.Size(618, 91);
            this.layoutControlGroupPianifica.Text = "Pianificazione";
            // 
            // layoutControlItemTra
            // 
            this.layoutControlItemTra.Control = this.comboBoxEditTra;
            this.layoutControlItemTra.CustomizationFormText = "Avvia tra";
            this.layoutControlItemTra.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItemTra.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItemTra.MinSize = new System.Drawing.Size(150, 24);
            this.layoutControlItemTra.Name = "layoutControlItemTra";
            this.layoutControlItemTra.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItemTra.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItemTra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTra.Text = "Avvia tra";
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
            // layoutItemControlPrevista
            // 
            this.layoutItemControlPrevista.Control = this.labelControlPrevista;
            this.layoutItemControlPrevista.CustomizationFormText = "layoutItemControlPrevista";
            this.layoutItemControlPrevista.Location = new System.Drawing.Point(260, 0);
            this.layoutItemControlPrevista.Name = "layoutItemControlPrevista";
            this.layoutItemControlPrevista.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 5, 2);
            this.layoutItemControlPrevista.Size = new System.Drawing.Size(80, 24);
            this.layoutItemControlPrevista.Text = "layoutItemControlPrevista";
            this.layoutItemControlPrevista.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemControlPrevista.TextToControlDistance = 0;
            this.layoutItemControlPrevista.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(254, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemFirma
            // 
            this.layoutControlItemFirma.Control = this.comboBoxEditFirma;
            this.layoutControlItemFirma.CustomizationFormText = "layoutControlItemFirma";
            this.layoutControlItemFirma.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFirma.Name = "layoutControlItemFirma";
            this.layoutControlItemFirma.Size = new System.Drawing.Size(594, 24);
            this.layoutControlItemFirma.Text = "Dispositivo firma";
            this.layoutControlItemFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFirma.TextSize = new System.Drawing.Size(129, 13);
            this.layoutControlItemFirma.TextToControlDistance = 3;
            // 
            // layoutControlGroupValidazione
            // 
            this.layoutControlGroupValidazione.CustomizationFormText = "Esito validazione";
            this.layoutControlGroupValidazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemValidazione});
            this.layoutControlGroupValidazione.Location = new System.Drawing.Point(0, 230);
            this.layoutControlGroupValidazione.Name = "layoutControlGroupValidazione";
            this.layoutControlGroupValidazione.Size = new System.Drawing.Size(618, 295);
            this.layoutControlGroupValidazione.Text = "Esito validazione";
            // 
            // layoutControlItemValidazione
            // 
            this.layoutControlItemValidazione.Control = this.controlGridValidazione;
            this.layoutControlItemValidazione.CustomizationFormText = "Avvisi validazione";
            this.layoutControlItemValidazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemValidazione.Name = "layoutControlItemValidazione";
            this.layoutControlItemValidazione.Size = new System.Drawing.Size(594, 252);
            this.layoutControlItemValidazione.Text = "Avvisi validazione";
            this.layoutControlItemValidazione.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemValidazione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemValidazione.TextToControlDistance = 0;
            this.layoutControlItemValidazione.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "Avvia attivita tra";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem2.Text = "Avvia attivita tra";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(216, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // NuovoDocumentiVenditaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "NuovoDocumentiVenditaControl";
            this.Size = new System.Drawing.Size(650, 570);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludiArchiviati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataVenditeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoDalDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoDalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoAlDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDocumentoAlDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPeriodoIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePeriodoIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionaleVendite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNumeroInizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditNumeroFine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDocumentoAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataDocumentoDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDPeriodoIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDaNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForANumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludiArchiviati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemControlPrevista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.CheckEdit ElaboraCheckEdit;
        private System.Windows.Forms.BindingSource storageSettingsDataVenditeBindingSource;
        private DevExpress.XtraEditors.DateEdit DataDocumentoDalDateEdit;
        private DevExpress.XtraEditors.DateEdit DataDocumentoAlDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForElabora;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDAttivitaAzienda;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDPeriodoIva;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDSezionale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDaNumero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForANumero;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGenerali;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditTra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTra;
        private ControlGridValidazione controlGridValidazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValidazione;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAttivitaAzienda;
        private System.Windows.Forms.BindingSource bindingSourceAttivitaAzienda;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFiliale;
        private System.Windows.Forms.BindingSource bindingSourceFiliale;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPeriodoIva;
        private System.Windows.Forms.BindingSource bindingSourcePeriodoIva;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSezionale;
        private System.Windows.Forms.BindingSource bindingSourceSezionaleVendite;
        private DevExpress.XtraEditors.CalcEdit calcEditNumeroInizio;
        private DevExpress.XtraEditors.CalcEdit calcEditNumeroFine;
        private DevExpress.XtraEditors.LabelControl labelControlPrevista;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianifica;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemControlPrevista;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValidazione;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRadioGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataDocumentoAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataDocumentoDal;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEditFirma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirma;
        private System.Windows.Forms.BindingSource bindingSourceDispositivoFirma;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludiArchiviati;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludiArchiviati;
    }
}
