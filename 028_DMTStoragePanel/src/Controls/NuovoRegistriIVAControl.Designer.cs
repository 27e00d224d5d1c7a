namespace DMTStoragePanel.Controls
{
	partial class NuovoRegistriIVAControl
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
			this.lookUpEditFirma = new DevExpress.XtraEditors.LookUpEdit();
			this.storageSettingsDataRegistroIvaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSourceDispositvoFirma = new System.Windows.Forms.BindingSource(this.components);
			this.labelControlPrevista = new DevExpress.XtraEditors.LabelControl();
			this.textEditInterlinea = new DevExpress.XtraEditors.TextEdit();
			this.controlGridValidazione = new ControlGridValidazione();
			this.imageComboBoxEditTra = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.ElaboraCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.DataFiniIvaDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.DataUltimaStampaDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.StampaCreditoAnnualeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.RistampaBollatoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.StampaDefinitivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.StampaInterlineaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.AnnullamentoRighePagineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStampaPerTrimestre = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditStampaInterruzionePerMese = new DevExpress.XtraEditors.CheckEdit();
			this.TotaliPerMeseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.lookUpEditPeriodoIva = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourcePeriodoIva = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditAttivitaAzienda = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceAttivitaAzienda = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditFiliale = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceFiliale = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditSezionale = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceSezionale = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditMese = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceMese = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditSezionaleNumerazioneRegistri = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceSezionaleNumerazioneRegistro = new System.Windows.Forms.BindingSource(this.components);
			this.calcEditAnnoNumerazioneRegistri = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditPaginaInizialeNumerazioneRegistri = new DevExpress.XtraEditors.CalcEdit();
			this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupGenerali = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForIDPeriodoIva = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIDAttivitaAzienda = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIDFiliale = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIDMese = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIDSezionale = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDataFiniIva = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDataUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStampaCreditoAnnuale = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForRistampaBollato = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStampaDefinitiva = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupStampa = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForStampaInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStampaPerTrimestre = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForAnnullamentoRighePagine = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStampaConInterruzionePerMese = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForTotaliPerMese = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemTestoInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupPianifica = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemAvviaTra = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForElabora = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemDataPrevista = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemFirma = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupProgressiviNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForIDSezionaleNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForAnnoNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPaginaInizialeNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupValidazione = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemValidazione = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
			this.dataLayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFirma.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataRegistroIvaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositvoFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInterlinea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTra.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataFiniIvaDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataFiniIvaDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaCreditoAnnualeCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AnnullamentoRighePagineCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStampaPerTrimestre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStampaInterruzionePerMese.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotaliPerMeseCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditPeriodoIva.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcePeriodoIva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditMese.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMese)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionaleNumerazioneRegistri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionaleNumerazioneRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditAnnoNumerazioneRegistri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditPaginaInizialeNumerazioneRegistri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDPeriodoIva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDMese)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDataFiniIva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaCreditoAnnuale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStampa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaPerTrimestre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullamentoRighePagine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaConInterruzionePerMese)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerMese)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestoInterlinea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvviaTra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressiviNumerazioneRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionaleNumerazioneRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPaginaInizialeNumerazioneRegistro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).BeginInit();
			this.SuspendLayout();
			// 
			// dataLayoutControl
			// 
			this.dataLayoutControl.AllowCustomizationMenu = false;
			this.dataLayoutControl.Controls.Add(this.lookUpEditFirma);
			this.dataLayoutControl.Controls.Add(this.labelControlPrevista);
			this.dataLayoutControl.Controls.Add(this.textEditInterlinea);
			this.dataLayoutControl.Controls.Add(this.controlGridValidazione);
			this.dataLayoutControl.Controls.Add(this.imageComboBoxEditTra);
			this.dataLayoutControl.Controls.Add(this.ElaboraCheckEdit);
			this.dataLayoutControl.Controls.Add(this.DataFiniIvaDateEdit);
			this.dataLayoutControl.Controls.Add(this.DataUltimaStampaDateEdit);
			this.dataLayoutControl.Controls.Add(this.StampaCreditoAnnualeCheckEdit);
			this.dataLayoutControl.Controls.Add(this.RistampaBollatoCheckEdit);
			this.dataLayoutControl.Controls.Add(this.StampaDefinitivaCheckEdit);
			this.dataLayoutControl.Controls.Add(this.StampaInterlineaCheckEdit);
			this.dataLayoutControl.Controls.Add(this.AnnullamentoRighePagineCheckEdit);
			this.dataLayoutControl.Controls.Add(this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit);
			this.dataLayoutControl.Controls.Add(this.checkEditStampaPerTrimestre);
			this.dataLayoutControl.Controls.Add(this.checkEditStampaInterruzionePerMese);
			this.dataLayoutControl.Controls.Add(this.TotaliPerMeseCheckEdit);
			this.dataLayoutControl.Controls.Add(this.lookUpEditPeriodoIva);
			this.dataLayoutControl.Controls.Add(this.lookUpEditAttivitaAzienda);
			this.dataLayoutControl.Controls.Add(this.lookUpEditFiliale);
			this.dataLayoutControl.Controls.Add(this.lookUpEditSezionale);
			this.dataLayoutControl.Controls.Add(this.lookUpEditMese);
			this.dataLayoutControl.Controls.Add(this.lookUpEditSezionaleNumerazioneRegistri);
			this.dataLayoutControl.Controls.Add(this.calcEditAnnoNumerazioneRegistri);
			this.dataLayoutControl.Controls.Add(this.calcEditPaginaInizialeNumerazioneRegistri);
			this.dataLayoutControl.DataSource = this.storageSettingsDataRegistroIvaBindingSource;
			this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
			this.dataLayoutControl.Name = "dataLayoutControl";
			this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2293, 319, 379, 350);
			this.dataLayoutControl.Root = this.layoutControlGroupRoot;
			this.dataLayoutControl.Size = new System.Drawing.Size(650, 570);
			this.dataLayoutControl.TabIndex = 0;
			this.dataLayoutControl.Text = "dataLayoutControl1";
			// 
			// lookUpEditFirma
			// 
			this.lookUpEditFirma.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDDispositivoFirma", true));
			this.lookUpEditFirma.Location = new System.Drawing.Point(137, 89);
			this.lookUpEditFirma.Name = "lookUpEditFirma";
			this.lookUpEditFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroCarta", "Numero carta"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Firmatario", "Firmatario"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataFineValidita", "Scadenza", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default)});
			this.lookUpEditFirma.Properties.DataSource = this.bindingSourceDispositvoFirma;
			this.lookUpEditFirma.Properties.DisplayMember = "Descrizione";
			this.lookUpEditFirma.Properties.NullText = "";
			this.lookUpEditFirma.Properties.ValueMember = "IDDispositivoFirma";
			this.lookUpEditFirma.Size = new System.Drawing.Size(480, 20);
			this.lookUpEditFirma.StyleController = this.dataLayoutControl;
			this.lookUpEditFirma.TabIndex = 28;
			// 
			// storageSettingsDataRegistroIvaBindingSource
			// 
			this.storageSettingsDataRegistroIvaBindingSource.DataSourceChanged += new System.EventHandler(this.storageSettingsBindingSource_DataSourceChanged);
			// 
			// labelControlPrevista
			// 
			this.labelControlPrevista.Location = new System.Drawing.Point(280, 68);
			this.labelControlPrevista.Name = "labelControlPrevista";
			this.labelControlPrevista.Size = new System.Drawing.Size(63, 13);
			this.labelControlPrevista.StyleController = this.dataLayoutControl;
			this.labelControlPrevista.TabIndex = 27;
			this.labelControlPrevista.Text = "labelControl1";
			// 
			// textEditInterlinea
			// 
			this.textEditInterlinea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "TestoInterlinea", true));
			this.textEditInterlinea.Location = new System.Drawing.Point(144, 328);
			this.textEditInterlinea.Name = "textEditInterlinea";
			this.textEditInterlinea.Size = new System.Drawing.Size(28, 20);
			this.textEditInterlinea.StyleController = this.dataLayoutControl;
			this.textEditInterlinea.TabIndex = 26;
			// 
			// controlGridValidazione
			// 
			this.controlGridValidazione.Location = new System.Drawing.Point(27, 485);
			this.controlGridValidazione.Name = "controlGridValidazione";
			this.controlGridValidazione.Size = new System.Drawing.Size(590, 58);
			this.controlGridValidazione.TabIndex = 25;
			// 
			// imageComboBoxEditTra
			// 
			this.imageComboBoxEditTra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "AvviaTra", true));
			this.imageComboBoxEditTra.Location = new System.Drawing.Point(137, 65);
			this.imageComboBoxEditTra.Name = "imageComboBoxEditTra";
			this.imageComboBoxEditTra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboBoxEditTra.Size = new System.Drawing.Size(126, 20);
			this.imageComboBoxEditTra.StyleController = this.dataLayoutControl;
			this.imageComboBoxEditTra.TabIndex = 24;
			this.imageComboBoxEditTra.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditTra_SelectedIndexChanged);
			// 
			// ElaboraCheckEdit
			// 
			this.ElaboraCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "Elabora", true));
			this.ElaboraCheckEdit.Location = new System.Drawing.Point(27, 65);
			this.ElaboraCheckEdit.Name = "ElaboraCheckEdit";
			this.ElaboraCheckEdit.Properties.Caption = "Esegui attività tra";
			this.ElaboraCheckEdit.Size = new System.Drawing.Size(106, 19);
			this.ElaboraCheckEdit.StyleController = this.dataLayoutControl;
			this.ElaboraCheckEdit.TabIndex = 4;
			this.ElaboraCheckEdit.CheckedChanged += new System.EventHandler(this.ElaboraCheckEdit_CheckedChanged);
			// 
			// DataFiniIvaDateEdit
			// 
			this.DataFiniIvaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "DataFiniIva", true));
			this.DataFiniIvaDateEdit.EditValue = null;
			this.DataFiniIvaDateEdit.Location = new System.Drawing.Point(306, 228);
			this.DataFiniIvaDateEdit.Name = "DataFiniIvaDateEdit";
			this.DataFiniIvaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataFiniIvaDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataFiniIvaDateEdit.Size = new System.Drawing.Size(101, 20);
			this.DataFiniIvaDateEdit.StyleController = this.dataLayoutControl;
			this.DataFiniIvaDateEdit.TabIndex = 10;
			this.DataFiniIvaDateEdit.EditValueChanged += new System.EventHandler(this.DataFiniIvaDateEdit_EditValueChanged);
			// 
			// DataUltimaStampaDateEdit
			// 
			this.DataUltimaStampaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "DataUltimaStampa", true));
			this.DataUltimaStampaDateEdit.EditValue = null;
			this.DataUltimaStampaDateEdit.Location = new System.Drawing.Point(520, 228);
			this.DataUltimaStampaDateEdit.Name = "DataUltimaStampaDateEdit";
			this.DataUltimaStampaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataUltimaStampaDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataUltimaStampaDateEdit.Size = new System.Drawing.Size(97, 20);
			this.DataUltimaStampaDateEdit.StyleController = this.dataLayoutControl;
			this.DataUltimaStampaDateEdit.TabIndex = 11;
			this.DataUltimaStampaDateEdit.EditValueChanged += new System.EventHandler(this.DataUltimaStampaDateEdit_EditValueChanged);
			// 
			// StampaCreditoAnnualeCheckEdit
			// 
			this.StampaCreditoAnnualeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "StampaCreditoAnnuale", true));
			this.StampaCreditoAnnualeCheckEdit.Location = new System.Drawing.Point(137, 262);
			this.StampaCreditoAnnualeCheckEdit.Name = "StampaCreditoAnnualeCheckEdit";
			this.StampaCreditoAnnualeCheckEdit.Properties.Caption = "Stampa credito annuale";
			this.StampaCreditoAnnualeCheckEdit.Size = new System.Drawing.Size(140, 19);
			this.StampaCreditoAnnualeCheckEdit.StyleController = this.dataLayoutControl;
			this.StampaCreditoAnnualeCheckEdit.TabIndex = 12;
			// 
			// RistampaBollatoCheckEdit
			// 
			this.RistampaBollatoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "RistampaBollato", true));
			this.RistampaBollatoCheckEdit.Location = new System.Drawing.Point(281, 262);
			this.RistampaBollatoCheckEdit.Name = "RistampaBollatoCheckEdit";
			this.RistampaBollatoCheckEdit.Properties.Caption = "Ristampa Bollato";
			this.RistampaBollatoCheckEdit.Size = new System.Drawing.Size(126, 19);
			this.RistampaBollatoCheckEdit.StyleController = this.dataLayoutControl;
			this.RistampaBollatoCheckEdit.TabIndex = 13;
			// 
			// StampaDefinitivaCheckEdit
			// 
			this.StampaDefinitivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "StampaDefinitiva", true));
			this.StampaDefinitivaCheckEdit.Location = new System.Drawing.Point(411, 262);
			this.StampaDefinitivaCheckEdit.Name = "StampaDefinitivaCheckEdit";
			this.StampaDefinitivaCheckEdit.Properties.Caption = "Stampa Definitiva";
			this.StampaDefinitivaCheckEdit.Size = new System.Drawing.Size(206, 19);
			this.StampaDefinitivaCheckEdit.StyleController = this.dataLayoutControl;
			this.StampaDefinitivaCheckEdit.TabIndex = 14;
			// 
			// StampaInterlineaCheckEdit
			// 
			this.StampaInterlineaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "StampaInterlinea", true));
			this.StampaInterlineaCheckEdit.Location = new System.Drawing.Point(27, 328);
			this.StampaInterlineaCheckEdit.Name = "StampaInterlineaCheckEdit";
			this.StampaInterlineaCheckEdit.Properties.Caption = "Stampa interlinea";
			this.StampaInterlineaCheckEdit.Size = new System.Drawing.Size(113, 19);
			this.StampaInterlineaCheckEdit.StyleController = this.dataLayoutControl;
			this.StampaInterlineaCheckEdit.TabIndex = 15;
			this.StampaInterlineaCheckEdit.CheckedChanged += new System.EventHandler(this.StampaInterlineaCheckEdit_CheckedChanged);
			// 
			// AnnullamentoRighePagineCheckEdit
			// 
			this.AnnullamentoRighePagineCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "AnnullamentoRighePagine", true));
			this.AnnullamentoRighePagineCheckEdit.Location = new System.Drawing.Point(194, 328);
			this.AnnullamentoRighePagineCheckEdit.Name = "AnnullamentoRighePagineCheckEdit";
			this.AnnullamentoRighePagineCheckEdit.Properties.Caption = "Annullamento Righe Pagine";
			this.AnnullamentoRighePagineCheckEdit.Size = new System.Drawing.Size(189, 19);
			this.AnnullamentoRighePagineCheckEdit.StyleController = this.dataLayoutControl;
			this.AnnullamentoRighePagineCheckEdit.TabIndex = 16;
			// 
			// RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit
			// 
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "RiepilogoEvidenziatoAAPaginaSuccessiva", true));
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Location = new System.Drawing.Point(387, 328);
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Name = "RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit";
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Properties.Caption = "Riepilogo evidenziato a pagina successiva";
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Size = new System.Drawing.Size(230, 19);
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.StyleController = this.dataLayoutControl;
			this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.TabIndex = 17;
			// 
			// checkEditStampaPerTrimestre
			// 
			this.checkEditStampaPerTrimestre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "StampaPerTrimestre", true));
			this.checkEditStampaPerTrimestre.Location = new System.Drawing.Point(27, 352);
			this.checkEditStampaPerTrimestre.Name = "checkEditStampaPerTrimestre";
			this.checkEditStampaPerTrimestre.Properties.Caption = "Stampa per trimestre";
			this.checkEditStampaPerTrimestre.Size = new System.Drawing.Size(163, 19);
			this.checkEditStampaPerTrimestre.StyleController = this.dataLayoutControl;
			this.checkEditStampaPerTrimestre.TabIndex = 18;
			this.checkEditStampaPerTrimestre.CheckedChanged += new System.EventHandler(this.checkEditStampaPerTrimestre_CheckedChanged);
			// 
			// checkEditStampaInterruzionePerMese
			// 
			this.checkEditStampaInterruzionePerMese.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "StampaConInterruzionePerMese", true));
			this.checkEditStampaInterruzionePerMese.Location = new System.Drawing.Point(194, 352);
			this.checkEditStampaInterruzionePerMese.Name = "checkEditStampaInterruzionePerMese";
			this.checkEditStampaInterruzionePerMese.Properties.Caption = "Stampa con interruzione per mese";
			this.checkEditStampaInterruzionePerMese.Size = new System.Drawing.Size(189, 19);
			this.checkEditStampaInterruzionePerMese.StyleController = this.dataLayoutControl;
			this.checkEditStampaInterruzionePerMese.TabIndex = 19;
			this.checkEditStampaInterruzionePerMese.CheckedChanged += new System.EventHandler(this.StampaConInterruzionePerMeseCheckEdit_CheckedChanged);
			// 
			// TotaliPerMeseCheckEdit
			// 
			this.TotaliPerMeseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "TotaliPerMese", true));
			this.TotaliPerMeseCheckEdit.Location = new System.Drawing.Point(387, 352);
			this.TotaliPerMeseCheckEdit.Name = "TotaliPerMeseCheckEdit";
			this.TotaliPerMeseCheckEdit.Properties.Caption = "Totali per mese";
			this.TotaliPerMeseCheckEdit.Size = new System.Drawing.Size(230, 19);
			this.TotaliPerMeseCheckEdit.StyleController = this.dataLayoutControl;
			this.TotaliPerMeseCheckEdit.TabIndex = 20;
			// 
			// lookUpEditPeriodoIva
			// 
			this.lookUpEditPeriodoIva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDPeriodoIva", true));
			this.lookUpEditPeriodoIva.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditPeriodoIva.Location = new System.Drawing.Point(136, 156);
			this.lookUpEditPeriodoIva.Name = "lookUpEditPeriodoIva";
			this.lookUpEditPeriodoIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditPeriodoIva.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PeriodoIvaDescrizione", "Periodo IVA"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Anno", "Anno")});
			this.lookUpEditPeriodoIva.Properties.DataSource = this.bindingSourcePeriodoIva;
			this.lookUpEditPeriodoIva.Properties.DisplayMember = "PeriodoIvaDescrizione";
			this.lookUpEditPeriodoIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditPeriodoIva.Properties.NullText = "";
			this.lookUpEditPeriodoIva.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUpEditPeriodoIva.Properties.ValueMember = "IDPeriodoIva";
			this.lookUpEditPeriodoIva.Size = new System.Drawing.Size(481, 20);
			this.lookUpEditPeriodoIva.StyleController = this.dataLayoutControl;
			this.lookUpEditPeriodoIva.TabIndex = 5;
			this.lookUpEditPeriodoIva.EditValueChanged += new System.EventHandler(this.lookUpEditPeriodoIva_EditValueChanged);
			// 
			// lookUpEditAttivitaAzienda
			// 
			this.lookUpEditAttivitaAzienda.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDAttivitaAzienda", true));
			this.lookUpEditAttivitaAzienda.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditAttivitaAzienda.Location = new System.Drawing.Point(136, 180);
			this.lookUpEditAttivitaAzienda.Name = "lookUpEditAttivitaAzienda";
			this.lookUpEditAttivitaAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditAttivitaAzienda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDAttivitaAzienda", "IDAttivitaAzienda", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAziendaDescrizione", "Attivita Azienda")});
			this.lookUpEditAttivitaAzienda.Properties.DataSource = this.bindingSourceAttivitaAzienda;
			this.lookUpEditAttivitaAzienda.Properties.DisplayMember = "AttivitaAziendaDescrizione";
			this.lookUpEditAttivitaAzienda.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditAttivitaAzienda.Properties.NullText = "";
			this.lookUpEditAttivitaAzienda.Properties.ValueMember = "IDAttivitaAzienda";
			this.lookUpEditAttivitaAzienda.Size = new System.Drawing.Size(481, 20);
			this.lookUpEditAttivitaAzienda.StyleController = this.dataLayoutControl;
			this.lookUpEditAttivitaAzienda.TabIndex = 6;
			this.lookUpEditAttivitaAzienda.EditValueChanged += new System.EventHandler(this.lookUpEditAttivitaAzienda_EditValueChanged);
			// 
			// lookUpEditFiliale
			// 
			this.lookUpEditFiliale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDFiliale", true));
			this.lookUpEditFiliale.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditFiliale.Location = new System.Drawing.Point(136, 204);
			this.lookUpEditFiliale.Name = "lookUpEditFiliale";
			this.lookUpEditFiliale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditFiliale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDFiliale", "IDFiliale", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Filiale", "Filiale"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AttivitaAzienda", "Attivita Azienda")});
			this.lookUpEditFiliale.Properties.DataSource = this.bindingSourceFiliale;
			this.lookUpEditFiliale.Properties.DisplayMember = "Filiale";
			this.lookUpEditFiliale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditFiliale.Properties.NullText = "";
			this.lookUpEditFiliale.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUpEditFiliale.Properties.ValueMember = "IDFiliale";
			this.lookUpEditFiliale.Size = new System.Drawing.Size(184, 20);
			this.lookUpEditFiliale.StyleController = this.dataLayoutControl;
			this.lookUpEditFiliale.TabIndex = 7;
			this.lookUpEditFiliale.EditValueChanged += new System.EventHandler(this.lookUpEditFiliale_EditValueChanged);
			// 
			// lookUpEditSezionale
			// 
			this.lookUpEditSezionale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDSezionale", true));
			this.lookUpEditSezionale.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditSezionale.Location = new System.Drawing.Point(433, 204);
			this.lookUpEditSezionale.Name = "lookUpEditSezionale";
			this.lookUpEditSezionale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditSezionale.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Prefisso", "Prefisso"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sezionale", "Sezionale"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Filiale", "Filiale")});
			this.lookUpEditSezionale.Properties.DataSource = this.bindingSourceSezionale;
			this.lookUpEditSezionale.Properties.DisplayMember = "Sezionale";
			this.lookUpEditSezionale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditSezionale.Properties.NullText = "";
			this.lookUpEditSezionale.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUpEditSezionale.Properties.ValueMember = "IDSezionale";
			this.lookUpEditSezionale.Size = new System.Drawing.Size(184, 20);
			this.lookUpEditSezionale.StyleController = this.dataLayoutControl;
			this.lookUpEditSezionale.TabIndex = 8;
			this.lookUpEditSezionale.EditValueChanged += new System.EventHandler(this.lookUpEditSezionale_EditValueChanged);
			// 
			// lookUpEditMese
			// 
			this.lookUpEditMese.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDMese", true));
			this.lookUpEditMese.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditMese.Location = new System.Drawing.Point(136, 228);
			this.lookUpEditMese.Name = "lookUpEditMese";
			this.lookUpEditMese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditMese.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MeseDescrizione", "Mese"),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDMese", "IDMese", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
			this.lookUpEditMese.Properties.DataSource = this.bindingSourceMese;
			this.lookUpEditMese.Properties.DisplayMember = "MeseDescrizione";
			this.lookUpEditMese.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditMese.Properties.NullText = "";
			this.lookUpEditMese.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUpEditMese.Properties.ValueMember = "IDMese";
			this.lookUpEditMese.Size = new System.Drawing.Size(141, 20);
			this.lookUpEditMese.StyleController = this.dataLayoutControl;
			this.lookUpEditMese.TabIndex = 9;
			this.lookUpEditMese.EditValueChanged += new System.EventHandler(this.lookUpEditMese_EditValueChanged);
			// 
			// lookUpEditSezionaleNumerazioneRegistri
			// 
			this.lookUpEditSezionaleNumerazioneRegistri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "IDSezionaleNumerazioneRegistro", true));
			this.lookUpEditSezionaleNumerazioneRegistri.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.lookUpEditSezionaleNumerazioneRegistri.Location = new System.Drawing.Point(136, 418);
			this.lookUpEditSezionaleNumerazioneRegistri.Name = "lookUpEditSezionaleNumerazioneRegistri";
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sezionale", "Sezionale")});
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.DataSource = this.bindingSourceSezionaleNumerazioneRegistro;
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.DisplayMember = "Sezionale";
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.NullText = "";
			this.lookUpEditSezionaleNumerazioneRegistri.Properties.ValueMember = "IDSezionale";
			this.lookUpEditSezionaleNumerazioneRegistri.Size = new System.Drawing.Size(231, 20);
			this.lookUpEditSezionaleNumerazioneRegistri.StyleController = this.dataLayoutControl;
			this.lookUpEditSezionaleNumerazioneRegistri.TabIndex = 21;
			this.lookUpEditSezionaleNumerazioneRegistri.EditValueChanged += new System.EventHandler(this.lookUpEditSezionaleNumerazioneRegistri_EditValueChanged);
			// 
			// calcEditAnnoNumerazioneRegistri
			// 
			this.calcEditAnnoNumerazioneRegistri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "AnnoNumerazioneRegistro", true));
			this.calcEditAnnoNumerazioneRegistri.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.calcEditAnnoNumerazioneRegistri.Location = new System.Drawing.Point(401, 418);
			this.calcEditAnnoNumerazioneRegistri.Name = "calcEditAnnoNumerazioneRegistri";
			this.calcEditAnnoNumerazioneRegistri.Properties.DisplayFormat.FormatString = "F0";
			this.calcEditAnnoNumerazioneRegistri.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcEditAnnoNumerazioneRegistri.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.calcEditAnnoNumerazioneRegistri.Properties.Mask.EditMask = "F0";
			this.calcEditAnnoNumerazioneRegistri.Size = new System.Drawing.Size(66, 20);
			this.calcEditAnnoNumerazioneRegistri.StyleController = this.dataLayoutControl;
			this.calcEditAnnoNumerazioneRegistri.TabIndex = 22;
			this.calcEditAnnoNumerazioneRegistri.EditValueChanged += new System.EventHandler(this.calcEditAnnoNumerazioneRegistri_EditValueChanged);
			// 
			// calcEditPaginaInizialeNumerazioneRegistri
			// 
			this.calcEditPaginaInizialeNumerazioneRegistri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.storageSettingsDataRegistroIvaBindingSource, "PaginaInizialeNumerazioneRegistro", true));
			this.calcEditPaginaInizialeNumerazioneRegistri.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.calcEditPaginaInizialeNumerazioneRegistri.Location = new System.Drawing.Point(580, 418);
			this.calcEditPaginaInizialeNumerazioneRegistri.Name = "calcEditPaginaInizialeNumerazioneRegistri";
			this.calcEditPaginaInizialeNumerazioneRegistri.Properties.Mask.EditMask = "N0";
			this.calcEditPaginaInizialeNumerazioneRegistri.Size = new System.Drawing.Size(37, 20);
			this.calcEditPaginaInizialeNumerazioneRegistri.StyleController = this.dataLayoutControl;
			this.calcEditPaginaInizialeNumerazioneRegistri.TabIndex = 23;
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
			this.layoutControlGroupStampa,
			this.layoutControlGroupPianifica});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(618, 353);
			this.layoutControlGroup2.Text = "autoGeneratedGroup0";
			// 
			// layoutControlGroupGenerali
			// 
			this.layoutControlGroupGenerali.CustomizationFormText = "layoutControlGroupGenerali";
			this.layoutControlGroupGenerali.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForIDPeriodoIva,
			this.ItemForIDAttivitaAzienda,
			this.ItemForIDFiliale,
			this.ItemForIDMese,
			this.ItemForIDSezionale,
			this.ItemForDataFiniIva,
			this.ItemForDataUltimaStampa,
			this.ItemForStampaCreditoAnnuale,
			this.ItemForRistampaBollato,
			this.ItemForStampaDefinitiva});
			this.layoutControlGroupGenerali.Location = new System.Drawing.Point(0, 91);
			this.layoutControlGroupGenerali.Name = "layoutControlGroupGenerali";
			this.layoutControlGroupGenerali.Size = new System.Drawing.Size(618, 172);
			this.layoutControlGroupGenerali.Text = "Parametri di selezione";
			// 
			// ItemForIDPeriodoIva
			// 
			this.ItemForIDPeriodoIva.Control = this.lookUpEditPeriodoIva;
			this.ItemForIDPeriodoIva.CustomizationFormText = "ID Periodo Iva";
			this.ItemForIDPeriodoIva.Location = new System.Drawing.Point(0, 0);
			this.ItemForIDPeriodoIva.Name = "ItemForIDPeriodoIva";
			this.ItemForIDPeriodoIva.Size = new System.Drawing.Size(594, 24);
			this.ItemForIDPeriodoIva.Text = "Periodo Iva";
			this.ItemForIDPeriodoIva.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForIDAttivitaAzienda
			// 
			this.ItemForIDAttivitaAzienda.Control = this.lookUpEditAttivitaAzienda;
			this.ItemForIDAttivitaAzienda.CustomizationFormText = "ID Attivita Azienda";
			this.ItemForIDAttivitaAzienda.Location = new System.Drawing.Point(0, 24);
			this.ItemForIDAttivitaAzienda.Name = "ItemForIDAttivitaAzienda";
			this.ItemForIDAttivitaAzienda.Size = new System.Drawing.Size(594, 24);
			this.ItemForIDAttivitaAzienda.Text = "Attività";
			this.ItemForIDAttivitaAzienda.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForIDFiliale
			// 
			this.ItemForIDFiliale.Control = this.lookUpEditFiliale;
			this.ItemForIDFiliale.CustomizationFormText = "ID Filiale";
			this.ItemForIDFiliale.Location = new System.Drawing.Point(0, 48);
			this.ItemForIDFiliale.Name = "ItemForIDFiliale";
			this.ItemForIDFiliale.Size = new System.Drawing.Size(297, 24);
			this.ItemForIDFiliale.Text = "Filiale";
			this.ItemForIDFiliale.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForIDMese
			// 
			this.ItemForIDMese.Control = this.lookUpEditMese;
			this.ItemForIDMese.CustomizationFormText = "ID Mese";
			this.ItemForIDMese.Location = new System.Drawing.Point(0, 72);
			this.ItemForIDMese.Name = "ItemForIDMese";
			this.ItemForIDMese.Size = new System.Drawing.Size(254, 24);
			this.ItemForIDMese.Text = "Mese";
			this.ItemForIDMese.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForIDSezionale
			// 
			this.ItemForIDSezionale.Control = this.lookUpEditSezionale;
			this.ItemForIDSezionale.CustomizationFormText = "ID Sezionale";
			this.ItemForIDSezionale.Location = new System.Drawing.Point(297, 48);
			this.ItemForIDSezionale.Name = "ItemForIDSezionale";
			this.ItemForIDSezionale.Size = new System.Drawing.Size(297, 24);
			this.ItemForIDSezionale.Text = "Sezionale";
			this.ItemForIDSezionale.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForDataFiniIva
			// 
			this.ItemForDataFiniIva.Control = this.DataFiniIvaDateEdit;
			this.ItemForDataFiniIva.CustomizationFormText = "Data Fini Iva";
			this.ItemForDataFiniIva.Location = new System.Drawing.Point(254, 72);
			this.ItemForDataFiniIva.MaxSize = new System.Drawing.Size(130, 24);
			this.ItemForDataFiniIva.MinSize = new System.Drawing.Size(130, 24);
			this.ItemForDataFiniIva.Name = "ItemForDataFiniIva";
			this.ItemForDataFiniIva.Size = new System.Drawing.Size(130, 24);
			this.ItemForDataFiniIva.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForDataFiniIva.Text = "Al";
			this.ItemForDataFiniIva.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForDataFiniIva.TextSize = new System.Drawing.Size(20, 13);
			this.ItemForDataFiniIva.TextToControlDistance = 5;
			// 
			// ItemForDataUltimaStampa
			// 
			this.ItemForDataUltimaStampa.Control = this.DataUltimaStampaDateEdit;
			this.ItemForDataUltimaStampa.CustomizationFormText = "Data Ultima Stampa";
			this.ItemForDataUltimaStampa.Location = new System.Drawing.Point(384, 72);
			this.ItemForDataUltimaStampa.MaxSize = new System.Drawing.Size(210, 24);
			this.ItemForDataUltimaStampa.MinSize = new System.Drawing.Size(210, 24);
			this.ItemForDataUltimaStampa.Name = "ItemForDataUltimaStampa";
			this.ItemForDataUltimaStampa.Size = new System.Drawing.Size(210, 24);
			this.ItemForDataUltimaStampa.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForDataUltimaStampa.Text = "Data ultima stampa";
			this.ItemForDataUltimaStampa.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForStampaCreditoAnnuale
			// 
			this.ItemForStampaCreditoAnnuale.Control = this.StampaCreditoAnnualeCheckEdit;
			this.ItemForStampaCreditoAnnuale.CustomizationFormText = "Stampa Credito Annuale";
			this.ItemForStampaCreditoAnnuale.Location = new System.Drawing.Point(0, 96);
			this.ItemForStampaCreditoAnnuale.Name = "ItemForStampaCreditoAnnuale";
			this.ItemForStampaCreditoAnnuale.Padding = new DevExpress.XtraLayout.Utils.Padding(112, 2, 2, 2);
			this.ItemForStampaCreditoAnnuale.Size = new System.Drawing.Size(254, 33);
			this.ItemForStampaCreditoAnnuale.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
			this.ItemForStampaCreditoAnnuale.Text = "Stampa Credito Annuale";
			this.ItemForStampaCreditoAnnuale.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStampaCreditoAnnuale.TextToControlDistance = 0;
			this.ItemForStampaCreditoAnnuale.TextVisible = false;
			// 
			// ItemForRistampaBollato
			// 
			this.ItemForRistampaBollato.Control = this.RistampaBollatoCheckEdit;
			this.ItemForRistampaBollato.CustomizationFormText = "Ristampa Bollato";
			this.ItemForRistampaBollato.Location = new System.Drawing.Point(254, 96);
			this.ItemForRistampaBollato.Name = "ItemForRistampaBollato";
			this.ItemForRistampaBollato.Size = new System.Drawing.Size(130, 33);
			this.ItemForRistampaBollato.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
			this.ItemForRistampaBollato.Text = "Ristampa Bollato";
			this.ItemForRistampaBollato.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForRistampaBollato.TextToControlDistance = 0;
			this.ItemForRistampaBollato.TextVisible = false;
			// 
			// ItemForStampaDefinitiva
			// 
			this.ItemForStampaDefinitiva.Control = this.StampaDefinitivaCheckEdit;
			this.ItemForStampaDefinitiva.CustomizationFormText = "Stampa Definitiva";
			this.ItemForStampaDefinitiva.Location = new System.Drawing.Point(384, 96);
			this.ItemForStampaDefinitiva.Name = "ItemForStampaDefinitiva";
			this.ItemForStampaDefinitiva.Size = new System.Drawing.Size(210, 33);
			this.ItemForStampaDefinitiva.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
			this.ItemForStampaDefinitiva.Text = "Stampa Definitiva";
			this.ItemForStampaDefinitiva.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStampaDefinitiva.TextToControlDistance = 0;
			this.ItemForStampaDefinitiva.TextVisible = false;
			// 
			// layoutControlGroupStampa
			// 
			this.layoutControlGroupStampa.CustomizationFormText = "Opzioni stampa";
			this.layoutControlGroupStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForStampaInterlinea,
			this.ItemForStampaPerTrimestre,
			this.ItemForAnnullamentoRighePagine,
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva,
			this.ItemForStampaConInterruzionePerMese,
			this.ItemForTotaliPerMese,
			this.layoutControlItemTestoInterlinea});
			this.layoutControlGroupStampa.Location = new System.Drawing.Point(0, 263);
			this.layoutControlGroupStampa.Name = "layoutControlGroupStampa";
			this.layoutControlGroupStampa.Size = new System.Drawing.Size(618, 90);
			this.layoutControlGroupStampa.Text = "Opzioni stampa";
			// 
			// ItemForStampaInterlinea
			// 
			this.ItemForStampaInterlinea.Control = this.StampaInterlineaCheckEdit;
			this.ItemForStampaInterlinea.CustomizationFormText = "Stampa Interlinea";
			this.ItemForStampaInterlinea.Location = new System.Drawing.Point(0, 0);
			this.ItemForStampaInterlinea.Name = "ItemForStampaInterlinea";
			this.ItemForStampaInterlinea.Size = new System.Drawing.Size(117, 24);
			this.ItemForStampaInterlinea.Text = "Stampa Interlinea";
			this.ItemForStampaInterlinea.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStampaInterlinea.TextToControlDistance = 0;
			this.ItemForStampaInterlinea.TextVisible = false;
			// 
			// ItemForStampaPerTrimestre
			// 
			this.ItemForStampaPerTrimestre.Control = this.checkEditStampaPerTrimestre;
			this.ItemForStampaPerTrimestre.CustomizationFormText = "Stampa Per Trimestre";
			this.ItemForStampaPerTrimestre.Location = new System.Drawing.Point(0, 24);
			this.ItemForStampaPerTrimestre.Name = "ItemForStampaPerTrimestre";
			this.ItemForStampaPerTrimestre.Size = new System.Drawing.Size(167, 23);
			this.ItemForStampaPerTrimestre.Text = "Stampa Per Trimestre";
			this.ItemForStampaPerTrimestre.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStampaPerTrimestre.TextToControlDistance = 0;
			this.ItemForStampaPerTrimestre.TextVisible = false;
			// 
			// ItemForAnnullamentoRighePagine
			// 
			this.ItemForAnnullamentoRighePagine.Control = this.AnnullamentoRighePagineCheckEdit;
			this.ItemForAnnullamentoRighePagine.CustomizationFormText = "Annullamento Righe Pagine";
			this.ItemForAnnullamentoRighePagine.Location = new System.Drawing.Point(167, 0);
			this.ItemForAnnullamentoRighePagine.Name = "ItemForAnnullamentoRighePagine";
			this.ItemForAnnullamentoRighePagine.Size = new System.Drawing.Size(193, 24);
			this.ItemForAnnullamentoRighePagine.Text = "Annullamento righe pagine";
			this.ItemForAnnullamentoRighePagine.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForAnnullamentoRighePagine.TextToControlDistance = 0;
			this.ItemForAnnullamentoRighePagine.TextVisible = false;
			// 
			// ItemForRiepilogoEvidenziatoAAPaginaSuccessiva
			// 
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.Control = this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit;
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.CustomizationFormText = "Riepilogo Evidenziato AA Pagina Successiva";
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.Location = new System.Drawing.Point(360, 0);
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.Name = "ItemForRiepilogoEvidenziatoAAPaginaSuccessiva";
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.Size = new System.Drawing.Size(234, 24);
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.Text = "Riepilogo Evidenziato AA Pagina Successiva";
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.TextToControlDistance = 0;
			this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva.TextVisible = false;
			// 
			// ItemForStampaConInterruzionePerMese
			// 
			this.ItemForStampaConInterruzionePerMese.Control = this.checkEditStampaInterruzionePerMese;
			this.ItemForStampaConInterruzionePerMese.CustomizationFormText = "Stampa Con Interruzione Per Mese";
			this.ItemForStampaConInterruzionePerMese.Location = new System.Drawing.Point(167, 24);
			this.ItemForStampaConInterruzionePerMese.Name = "ItemForStampaConInterruzionePerMese";
			this.ItemForStampaConInterruzionePerMese.Size = new System.Drawing.Size(193, 23);
			this.ItemForStampaConInterruzionePerMese.Text = "Stampa Con Interruzione Per Mese";
			this.ItemForStampaConInterruzionePerMese.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStampaConInterruzionePerMese.TextToControlDistance = 0;
			this.ItemForStampaConInterruzionePerMese.TextVisible = false;
			// 
			// ItemForTotaliPerMese
			// 
			this.ItemForTotaliPerMese.Control = this.TotaliPerMeseCheckEdit;
			this.ItemForTotaliPerMese.CustomizationFormText = "Totali Per Mese";
			this.ItemForTotaliPerMese.Location = new System.Drawing.Point(360, 24);
			this.ItemForTotaliPerMese.Name = "ItemForTotaliPerMese";
			this.ItemForTotaliPerMese.Size = new System.Drawing.Size(234, 23);
			this.ItemForTotaliPerMese.Text = "Totali Per Mese";
			this.ItemForTotaliPerMese.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForTotaliPerMese.TextToControlDistance = 0;
			this.ItemForTotaliPerMese.TextVisible = false;
			// 
			// layoutControlItemTestoInterlinea
			// 
			this.layoutControlItemTestoInterlinea.Control = this.textEditInterlinea;
			this.layoutControlItemTestoInterlinea.CustomizationFormText = "layoutControlItemTestoInterlinea";
			this.layoutControlItemTestoInterlinea.Location = new System.Drawing.Point(117, 0);
			this.layoutControlItemTestoInterlinea.MaxSize = new System.Drawing.Size(50, 24);
			this.layoutControlItemTestoInterlinea.MinSize = new System.Drawing.Size(50, 24);
			this.layoutControlItemTestoInterlinea.Name = "layoutControlItemTestoInterlinea";
			this.layoutControlItemTestoInterlinea.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 20, 2, 2);
			this.layoutControlItemTestoInterlinea.Size = new System.Drawing.Size(50, 24);
			this.layoutControlItemTestoInterlinea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemTestoInterlinea.Text = "layoutControlItemTestoInterlinea";
			this.layoutControlItemTestoInterlinea.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemTestoInterlinea.TextToControlDistance = 0;
			this.layoutControlItemTestoInterlinea.TextVisible = false;
			// 
			// layoutControlGroupPianifica
			// 
			this.layoutControlGroupPianifica.CustomizationFormText = "Pianificazione";
			this.layoutControlGroupPianifica.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemAvviaTra,
			this.ItemForElabora,
			this.layoutControlItemDataPrevista,
			this.emptySpaceItem1,
			this.layoutControlItemFirma});
			this.layoutControlGroupPianifica.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupPianifica.Name = "layoutControlGroupPianifica";
			this.layoutControlGroupPianifica.Size = new System.Drawing.Size(618, 91);
			this.layoutControlGroupPianifica.Text = "Pianificazione";
			// 
			// layoutControlItemAvviaTra
			// 
			this.layoutControlItemAvviaTra.Control = this.imageComboBoxEditTra;
			this.layoutControlItemAvviaTra.CustomizationFormText = "Avvia tra";
			this.layoutControlItemAvviaTra.Location = new System.Drawing.Point(110, 0);
			this.layoutControlItemAvviaTra.MaxSize = new System.Drawing.Size(130, 24);
			this.layoutControlItemAvviaTra.MinSize = new System.Drawing.Size(130, 24);
			this.layoutControlItemAvviaTra.Name = "layoutControlItemAvviaTra";
			this.layoutControlItemAvviaTra.Size = new System.Drawing.Size(130, 24);
			this.layoutControlItemAvviaTra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemAvviaTra.Text = "Avvia tra";
			this.layoutControlItemAvviaTra.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAvviaTra.TextToControlDistance = 0;
			this.layoutControlItemAvviaTra.TextVisible = false;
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
			this.ItemForElabora.Text = "Esegui attività tra";
			this.ItemForElabora.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForElabora.TextToControlDistance = 0;
			this.ItemForElabora.TextVisible = false;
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
			this.layoutControlGroupProgressiviNumerazioneRegistro,
			this.layoutControlGroupValidazione});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 353);
			this.layoutControlGroup3.Name = "autoGeneratedGroup1";
			this.layoutControlGroup3.Size = new System.Drawing.Size(618, 172);
			this.layoutControlGroup3.Text = "autoGeneratedGroup1";
			// 
			// layoutControlGroupProgressiviNumerazioneRegistro
			// 
			this.layoutControlGroupProgressiviNumerazioneRegistro.CustomizationFormText = "Progressivi numerazione registro";
			this.layoutControlGroupProgressiviNumerazioneRegistro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForIDSezionaleNumerazioneRegistro,
			this.ItemForAnnoNumerazioneRegistro,
			this.ItemForPaginaInizialeNumerazioneRegistro});
			this.layoutControlGroupProgressiviNumerazioneRegistro.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupProgressiviNumerazioneRegistro.Name = "layoutControlGroupProgressiviNumerazioneRegistro";
			this.layoutControlGroupProgressiviNumerazioneRegistro.Size = new System.Drawing.Size(618, 67);
			this.layoutControlGroupProgressiviNumerazioneRegistro.Text = "Progressivi numerazione registro";
			// 
			// ItemForIDSezionaleNumerazioneRegistro
			// 
			this.ItemForIDSezionaleNumerazioneRegistro.Control = this.lookUpEditSezionaleNumerazioneRegistri;
			this.ItemForIDSezionaleNumerazioneRegistro.CustomizationFormText = "ID Sezionale Numerazione Registro";
			this.ItemForIDSezionaleNumerazioneRegistro.Location = new System.Drawing.Point(0, 0);
			this.ItemForIDSezionaleNumerazioneRegistro.Name = "ItemForIDSezionaleNumerazioneRegistro";
			this.ItemForIDSezionaleNumerazioneRegistro.Size = new System.Drawing.Size(344, 24);
			this.ItemForIDSezionaleNumerazioneRegistro.Text = "Sezionale";
			this.ItemForIDSezionaleNumerazioneRegistro.TextSize = new System.Drawing.Size(106, 13);
			// 
			// ItemForAnnoNumerazioneRegistro
			// 
			this.ItemForAnnoNumerazioneRegistro.Control = this.calcEditAnnoNumerazioneRegistri;
			this.ItemForAnnoNumerazioneRegistro.CustomizationFormText = "Anno Numerazione Registro";
			this.ItemForAnnoNumerazioneRegistro.Location = new System.Drawing.Point(344, 0);
			this.ItemForAnnoNumerazioneRegistro.MaxSize = new System.Drawing.Size(100, 24);
			this.ItemForAnnoNumerazioneRegistro.MinSize = new System.Drawing.Size(100, 24);
			this.ItemForAnnoNumerazioneRegistro.Name = "ItemForAnnoNumerazioneRegistro";
			this.ItemForAnnoNumerazioneRegistro.Size = new System.Drawing.Size(100, 24);
			this.ItemForAnnoNumerazioneRegistro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAnnoNumerazioneRegistro.Text = "Anno";
			this.ItemForAnnoNumerazioneRegistro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.ItemForAnnoNumerazioneRegistro.TextSize = new System.Drawing.Size(25, 13);
			this.ItemForAnnoNumerazioneRegistro.TextToControlDistance = 5;
			// 
			// ItemForPaginaInizialeNumerazioneRegistro
			// 
			this.ItemForPaginaInizialeNumerazioneRegistro.Control = this.calcEditPaginaInizialeNumerazioneRegistri;
			this.ItemForPaginaInizialeNumerazioneRegistro.CustomizationFormText = "Pagina Iniziale Numerazione Registro";
			this.ItemForPaginaInizialeNumerazioneRegistro.Location = new System.Drawing.Point(444, 0);
			this.ItemForPaginaInizialeNumerazioneRegistro.MaxSize = new System.Drawing.Size(163, 24);
			this.ItemForPaginaInizialeNumerazioneRegistro.MinSize = new System.Drawing.Size(100, 24);
			this.ItemForPaginaInizialeNumerazioneRegistro.Name = "ItemForPaginaInizialeNumerazioneRegistro";
			this.ItemForPaginaInizialeNumerazioneRegistro.Size = new System.Drawing.Size(150, 24);
			this.ItemForPaginaInizialeNumerazioneRegistro.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForPaginaInizialeNumerazioneRegistro.Text = "Numero pagina iniziale";
			this.ItemForPaginaInizialeNumerazioneRegistro.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlGroupValidazione
			// 
			this.layoutControlGroupValidazione.CustomizationFormText = "Esito validazione";
			this.layoutControlGroupValidazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemValidazione});
			this.layoutControlGroupValidazione.Location = new System.Drawing.Point(0, 67);
			this.layoutControlGroupValidazione.Name = "layoutControlGroupValidazione";
			this.layoutControlGroupValidazione.Size = new System.Drawing.Size(618, 105);
			this.layoutControlGroupValidazione.Text = "Esito validazione";
			// 
			// layoutControlItemValidazione
			// 
			this.layoutControlItemValidazione.Control = this.controlGridValidazione;
			this.layoutControlItemValidazione.CustomizationFormText = "Avvisi validazione";
			this.layoutControlItemValidazione.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemValidazione.Name = "layoutControlItemValidazione";
			this.layoutControlItemValidazione.Size = new System.Drawing.Size(594, 62);
			this.layoutControlItemValidazione.Text = "Avvisi validazione";
			this.layoutControlItemValidazione.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemValidazione.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemValidazione.TextToControlDistance = 0;
			this.layoutControlItemValidazione.TextVisible = false;
			// 
			// NuovoRegistriIVAControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataLayoutControl);
			this.Name = "NuovoRegistriIVAControl";
			this.Size = new System.Drawing.Size(650, 570);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
			this.dataLayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFirma.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storageSettingsDataRegistroIvaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDispositvoFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInterlinea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTra.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ElaboraCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataFiniIvaDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataFiniIvaDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaCreditoAnnualeCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AnnullamentoRighePagineCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStampaPerTrimestre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStampaInterruzionePerMese.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotaliPerMeseCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditPeriodoIva.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcePeriodoIva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditAttivitaAzienda.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttivitaAzienda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiliale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiliale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditMese.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMese)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSezionaleNumerazioneRegistri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSezionaleNumerazioneRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditAnnoNumerazioneRegistri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditPaginaInizialeNumerazioneRegistri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGenerali)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDPeriodoIva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDAttivitaAzienda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDFiliale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDMese)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDataFiniIva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaCreditoAnnuale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStampa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaPerTrimestre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullamentoRighePagine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRiepilogoEvidenziatoAAPaginaSuccessiva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStampaConInterruzionePerMese)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerMese)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTestoInterlinea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianifica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvviaTra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForElabora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataPrevista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressiviNumerazioneRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIDSezionaleNumerazioneRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPaginaInizialeNumerazioneRegistro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValidazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidazione)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
		private DevExpress.XtraEditors.CheckEdit ElaboraCheckEdit;
		private System.Windows.Forms.BindingSource storageSettingsDataRegistroIvaBindingSource;
		private DevExpress.XtraEditors.DateEdit DataFiniIvaDateEdit;
		private DevExpress.XtraEditors.DateEdit DataUltimaStampaDateEdit;
		private DevExpress.XtraEditors.CheckEdit StampaCreditoAnnualeCheckEdit;
		private DevExpress.XtraEditors.CheckEdit RistampaBollatoCheckEdit;
		private DevExpress.XtraEditors.CheckEdit StampaDefinitivaCheckEdit;
		private DevExpress.XtraEditors.CheckEdit StampaInterlineaCheckEdit;
		private DevExpress.XtraEditors.CheckEdit AnnullamentoRighePagineCheckEdit;
		private DevExpress.XtraEditors.CheckEdit RiepilogoEvidenziatoAAPaginaSuccessivaCheckEdit;
		private DevExpress.XtraEditors.CheckEdit checkEditStampaPerTrimestre;
		private DevExpress.XtraEditors.CheckEdit checkEditStampaInterruzionePerMese;
		private DevExpress.XtraEditors.CheckEdit TotaliPerMeseCheckEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem ItemForElabora;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDPeriodoIva;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDAttivitaAzienda;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDFiliale;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDSezionale;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDMese;
		private DevExpress.XtraLayout.LayoutControlItem ItemForDataFiniIva;
		private DevExpress.XtraLayout.LayoutControlItem ItemForDataUltimaStampa;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStampaInterlinea;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAnnullamentoRighePagine;
		private DevExpress.XtraLayout.LayoutControlItem ItemForRiepilogoEvidenziatoAAPaginaSuccessiva;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStampaPerTrimestre;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStampaConInterruzionePerMese;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem ItemForTotaliPerMese;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIDSezionaleNumerazioneRegistro;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAnnoNumerazioneRegistro;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPaginaInizialeNumerazioneRegistro;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGenerali;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStampa;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgressiviNumerazioneRegistro;
		private ControlGridValidazione controlGridValidazione;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditTra;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAvviaTra;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValidazione;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditPeriodoIva;
		private System.Windows.Forms.BindingSource bindingSourcePeriodoIva;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditAttivitaAzienda;
		private System.Windows.Forms.BindingSource bindingSourceAttivitaAzienda;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditFiliale;
		private System.Windows.Forms.BindingSource bindingSourceFiliale;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditSezionale;
		private System.Windows.Forms.BindingSource bindingSourceSezionale;
		private System.Windows.Forms.BindingSource bindingSourceMese;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditMese;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditSezionaleNumerazioneRegistri;
		private System.Windows.Forms.BindingSource bindingSourceSezionaleNumerazioneRegistro;
		private DevExpress.XtraEditors.CalcEdit calcEditAnnoNumerazioneRegistri;
		private DevExpress.XtraEditors.CalcEdit calcEditPaginaInizialeNumerazioneRegistri;
		private DevExpress.XtraEditors.TextEdit textEditInterlinea;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTestoInterlinea;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianifica;
		private DevExpress.XtraEditors.LabelControl labelControlPrevista;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataPrevista;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValidazione;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStampaCreditoAnnuale;
		private DevExpress.XtraLayout.LayoutControlItem ItemForRistampaBollato;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStampaDefinitiva;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditFirma;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFirma;
		private System.Windows.Forms.BindingSource bindingSourceDispositvoFirma;
	}
}
