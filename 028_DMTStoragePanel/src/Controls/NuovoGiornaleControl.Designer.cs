namespace DMTStoragePanel.Controls
{
    partial class NuovoGiornaleControl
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
            this.radioGroupRegOrder = new DevExpress.XtraEditors.RadioGroup();
            this.storageSettingsDataGiornaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlPrevista = new DevExpress.XtraEditors.LabelControl();
            this.controlGridValidazione = new ControlGridValidazione();
            this.textBoxInterlinea = new System.Windows.Forms.TextBox();
            this.ElaboraCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DalDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AlDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.RistampaBollatoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampDefinitivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampInterlineaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AnnullamentoRighePagineGiornaleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TotaliPerGiornoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataProgressiviUltimaStampaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditEsercizio = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEsercizio = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditMese = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceMese = new System.Windows.Forms.BindingSource(this.components);
            this.PaginaUltimaStampaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.RigaUltimaStampaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.TotaleDareUltimaStampaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.TotaleAvereUltimaStampaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.AnnoNumerazioneRegistriSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditTra = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.NPaginaPerBolloSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDispositivoFirma = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOpzioniStampa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStampInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNPaginaPerBollo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTestoInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAnnullamentoRighePagineGiornale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaliPerGiorno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProgressivi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPaginaUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRigaUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataProgressiviUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaleDareUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaleAvereUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupProgressiviNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnnoNumerazioneRegistri = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupParametri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIDEsercizio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDMese = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRistampaBollato = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPianifica = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDataPrevista = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTra = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForElabora = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupValidazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemValidazione = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataGiornaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDefinitivaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampInterlineaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnullamentoRighePagineGiornaleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerGiornoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProgressiviUltimaStampaDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProgressiviUltimaStampaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEsercizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMese.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginaUltimaStampaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RigaUltimaStampaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleDareUltimaStampaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleAvereUltimaStampaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistriSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NPaginaPerBolloSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNPaginaPerBollo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestoInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullamentoRighePagineGiornale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerGiorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaginaUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRigaUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataProgressiviUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleDareUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleAvereUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressiviNumerazioneRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaInizialeNumerazioneRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.AllowCustomizationMenu = false;
            this.dataLayoutControl.Controls.Add(this.radioGroupRegOrder);
            this.dataLayoutControl.Controls.Add(this.labelControlPrevista);
            this.dataLayoutControl.Controls.Add(this.controlGridValidazione);
            this.dataLayoutControl.Controls.Add(this.textBoxInterlinea);
            this.dataLayoutControl.Controls.Add(this.ElaboraCheckEdit);
            this.dataLayoutControl.Controls.Add(this.DalDateEdit);
            this.dataLayoutControl.Controls.Add(this.AlDateEdit);
            this.dataLayoutControl.Controls.Add(this.RistampaBollatoCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampDefinitivaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampInterlineaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.AnnullamentoRighePagineGiornaleCheckEdit);
            this.dataLayoutControl.Controls.Add(this.TotaliPerGiornoCheckEdit);
            this.dataLayoutControl.Controls.Add(this.DataProgressiviUltimaStampaDateEdit);
            this.dataLayoutControl.Controls.Add(this.lookUpEditEsercizio);
            this.dataLayoutControl.Controls.Add(this.lookUpEditMese);
            this.dataLayoutControl.Controls.Add(this.PaginaUltimaStampaSpinEdit);
            this.dataLayoutControl.Controls.Add(this.RigaUltimaStampaSpinEdit);
            this.dataLayoutControl.Controls.Add(this.TotaleDareUltimaStampaSpinEdit);
            this.dataLayoutControl.Controls.Add(this.TotaleAvereUltimaStampaSpinEdit);
            this.dataLayoutControl.Controls.Add(this.AnnoNumerazioneRegistriSpinEdit);
            this.dataLayoutControl.Controls.Add(this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit);
            this.dataLayoutControl.Controls.Add(this.comboBoxEditTra);
            this.dataLayoutControl.Controls.Add(this.NPaginaPerBolloSpinEdit);
            this.dataLayoutControl.Controls.Add(this.comboBoxEditFirma);
            this.dataLayoutControl.DataSource = this.storageSettingsDataGiornaleBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2397, 347, 658, 781);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(650, 570);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // radioGroupRegOrder
            // 
            this.radioGroupRegOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "DataOrdinamento", true));
            this.radioGroupRegOrder.Location = new System.Drawing.Point(157, 279);
            this.radioGroupRegOrder.Name = "radioGroupRegOrder";
            this.radioGroupRegOrder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupRegOrder.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupRegOrder.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Data registrazione"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Data ai fini Iva")});
            this.radioGroupRegOrder.Size = new System.Drawing.Size(463, 25);
            this.radioGroupRegOrder.StyleController = this.dataLayoutControl;
            this.radioGroupRegOrder.TabIndex = 11;
            // 
            // storageSettingsDataGiornaleBindingSource
            // 
            this.storageSettingsDataGiornaleBindingSource.DataSourceChanged += new System.EventHandler(this.storageSettingsDataGiornaleBindingSource_DataSourceChanged);
            // 
            // labelControlPrevista
            // 
            this.labelControlPrevista.Location = new System.Drawing.Point(277, 65);
            this.labelControlPrevista.Name = "labelControlPrevista";
            this.labelControlPrevista.Size = new System.Drawing.Size(189, 13);
            this.labelControlPrevista.StyleController = this.dataLayoutControl;
            this.labelControlPrevista.TabIndex = 30;
            this.labelControlPrevista.Text = "Esecuzione prevista: 18/01/2016 12:32";
            // 
            // controlGridValidazione
            // 
            this.controlGridValidazione.Location = new System.Drawing.Point(24, 467);
            this.controlGridValidazione.Name = "controlGridValidazione";
            this.controlGridValidazione.Size = new System.Drawing.Size(596, 79);
            this.controlGridValidazione.TabIndex = 28;
            // 
            // textBoxInterlinea
            // 
            this.textBoxInterlinea.Location = new System.Drawing.Point(133, 255);
            this.textBoxInterlinea.Name = "textBoxInterlinea";
            this.textBoxInterlinea.Size = new System.Drawing.Size(24, 20);
            this.textBoxInterlinea.TabIndex = 25;
            // 
            // ElaboraCheckEdit
            // 
            this.ElaboraCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "Elabora", true));
            this.ElaboraCheckEdit.Location = new System.Drawing.Point(24, 62);
            this.ElaboraCheckEdit.Name = "ElaboraCheckEdit";
            this.ElaboraCheckEdit.Properties.Caption = "Esegui attività tra";
            this.ElaboraCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.ElaboraCheckEdit.StyleController = this.dataLayoutControl;
            this.ElaboraCheckEdit.TabIndex = 4;
            this.ElaboraCheckEdit.CheckedChanged += new System.EventHandler(this.ElaboraCheckEdit_CheckedChanged);
            // 
            // DalDateEdit
            // 
            this.DalDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "Dal", true));
            this.DalDateEdit.EditValue = null;
            this.DalDateEdit.Location = new System.Drawing.Point(269, 171);
            this.DalDateEdit.Name = "DalDateEdit";
            this.DalDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DalDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DalDateEdit.Size = new System.Drawing.Size(96, 20);
            this.DalDateEdit.StyleController = this.dataLayoutControl;
            this.DalDateEdit.TabIndex = 7;
            this.DalDateEdit.EditValueChanged += new System.EventHandler(this.dateEditData_EditValueChanged);
            // 
            // AlDateEdit
            // 
            this.AlDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "Al", true));
            this.AlDateEdit.EditValue = null;
            this.AlDateEdit.Location = new System.Drawing.Point(394, 171);
            this.AlDateEdit.Name = "AlDateEdit";
            this.AlDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlDateEdit.Size = new System.Drawing.Size(96, 20);
            this.AlDateEdit.StyleController = this.dataLayoutControl;
            this.AlDateEdit.TabIndex = 8;
            this.AlDateEdit.EditValueChanged += new System.EventHandler(this.dateEditData_EditValueChanged);
            // 
            // RistampaBollatoCheckEdit
            // 
            this.RistampaBollatoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "RistampaBollato", true));
            this.RistampaBollatoCheckEdit.Location = new System.Drawing.Point(134, 195);
            this.RistampaBollatoCheckEdit.Name = "RistampaBollatoCheckEdit";
            this.RistampaBollatoCheckEdit.Properties.Caption = "Ristampa bollato";
            this.RistampaBollatoCheckEdit.Size = new System.Drawing.Size(186, 19);
            this.RistampaBollatoCheckEdit.StyleController = this.dataLayoutControl;
            this.RistampaBollatoCheckEdit.TabIndex = 9;
            // 
            // StampDefinitivaCheckEdit
            // 
            this.StampDefinitivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "StampDefinitiva", true));
            this.StampDefinitivaCheckEdit.Location = new System.Drawing.Point(324, 195);
            this.StampDefinitivaCheckEdit.Name = "StampDefinitivaCheckEdit";
            this.StampDefinitivaCheckEdit.Properties.Caption = "Stampa definitiva";
            this.StampDefinitivaCheckEdit.Size = new System.Drawing.Size(296, 19);
            this.StampDefinitivaCheckEdit.StyleController = this.dataLayoutControl;
            this.StampDefinitivaCheckEdit.TabIndex = 10;
            // 
            // StampInterlineaCheckEdit
            // 
            this.StampInterlineaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "StampInterlinea", true));
            this.StampInterlineaCheckEdit.Location = new System.Drawing.Point(24, 255);
            this.StampInterlineaCheckEdit.Name = "StampInterlineaCheckEdit";
            this.StampInterlineaCheckEdit.Properties.Caption = "Stampa interlinea";
            this.StampInterlineaCheckEdit.Size = new System.Drawing.Size(105, 19);
            this.StampInterlineaCheckEdit.StyleController = this.dataLayoutControl;
            this.StampInterlineaCheckEdit.TabIndex = 11;
            this.StampInterlineaCheckEdit.CheckedChanged += new System.EventHandler(this.StampInterlineaCheckEdit_CheckedChanged);
            // 
            // AnnullamentoRighePagineGiornaleCheckEdit
            // 
            this.AnnullamentoRighePagineGiornaleCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "AnnullamentoRighePagineGiornale", true));
            this.AnnullamentoRighePagineGiornaleCheckEdit.Location = new System.Drawing.Point(320, 255);
            this.AnnullamentoRighePagineGiornaleCheckEdit.Name = "AnnullamentoRighePagineGiornaleCheckEdit";
            this.AnnullamentoRighePagineGiornaleCheckEdit.Properties.Caption = "Annullamento righe pagine giornale";
            this.AnnullamentoRighePagineGiornaleCheckEdit.Size = new System.Drawing.Size(194, 19);
            this.AnnullamentoRighePagineGiornaleCheckEdit.StyleController = this.dataLayoutControl;
            this.AnnullamentoRighePagineGiornaleCheckEdit.TabIndex = 13;
            // 
            // TotaliPerGiornoCheckEdit
            // 
            this.TotaliPerGiornoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "TotaliPerGiorno", true));
            this.TotaliPerGiornoCheckEdit.Location = new System.Drawing.Point(518, 255);
            this.TotaliPerGiornoCheckEdit.Name = "TotaliPerGiornoCheckEdit";
            this.TotaliPerGiornoCheckEdit.Properties.Caption = "Totali per giorno";
            this.TotaliPerGiornoCheckEdit.Size = new System.Drawing.Size(102, 19);
            this.TotaliPerGiornoCheckEdit.StyleController = this.dataLayoutControl;
            this.TotaliPerGiornoCheckEdit.TabIndex = 14;
            // 
            // DataProgressiviUltimaStampaDateEdit
            // 
            this.DataProgressiviUltimaStampaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "DataProgressiviUltimaStampa", true));
            this.DataProgressiviUltimaStampaDateEdit.EditValue = null;
            this.DataProgressiviUltimaStampaDateEdit.Location = new System.Drawing.Point(254, 345);
            this.DataProgressiviUltimaStampaDateEdit.Name = "DataProgressiviUltimaStampaDateEdit";
            this.DataProgressiviUltimaStampaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataProgressiviUltimaStampaDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataProgressiviUltimaStampaDateEdit.Size = new System.Drawing.Size(91, 20);
            this.DataProgressiviUltimaStampaDateEdit.StyleController = this.dataLayoutControl;
            this.DataProgressiviUltimaStampaDateEdit.TabIndex = 17;
            this.DataProgressiviUltimaStampaDateEdit.EditValueChanged += new System.EventHandler(this.DataProgressiviUltimaStampaDateEdit_EditValueChanged);
            // 
            // lookUpEditEsercizio
            // 
            this.lookUpEditEsercizio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "IDEsercizio", true));
            this.lookUpEditEsercizio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditEsercizio.Location = new System.Drawing.Point(134, 147);
            this.lookUpEditEsercizio.Name = "lookUpEditEsercizio";
            this.lookUpEditEsercizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditEsercizio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EsercizioDescrizione", "Esercizio", 108, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataInizio", "Data inizio", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataFine", "Data fine", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lookUpEditEsercizio.Properties.DataSource = this.bindingSourceEsercizio;
            this.lookUpEditEsercizio.Properties.DisplayMember = "EsercizioDescrizione";
            this.lookUpEditEsercizio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpEditEsercizio.Properties.NullText = "";
            this.lookUpEditEsercizio.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditEsercizio.Properties.ValueMember = "IDEsercizio";
            this.lookUpEditEsercizio.Size = new System.Drawing.Size(486, 20);
            this.lookUpEditEsercizio.StyleController = this.dataLayoutControl;
            this.lookUpEditEsercizio.TabIndex = 5;
            this.lookUpEditEsercizio.EditValueChanged += new System.EventHandler(this.lookUpEditEsercizio_EditValueChanged);
            // 
            // lookUpEditMese
            // 
            this.lookUpEditMese.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "IDMese", true));
            this.lookUpEditMese.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lookUpEditMese.Location = new System.Drawing.Point(134, 171);
            this.lookUpEditMese.Name = "lookUpEditMese";
            this.lookUpEditMese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMese.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDMese", "ID Mese", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MeseDescrizione", "Mese")});
            this.lookUpEditMese.Properties.DataSource = this.bindingSourceMese;
            this.lookUpEditMese.Properties.DisplayMember = "MeseDescrizione";
            this.lookUpEditMese.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.lookUpEditMese.Properties.NullText = "";
            this.lookUpEditMese.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditMese.Properties.ValueMember = "IDMese";
            this.lookUpEditMese.Size = new System.Drawing.Size(106, 20);
            this.lookUpEditMese.StyleController = this.dataLayoutControl;
            this.lookUpEditMese.TabIndex = 6;
            this.lookUpEditMese.EditValueChanged += new System.EventHandler(this.lookUpEditMese_EditValueChanged);
            // 
            // PaginaUltimaStampaSpinEdit
            // 
            this.PaginaUltimaStampaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "PaginaUltimaStampa", true));
            this.PaginaUltimaStampaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PaginaUltimaStampaSpinEdit.Location = new System.Drawing.Point(69, 345);
            this.PaginaUltimaStampaSpinEdit.Name = "PaginaUltimaStampaSpinEdit";
            this.PaginaUltimaStampaSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.PaginaUltimaStampaSpinEdit.Properties.Mask.EditMask = "n0";
            this.PaginaUltimaStampaSpinEdit.Size = new System.Drawing.Size(51, 20);
            this.PaginaUltimaStampaSpinEdit.StyleController = this.dataLayoutControl;
            this.PaginaUltimaStampaSpinEdit.TabIndex = 15;
            // 
            // RigaUltimaStampaSpinEdit
            // 
            this.RigaUltimaStampaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "RigaUltimaStampa", true));
            this.RigaUltimaStampaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RigaUltimaStampaSpinEdit.Location = new System.Drawing.Point(159, 345);
            this.RigaUltimaStampaSpinEdit.Name = "RigaUltimaStampaSpinEdit";
            this.RigaUltimaStampaSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.RigaUltimaStampaSpinEdit.Size = new System.Drawing.Size(61, 20);
            this.RigaUltimaStampaSpinEdit.StyleController = this.dataLayoutControl;
            this.RigaUltimaStampaSpinEdit.TabIndex = 16;
            // 
            // TotaleDareUltimaStampaSpinEdit
            // 
            this.TotaleDareUltimaStampaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "TotaleDareUltimaStampa", true));
            this.TotaleDareUltimaStampaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotaleDareUltimaStampaSpinEdit.Location = new System.Drawing.Point(414, 345);
            this.TotaleDareUltimaStampaSpinEdit.Name = "TotaleDareUltimaStampaSpinEdit";
            this.TotaleDareUltimaStampaSpinEdit.Properties.DisplayFormat.FormatString = "c2";
            this.TotaleDareUltimaStampaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotaleDareUltimaStampaSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TotaleDareUltimaStampaSpinEdit.Properties.Mask.EditMask = "c2";
            this.TotaleDareUltimaStampaSpinEdit.Size = new System.Drawing.Size(61, 20);
            this.TotaleDareUltimaStampaSpinEdit.StyleController = this.dataLayoutControl;
            this.TotaleDareUltimaStampaSpinEdit.TabIndex = 18;
            // 
            // TotaleAvereUltimaStampaSpinEdit
            // 
            this.TotaleAvereUltimaStampaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "TotaleAvereUltimaStampa", true));
            this.TotaleAvereUltimaStampaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotaleAvereUltimaStampaSpinEdit.Location = new System.Drawing.Point(544, 345);
            this.TotaleAvereUltimaStampaSpinEdit.Name = "TotaleAvereUltimaStampaSpinEdit";
            this.TotaleAvereUltimaStampaSpinEdit.Properties.DisplayFormat.FormatString = "c2";
            this.TotaleAvereUltimaStampaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotaleAvereUltimaStampaSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TotaleAvereUltimaStampaSpinEdit.Properties.Mask.EditMask = "c2";
            this.TotaleAvereUltimaStampaSpinEdit.Size = new System.Drawing.Size(61, 20);
            this.TotaleAvereUltimaStampaSpinEdit.StyleController = this.dataLayoutControl;
            this.TotaleAvereUltimaStampaSpinEdit.TabIndex = 19;
            // 
            // AnnoNumerazioneRegistriSpinEdit
            // 
            this.AnnoNumerazioneRegistriSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "AnnoNumerazioneRegistri", true));
            this.AnnoNumerazioneRegistriSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AnnoNumerazioneRegistriSpinEdit.Location = new System.Drawing.Point(179, 406);
            this.AnnoNumerazioneRegistriSpinEdit.Name = "AnnoNumerazioneRegistriSpinEdit";
            this.AnnoNumerazioneRegistriSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AnnoNumerazioneRegistriSpinEdit.Size = new System.Drawing.Size(71, 20);
            this.AnnoNumerazioneRegistriSpinEdit.StyleController = this.dataLayoutControl;
            this.AnnoNumerazioneRegistriSpinEdit.TabIndex = 20;
            this.AnnoNumerazioneRegistriSpinEdit.EditValueChanged += new System.EventHandler(this.AnnoNumerazioneRegistriSpinEdit_EditValueChanged);
            // 
            // NumeroPaginaInizialeNumerazioneRegistroSpinEdit
            // 
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "NumeroPaginaInizialeNumerazioneRegistro", true));
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Location = new System.Drawing.Point(467, 406);
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Name = "NumeroPaginaInizialeNumerazioneRegistroSpinEdit";
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Size = new System.Drawing.Size(73, 20);
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.StyleController = this.dataLayoutControl;
            this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.TabIndex = 21;
            // 
            // comboBoxEditTra
            // 
            this.comboBoxEditTra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "AvviaTra", true));
            this.comboBoxEditTra.Location = new System.Drawing.Point(134, 62);
            this.comboBoxEditTra.Name = "comboBoxEditTra";
            this.comboBoxEditTra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTra.Size = new System.Drawing.Size(126, 20);
            this.comboBoxEditTra.StyleController = this.dataLayoutControl;
            this.comboBoxEditTra.TabIndex = 29;
            this.comboBoxEditTra.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTra_SelectedIndexChanged);
            // 
            // NPaginaPerBolloSpinEdit
            // 
            this.NPaginaPerBolloSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "NPaginaPerBollo", true));
            this.NPaginaPerBolloSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NPaginaPerBolloSpinEdit.Location = new System.Drawing.Point(266, 255);
            this.NPaginaPerBolloSpinEdit.Name = "NPaginaPerBolloSpinEdit";
            this.NPaginaPerBolloSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.NPaginaPerBolloSpinEdit.Properties.Mask.EditMask = "N0";
            this.NPaginaPerBolloSpinEdit.Size = new System.Drawing.Size(50, 20);
            this.NPaginaPerBolloSpinEdit.StyleController = this.dataLayoutControl;
            this.NPaginaPerBolloSpinEdit.TabIndex = 12;
            // 
            // comboBoxEditFirma
            // 
            this.comboBoxEditFirma.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataGiornaleBindingSource, "IDDispositivoFirma", true));
            this.comboBoxEditFirma.Location = new System.Drawing.Point(134, 86);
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
            this.comboBoxEditFirma.Size = new System.Drawing.Size(486, 20);
            this.comboBoxEditFirma.StyleController = this.dataLayoutControl;
            this.comboBoxEditFirma.TabIndex = 31;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupOpzioniStampa,
            this.layoutControlGroupProgressivi,
            this.layoutControlGroupProgressiviNumerazioneRegistro,
            this.layoutControlGroupParametri,
            this.layoutControlGroupPianifica,
            this.layoutControlGroupValidazione});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(650, 570);
            this.layoutControlGroupRoot.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 12, 6, 6);
            this.layoutControlGroupRoot.Text = "Root";
            // 
            // layoutControlGroupOpzioniStampa
            // 
            this.layoutControlGroupOpzioniStampa.CustomizationFormText = "Opzioni stampa";
            this.layoutControlGroupOpzioniStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStampInterlinea,
            this.ItemForNPaginaPerBollo,
            this.layoutControlItemTestoInterlinea,
            this.ItemForAnnullamentoRighePagineGiornale,
            this.ItemForTotaliPerGiorno,
            this.layoutControlItem1});
            this.layoutControlGroupOpzioniStampa.Location = new System.Drawing.Point(0, 193);
            this.layoutControlGroupOpzioniStampa.Name = "layoutControlGroupOpzioniStampa";
            this.layoutControlGroupOpzioniStampa.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupOpzioniStampa.Size = new System.Drawing.Size(618, 90);
            this.layoutControlGroupOpzioniStampa.Text = "Opzioni stampa";
            // 
            // ItemForStampInterlinea
            // 
            this.ItemForStampInterlinea.Control = this.StampInterlineaCheckEdit;
            this.ItemForStampInterlinea.CustomizationFormText = "Stamp Interlinea";
            this.ItemForStampInterlinea.Location = new System.Drawing.Point(0, 0);
            this.ItemForStampInterlinea.Name = "ItemForStampInterlinea";
            this.ItemForStampInterlinea.Size = new System.Drawing.Size(109, 24);
            this.ItemForStampInterlinea.Text = "Stamp Interlinea";
            this.ItemForStampInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampInterlinea.TextToControlDistance = 0;
            this.ItemForStampInterlinea.TextVisible = false;
            // 
            // ItemForNPaginaPerBollo
            // 
            this.ItemForNPaginaPerBollo.Control = this.NPaginaPerBolloSpinEdit;
            this.ItemForNPaginaPerBollo.CustomizationFormText = "NPagina Per Bollo";
            this.ItemForNPaginaPerBollo.Location = new System.Drawing.Point(137, 0);
            this.ItemForNPaginaPerBollo.Name = "ItemForNPaginaPerBollo";
            this.ItemForNPaginaPerBollo.Size = new System.Drawing.Size(159, 24);
            this.ItemForNPaginaPerBollo.Text = "N. pagina per bollo";
            this.ItemForNPaginaPerBollo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForNPaginaPerBollo.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForNPaginaPerBollo.TextToControlDistance = 5;
            // 
            // layoutControlItemTestoInterlinea
            // 
            this.layoutControlItemTestoInterlinea.Control = this.textBoxInterlinea;
            this.layoutControlItemTestoInterlinea.CustomizationFormText = "Testo interlinea";
            this.layoutControlItemTestoInterlinea.Location = new System.Drawing.Point(109, 0);
            this.layoutControlItemTestoInterlinea.MaxSize = new System.Drawing.Size(50, 24);
            this.layoutControlItemTestoInterlinea.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItemTestoInterlinea.Name = "layoutControlItemTestoInterlinea";
            this.layoutControlItemTestoInterlinea.Size = new System.Drawing.Size(28, 24);
            this.layoutControlItemTestoInterlinea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTestoInterlinea.Text = "Testo interlinea";
            this.layoutControlItemTestoInterlinea.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTestoInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTestoInterlinea.TextToControlDistance = 0;
            this.layoutControlItemTestoInterlinea.TextVisible = false;
            // 
            // ItemForAnnullamentoRighePagineGiornale
            // 
            this.ItemForAnnullamentoRighePagineGiornale.Control = this.AnnullamentoRighePagineGiornaleCheckEdit;
            this.ItemForAnnullamentoRighePagineGiornale.CustomizationFormText = "Annullamento Righe Pagine Giornale";
            this.ItemForAnnullamentoRighePagineGiornale.Location = new System.Drawing.Point(296, 0);
            this.ItemForAnnullamentoRighePagineGiornale.Name = "ItemForAnnullamentoRighePagineGiornale";
            this.ItemForAnnullamentoRighePagineGiornale.Size = new System.Drawing.Size(198, 24);
            this.ItemForAnnullamentoRighePagineGiornale.Text = "Annullamento Righe Pagine Giornale";
            this.ItemForAnnullamentoRighePagineGiornale.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAnnullamentoRighePagineGiornale.TextToControlDistance = 0;
            this.ItemForAnnullamentoRighePagineGiornale.TextVisible = false;
            // 
            // ItemForTotaliPerGiorno
            // 
            this.ItemForTotaliPerGiorno.Control = this.TotaliPerGiornoCheckEdit;
            this.ItemForTotaliPerGiorno.CustomizationFormText = "Totali Per Giorno";
            this.ItemForTotaliPerGiorno.Location = new System.Drawing.Point(494, 0);
            this.ItemForTotaliPerGiorno.Name = "ItemForTotaliPerGiorno";
            this.ItemForTotaliPerGiorno.Size = new System.Drawing.Size(106, 24);
            this.ItemForTotaliPerGiorno.Text = "Totali Per Giorno";
            this.ItemForTotaliPerGiorno.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTotaliPerGiorno.TextToControlDistance = 0;
            this.ItemForTotaliPerGiorno.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroupRegOrder;
            this.layoutControlItem1.CustomizationFormText = "Ordinamento registrazioni";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(267, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(600, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Ordinamento registrazioni";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(123, 13);
            this.layoutControlItem1.TextToControlDistance = 10;
            // 
            // layoutControlGroupProgressivi
            // 
            this.layoutControlGroupProgressivi.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroupProgressivi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPaginaUltimaStampa,
            this.ItemForRigaUltimaStampa,
            this.ItemForDataProgressiviUltimaStampa,
            this.ItemForTotaleDareUltimaStampa,
            this.ItemForTotaleAvereUltimaStampa,
            this.emptySpaceItem3});
            this.layoutControlGroupProgressivi.Location = new System.Drawing.Point(0, 283);
            this.layoutControlGroupProgressivi.Name = "layoutControlGroupProgressivi";
            this.layoutControlGroupProgressivi.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupProgressivi.Size = new System.Drawing.Size(618, 61);
            this.layoutControlGroupProgressivi.Text = "Progressivi ultima stampa";
            // 
            // ItemForPaginaUltimaStampa
            // 
            this.ItemForPaginaUltimaStampa.Control = this.PaginaUltimaStampaSpinEdit;
            this.ItemForPaginaUltimaStampa.CustomizationFormText = "Pagina Ultima Stampa";
            this.ItemForPaginaUltimaStampa.Location = new System.Drawing.Point(0, 0);
            this.ItemForPaginaUltimaStampa.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForPaginaUltimaStampa.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForPaginaUltimaStampa.Name = "ItemForPaginaUltimaStampa";
            this.ItemForPaginaUltimaStampa.Size = new System.Drawing.Size(100, 24);
            this.ItemForPaginaUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPaginaUltimaStampa.Text = "Pagina";
            this.ItemForPaginaUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForPaginaUltimaStampa.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForPaginaUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForRigaUltimaStampa
            // 
            this.ItemForRigaUltimaStampa.Control = this.RigaUltimaStampaSpinEdit;
            this.ItemForRigaUltimaStampa.CustomizationFormText = "Riga Ultima Stampa";
            this.ItemForRigaUltimaStampa.Location = new System.Drawing.Point(100, 0);
            this.ItemForRigaUltimaStampa.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForRigaUltimaStampa.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForRigaUltimaStampa.Name = "ItemForRigaUltimaStampa";
            this.ItemForRigaUltimaStampa.Size = new System.Drawing.Size(100, 24);
            this.ItemForRigaUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForRigaUltimaStampa.Text = "Riga";
            this.ItemForRigaUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForRigaUltimaStampa.TextSize = new System.Drawing.Size(30, 13);
            this.ItemForRigaUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForDataProgressiviUltimaStampa
            // 
            this.ItemForDataProgressiviUltimaStampa.Control = this.DataProgressiviUltimaStampaDateEdit;
            this.ItemForDataProgressiviUltimaStampa.CustomizationFormText = "Data Progressivi Ultima Stampa";
            this.ItemForDataProgressiviUltimaStampa.Location = new System.Drawing.Point(200, 0);
            this.ItemForDataProgressiviUltimaStampa.MaxSize = new System.Drawing.Size(125, 24);
            this.ItemForDataProgressiviUltimaStampa.MinSize = new System.Drawing.Size(125, 24);
            this.ItemForDataProgressiviUltimaStampa.Name = "ItemForDataProgressiviUltimaStampa";
            this.ItemForDataProgressiviUltimaStampa.Size = new System.Drawing.Size(125, 24);
            this.ItemForDataProgressiviUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDataProgressiviUltimaStampa.Text = "Data";
            this.ItemForDataProgressiviUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDataProgressiviUltimaStampa.TextSize = new System.Drawing.Size(25, 13);
            this.ItemForDataProgressiviUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForTotaleDareUltimaStampa
            // 
            this.ItemForTotaleDareUltimaStampa.Control = this.TotaleDareUltimaStampaSpinEdit;
            this.ItemForTotaleDareUltimaStampa.CustomizationFormText = "Totale Dare Ultima Stampa";
            this.ItemForTotaleDareUltimaStampa.Location = new System.Drawing.Point(325, 0);
            this.ItemForTotaleDareUltimaStampa.MaxSize = new System.Drawing.Size(130, 24);
            this.ItemForTotaleDareUltimaStampa.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForTotaleDareUltimaStampa.Name = "ItemForTotaleDareUltimaStampa";
            this.ItemForTotaleDareUltimaStampa.Size = new System.Drawing.Size(130, 24);
            this.ItemForTotaleDareUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTotaleDareUltimaStampa.Text = "Totale dare";
            this.ItemForTotaleDareUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForTotaleDareUltimaStampa.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForTotaleDareUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForTotaleAvereUltimaStampa
            // 
            this.ItemForTotaleAvereUltimaStampa.Control = this.TotaleAvereUltimaStampaSpinEdit;
            this.ItemForTotaleAvereUltimaStampa.CustomizationFormText = "Totale Avere Ultima Stampa";
            this.ItemForTotaleAvereUltimaStampa.Location = new System.Drawing.Point(455, 0);
            this.ItemForTotaleAvereUltimaStampa.MaxSize = new System.Drawing.Size(130, 24);
            this.ItemForTotaleAvereUltimaStampa.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForTotaleAvereUltimaStampa.Name = "ItemForTotaleAvereUltimaStampa";
            this.ItemForTotaleAvereUltimaStampa.Size = new System.Drawing.Size(130, 24);
            this.ItemForTotaleAvereUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTotaleAvereUltimaStampa.Text = "Totale avere";
            this.ItemForTotaleAvereUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForTotaleAvereUltimaStampa.TextSize = new System.Drawing.Size(60, 13);
            this.ItemForTotaleAvereUltimaStampa.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(585, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(15, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupProgressiviNumerazioneRegistro
            // 
            this.layoutControlGroupProgressiviNumerazioneRegistro.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroupProgressiviNumerazioneRegistro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnnoNumerazioneRegistri,
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro,
            this.emptySpaceItem2});
            this.layoutControlGroupProgressiviNumerazioneRegistro.Location = new System.Drawing.Point(0, 344);
            this.layoutControlGroupProgressiviNumerazioneRegistro.Name = "layoutControlGroupProgressiviNumerazioneRegistro";
            this.layoutControlGroupProgressiviNumerazioneRegistro.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupProgressiviNumerazioneRegistro.Size = new System.Drawing.Size(618, 61);
            this.layoutControlGroupProgressiviNumerazioneRegistro.Text = "Progressivi numerazione registro";
            // 
            // ItemForAnnoNumerazioneRegistri
            // 
            this.ItemForAnnoNumerazioneRegistri.Control = this.AnnoNumerazioneRegistriSpinEdit;
            this.ItemForAnnoNumerazioneRegistri.CustomizationFormText = "Anno Numerazione Registri";
            this.ItemForAnnoNumerazioneRegistri.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnnoNumerazioneRegistri.MaxSize = new System.Drawing.Size(230, 24);
            this.ItemForAnnoNumerazioneRegistri.MinSize = new System.Drawing.Size(230, 24);
            this.ItemForAnnoNumerazioneRegistri.Name = "ItemForAnnoNumerazioneRegistri";
            this.ItemForAnnoNumerazioneRegistri.Size = new System.Drawing.Size(230, 24);
            this.ItemForAnnoNumerazioneRegistri.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAnnoNumerazioneRegistri.Text = "Anno numerazione registri";
            this.ItemForAnnoNumerazioneRegistri.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAnnoNumerazioneRegistri.TextSize = new System.Drawing.Size(150, 13);
            this.ItemForAnnoNumerazioneRegistri.TextToControlDistance = 5;
            // 
            // ItemForNumeroPaginaInizialeNumerazioneRegistro
            // 
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.Control = this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit;
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.CustomizationFormText = "Numero Pagina Iniziale Numerazione Registro";
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.Location = new System.Drawing.Point(230, 0);
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.MaxSize = new System.Drawing.Size(290, 24);
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.MinSize = new System.Drawing.Size(290, 24);
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.Name = "ItemForNumeroPaginaInizialeNumerazioneRegistro";
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.Size = new System.Drawing.Size(290, 24);
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.Text = "Numero pagina iniziale numerazione registro";
            this.ItemForNumeroPaginaInizialeNumerazioneRegistro.TextSize = new System.Drawing.Size(210, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(520, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(80, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupParametri
            // 
            this.layoutControlGroupParametri.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupParametri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIDEsercizio,
            this.ItemForIDMese,
            this.ItemForDal,
            this.ItemForRistampaBollato,
            this.layoutControlItem3,
            this.ItemForAl});
            this.layoutControlGroupParametri.Location = new System.Drawing.Point(0, 85);
            this.layoutControlGroupParametri.Name = "layoutControlGroupParametri";
            this.layoutControlGroupParametri.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupParametri.Size = new System.Drawing.Size(618, 108);
            this.layoutControlGroupParametri.Text = "Parametri di selezione";
            // 
            // ItemForIDEsercizio
            // 
            this.ItemForIDEsercizio.Control = this.lookUpEditEsercizio;
            this.ItemForIDEsercizio.CustomizationFormText = "Esercizio";
            this.ItemForIDEsercizio.Location = new System.Drawing.Point(0, 0);
            this.ItemForIDEsercizio.Name = "ItemForIDEsercizio";
            this.ItemForIDEsercizio.Size = new System.Drawing.Size(600, 24);
            this.ItemForIDEsercizio.Text = "Esercizio";
            this.ItemForIDEsercizio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDEsercizio.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForIDEsercizio.TextToControlDistance = 3;
            // 
            // ItemForIDMese
            // 
            this.ItemForIDMese.Control = this.lookUpEditMese;
            this.ItemForIDMese.CustomizationFormText = "Mese";
            this.ItemForIDMese.Location = new System.Drawing.Point(0, 24);
            this.ItemForIDMese.MaxSize = new System.Drawing.Size(220, 24);
            this.ItemForIDMese.MinSize = new System.Drawing.Size(220, 24);
            this.ItemForIDMese.Name = "ItemForIDMese";
            this.ItemForIDMese.Size = new System.Drawing.Size(220, 24);
            this.ItemForIDMese.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForIDMese.Text = "Mese";
            this.ItemForIDMese.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIDMese.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForIDMese.TextToControlDistance = 3;
            // 
            // ItemForDal
            // 
            this.ItemForDal.Control = this.DalDateEdit;
            this.ItemForDal.CustomizationFormText = "Dal";
            this.ItemForDal.Location = new System.Drawing.Point(220, 24);
            this.ItemForDal.MaxSize = new System.Drawing.Size(125, 24);
            this.ItemForDal.MinSize = new System.Drawing.Size(125, 24);
            this.ItemForDal.Name = "ItemForDal";
            this.ItemForDal.Size = new System.Drawing.Size(125, 24);
            this.ItemForDal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDal.Text = "Dal";
            this.ItemForDal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDal.TextSize = new System.Drawing.Size(20, 13);
            this.ItemForDal.TextToControlDistance = 5;
            // 
            // ItemForRistampaBollato
            // 
            this.ItemForRistampaBollato.Control = this.RistampaBollatoCheckEdit;
            this.ItemForRistampaBollato.CustomizationFormText = "Ristampa Bollato";
            this.ItemForRistampaBollato.Location = new System.Drawing.Point(0, 48);
            this.ItemForRistampaBollato.Name = "ItemForRistampaBollato";
            this.ItemForRistampaBollato.Padding = new DevExpress.XtraLayout.Utils.Padding(112, 2, 2, 2);
            this.ItemForRistampaBollato.Size = new System.Drawing.Size(300, 23);
            this.ItemForRistampaBollato.Text = "Ristampa Bollato";
            this.ItemForRistampaBollato.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRistampaBollato.TextToControlDistance = 0;
            this.ItemForRistampaBollato.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.StampDefinitivaCheckEdit;
            this.layoutControlItem3.CustomizationFormText = "Stamp Definitiva";
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 23);
            this.layoutControlItem3.Text = "Stamp Definitiva";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForAl
            // 
            this.ItemForAl.Control = this.AlDateEdit;
            this.ItemForAl.CustomizationFormText = "Al";
            this.ItemForAl.Location = new System.Drawing.Point(345, 24);
            this.ItemForAl.MaxSize = new System.Drawing.Size(125, 24);
            this.ItemForAl.MinSize = new System.Drawing.Size(125, 24);
            this.ItemForAl.Name = "ItemForAl";
            this.ItemForAl.Size = new System.Drawing.Size(255, 24);
            this.ItemForAl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAl.Text = "Al";
            this.ItemForAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAl.TextSize = new System.Drawing.Size(20, 13);
            this.ItemForAl.TextToControlDistance = 5;
            // 
            // layoutControlGroupPianifica
            // 
            this.layoutControlGroupPianifica.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupPianifica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItemDataPrevista,
            this.layoutControlItemTra,
            this.ItemForElabora,
            this.layoutControlItemFirma});
            this.layoutControlGroupPianifica.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianifica.Name = "layoutControlGroupPianifica";
            this.layoutControlGroupPianifica.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupPianifica.Size = new System.Drawing.Size(618, 85);
            this.layoutControlGroupPianifica.Text = "Pianificazione";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(446, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(154, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDataPrevista
            // 
            this.layoutControlItemDataPrevista.Control = this.labelControlPrevista;
            this.layoutControlItemDataPrevista.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemDataPrevista.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItemDataPrevista.Name = "layoutControlItemDataPrevista";
            this.layoutControlItemDataPrevista.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 5, 2);
            this.layoutControlItemDataPrevista.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItemDataPrevista.Text = "layoutControlItemDataPrevista";
            this.layoutControlItemDataPrevista.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDataPrevista.TextToControlDistance = 0;
            this.layoutControlItemDataPrevista.TextVisible = false;
            // 
            // layoutControlItemTra
            // 
            this.layoutControlItemTra.Control = this.comboBoxEditTra;
            this.layoutControlItemTra.CustomizationFormText = "Avvia attivita tra";
            this.layoutControlItemTra.Location = new System.Drawing.Point(110, 0);
            this.layoutControlItemTra.MaxSize = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.MinSize = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.Name = "layoutControlItemTra";
            this.layoutControlItemTra.Size = new System.Drawing.Size(130, 24);
            this.layoutControlItemTra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTra.Text = "Avvia attivita tra";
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
            // layoutControlItemFirma
            // 
            this.layoutControlItemFirma.Control = this.comboBoxEditFirma;
            this.layoutControlItemFirma.CustomizationFormText = "Dispositivo firma";
            this.layoutControlItemFirma.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFirma.Name = "layoutControlItemFirma";
            this.layoutControlItemFirma.Size = new System.Drawing.Size(600, 24);
            this.layoutControlItemFirma.Text = "Dispositivo firma";
            this.layoutControlItemFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFirma.TextSize = new System.Drawing.Size(107, 20);
            this.layoutControlItemFirma.TextToControlDistance = 3;
            // 
            // layoutControlGroupValidazione
            // 
            this.layoutControlGroupValidazione.CustomizationFormText = "Esito validazione";
            this.layoutControlGroupValidazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemValidazione});
            this.layoutControlGroupValidazione.Location = new System.Drawing.Point(0, 405);
            this.layoutControlGroupValidazione.Name = "layoutControlGroupValidazione";
            this.layoutControlGroupValidazione.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupValidazione.Size = new System.Drawing.Size(618, 120);
            this.layoutControlGroupValidazione.Text = "Esito validazione";
            // 
            // layoutControlItemValidazione
            // 
            this.layoutControlItemValidazione.Control = this.controlGridValidazione;
            this.layoutControlItemValidazione.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemValidazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemValidazione.Name = "layoutControlItemValidazione";
            this.layoutControlItemValidazione.Size = new System.Drawing.Size(600, 83);
            this.layoutControlItemValidazione.Text = "Avvisi validazione";
            this.layoutControlItemValidazione.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemValidazione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemValidazione.TextToControlDistance = 0;
            this.layoutControlItemValidazione.TextVisible = false;
            // 
            // NuovoGiornaleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "NuovoGiornaleControl";
            this.Size = new System.Drawing.Size(650, 570);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRegOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataGiornaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampDefinitivaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampInterlineaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnullamentoRighePagineGiornaleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerGiornoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProgressiviUltimaStampaDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataProgressiviUltimaStampaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEsercizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMese.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginaUltimaStampaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RigaUltimaStampaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleDareUltimaStampaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleAvereUltimaStampaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistriSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NPaginaPerBolloSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNPaginaPerBollo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestoInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullamentoRighePagineGiornale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerGiorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaginaUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRigaUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataProgressiviUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleDareUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleAvereUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressiviNumerazioneRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaInizialeNumerazioneRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.CheckEdit ElaboraCheckEdit;
        private System.Windows.Forms.BindingSource storageSettingsDataGiornaleBindingSource;
        private DevExpress.XtraEditors.DateEdit DalDateEdit;
        private DevExpress.XtraEditors.DateEdit AlDateEdit;
        private DevExpress.XtraEditors.CheckEdit RistampaBollatoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampDefinitivaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampInterlineaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit AnnullamentoRighePagineGiornaleCheckEdit;
        private DevExpress.XtraEditors.CheckEdit TotaliPerGiornoCheckEdit;
        private DevExpress.XtraEditors.DateEdit DataProgressiviUltimaStampaDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.TextBox textBoxInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForElabora;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEsercizio;
        private System.Windows.Forms.BindingSource bindingSourceEsercizio;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMese;
        private System.Windows.Forms.BindingSource bindingSourceMese;
        private DevExpress.XtraEditors.CalcEdit PaginaUltimaStampaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit RigaUltimaStampaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit TotaleDareUltimaStampaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit TotaleAvereUltimaStampaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit AnnoNumerazioneRegistriSpinEdit;
        private DevExpress.XtraEditors.CalcEdit NumeroPaginaInizialeNumerazioneRegistroSpinEdit;
        private ControlGridValidazione controlGridValidazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValidazione;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditTra;
        private DevExpress.XtraEditors.LabelControl labelControlPrevista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataPrevista;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDEsercizio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDMese;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOpzioniStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNPaginaPerBollo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTestoInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnullamentoRighePagineGiornale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaliPerGiorno;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgressivi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaginaUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRigaUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataProgressiviUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaleDareUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaleAvereUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgressiviNumerazioneRegistro;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnoNumerazioneRegistri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumeroPaginaInizialeNumerazioneRegistro;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRistampaBollato;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianifica;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValidazione;
        private DevExpress.XtraEditors.CalcEdit NPaginaPerBolloSpinEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirma;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEditFirma;
        private System.Windows.Forms.BindingSource bindingSourceDispositivoFirma;
        private DevExpress.XtraEditors.RadioGroup radioGroupRegOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
