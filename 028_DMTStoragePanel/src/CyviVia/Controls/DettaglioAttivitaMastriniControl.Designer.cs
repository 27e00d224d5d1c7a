namespace DMTStoragePanel.Controls {
    partial class DettaglioAttivitaMastriniControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.labelControlEsecuzione = new DevExpress.XtraEditors.LabelControl();
            this.dettaglioAttivitaMastriniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.StatoAttivitaPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.DispositivoFirmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AttivitaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FilialeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EsercizioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TipoCodiceRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.RamoDescrizioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContoDescrizioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FiltraContoGenericoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltraContoClienteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltraContoFornitoreCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraSaldiPrecedentiCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraTutteContropartiteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RiportaDataStampaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraProvvisoriCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ConsideraExtracontabiliCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaContiSaldoZeroCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SaltoPaginaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPianificazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStatoAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDispositivoFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEsecuzione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupParametri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEsercizio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupFiltriconto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTipoCodice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiltraContoGenerico = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRamoDescrizione = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContoDescrizione = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiltraContoCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiltraContoFornitore = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOpzioniStampa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForConsideraSaldiPrecedenti = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsideraProvvisori = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsideraTutteContropartite = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRiportaDataStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsideraExtracontabili = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaContiSaldoZero = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSaltoPagina = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaMastriniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsercizioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCodiceRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RamoDescrizioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContoDescrizioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoGenericoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoClienteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoFornitoreCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraSaldiPrecedentiCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraTutteContropartiteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiportaDataStampaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraProvvisoriCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraExtracontabiliCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaContiSaldoZeroCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaltoPaginaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTipoCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoGenerico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRamoDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoFornitore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraSaldiPrecedenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraProvvisori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraTutteContropartite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiportaDataStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraExtracontabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaContiSaldoZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaltoPagina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.AllowCustomizationMenu = false;
            this.dataLayoutControl.Controls.Add(this.labelControlEsecuzione);
            this.dataLayoutControl.Controls.Add(this.simpleButtonChiudi);
            this.dataLayoutControl.Controls.Add(this.StatoAttivitaPictureEdit);
            this.dataLayoutControl.Controls.Add(this.DispositivoFirmaTextEdit);
            this.dataLayoutControl.Controls.Add(this.AttivitaTextEdit);
            this.dataLayoutControl.Controls.Add(this.FilialeTextEdit);
            this.dataLayoutControl.Controls.Add(this.EsercizioTextEdit);
            this.dataLayoutControl.Controls.Add(this.DalTextEdit);
            this.dataLayoutControl.Controls.Add(this.AlTextEdit);
            this.dataLayoutControl.Controls.Add(this.TipoCodiceRadioGroup);
            this.dataLayoutControl.Controls.Add(this.RamoDescrizioneTextEdit);
            this.dataLayoutControl.Controls.Add(this.ContoDescrizioneTextEdit);
            this.dataLayoutControl.Controls.Add(this.FiltraContoGenericoCheckEdit);
            this.dataLayoutControl.Controls.Add(this.FiltraContoClienteCheckEdit);
            this.dataLayoutControl.Controls.Add(this.FiltraContoFornitoreCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraSaldiPrecedentiCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraTutteContropartiteCheckEdit);
            this.dataLayoutControl.Controls.Add(this.RiportaDataStampaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraProvvisoriCheckEdit);
            this.dataLayoutControl.Controls.Add(this.ConsideraExtracontabiliCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaContiSaldoZeroCheckEdit);
            this.dataLayoutControl.Controls.Add(this.SaltoPaginaCheckEdit);
            this.dataLayoutControl.DataSource = this.dettaglioAttivitaMastriniBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2216, 423, 590, 629);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(736, 672);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // labelControlEsecuzione
            // 
            this.labelControlEsecuzione.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dettaglioAttivitaMastriniBindingSource, "EsecuzionePrevista", true));
            this.labelControlEsecuzione.Location = new System.Drawing.Point(42, 37);
            this.labelControlEsecuzione.Name = "labelControlEsecuzione";
            this.labelControlEsecuzione.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControlEsecuzione.Size = new System.Drawing.Size(63, 17);
            this.labelControlEsecuzione.StyleController = this.dataLayoutControl;
            this.labelControlEsecuzione.TabIndex = 26;
            this.labelControlEsecuzione.Text = "labelControl1";
            // 
            // dettaglioAttivitaMastriniBindingSource
            // 
            this.dettaglioAttivitaMastriniBindingSource.DataSource = typeof(DMTStoragePanel.Model.DettaglioAttivitaMastrini);
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.Location = new System.Drawing.Point(630, 648);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(98, 18);
            this.simpleButtonChiudi.StyleController = this.dataLayoutControl;
            this.simpleButtonChiudi.TabIndex = 1;
            this.simpleButtonChiudi.Text = "Chiudi";
            this.simpleButtonChiudi.Click += new System.EventHandler(this.simpleButtonChiudi_Click);
            // 
            // StatoAttivitaPictureEdit
            // 
            this.StatoAttivitaPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "StatoAttivita", true));
            this.StatoAttivitaPictureEdit.Location = new System.Drawing.Point(18, 37);
            this.StatoAttivitaPictureEdit.Name = "StatoAttivitaPictureEdit";
            this.StatoAttivitaPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.StatoAttivitaPictureEdit.Properties.ReadOnly = true;
            this.StatoAttivitaPictureEdit.Size = new System.Drawing.Size(20, 20);
            this.StatoAttivitaPictureEdit.StyleController = this.dataLayoutControl;
            this.StatoAttivitaPictureEdit.TabIndex = 4;
            // 
            // DispositivoFirmaTextEdit
            // 
            this.DispositivoFirmaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "DispositivoFirma", true));
            this.DispositivoFirmaTextEdit.Location = new System.Drawing.Point(128, 61);
            this.DispositivoFirmaTextEdit.Name = "DispositivoFirmaTextEdit";
            this.DispositivoFirmaTextEdit.Properties.ReadOnly = true;
            this.DispositivoFirmaTextEdit.Size = new System.Drawing.Size(590, 20);
            this.DispositivoFirmaTextEdit.StyleController = this.dataLayoutControl;
            this.DispositivoFirmaTextEdit.TabIndex = 6;
            this.DispositivoFirmaTextEdit.TabStop = false;
            // 
            // AttivitaTextEdit
            // 
            this.AttivitaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "Attivita", true));
            this.AttivitaTextEdit.Location = new System.Drawing.Point(128, 136);
            this.AttivitaTextEdit.Name = "AttivitaTextEdit";
            this.AttivitaTextEdit.Properties.ReadOnly = true;
            this.AttivitaTextEdit.Size = new System.Drawing.Size(590, 20);
            this.AttivitaTextEdit.StyleController = this.dataLayoutControl;
            this.AttivitaTextEdit.TabIndex = 7;
            this.AttivitaTextEdit.TabStop = false;
            // 
            // FilialeTextEdit
            // 
            this.FilialeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "Filiale", true));
            this.FilialeTextEdit.Location = new System.Drawing.Point(128, 160);
            this.FilialeTextEdit.Name = "FilialeTextEdit";
            this.FilialeTextEdit.Properties.ReadOnly = true;
            this.FilialeTextEdit.Size = new System.Drawing.Size(590, 20);
            this.FilialeTextEdit.StyleController = this.dataLayoutControl;
            this.FilialeTextEdit.TabIndex = 8;
            this.FilialeTextEdit.TabStop = false;
            // 
            // EsercizioTextEdit
            // 
            this.EsercizioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "Esercizio", true));
            this.EsercizioTextEdit.Location = new System.Drawing.Point(128, 184);
            this.EsercizioTextEdit.Name = "EsercizioTextEdit";
            this.EsercizioTextEdit.Properties.ReadOnly = true;
            this.EsercizioTextEdit.Size = new System.Drawing.Size(210, 20);
            this.EsercizioTextEdit.StyleController = this.dataLayoutControl;
            this.EsercizioTextEdit.TabIndex = 9;
            this.EsercizioTextEdit.TabStop = false;
            // 
            // DalTextEdit
            // 
            this.DalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "Dal", true));
            this.DalTextEdit.Location = new System.Drawing.Point(361, 184);
            this.DalTextEdit.Name = "DalTextEdit";
            this.DalTextEdit.Properties.ReadOnly = true;
            this.DalTextEdit.Size = new System.Drawing.Size(105, 20);
            this.DalTextEdit.StyleController = this.dataLayoutControl;
            this.DalTextEdit.TabIndex = 10;
            this.DalTextEdit.TabStop = false;
            // 
            // AlTextEdit
            // 
            this.AlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "Al", true));
            this.AlTextEdit.Location = new System.Drawing.Point(483, 184);
            this.AlTextEdit.Name = "AlTextEdit";
            this.AlTextEdit.Properties.ReadOnly = true;
            this.AlTextEdit.Size = new System.Drawing.Size(100, 20);
            this.AlTextEdit.StyleController = this.dataLayoutControl;
            this.AlTextEdit.TabIndex = 11;
            this.AlTextEdit.TabStop = false;
            // 
            // TipoCodiceRadioGroup
            // 
            this.TipoCodiceRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "TipoCodice", true));
            this.TipoCodiceRadioGroup.Location = new System.Drawing.Point(18, 259);
            this.TipoCodiceRadioGroup.Name = "TipoCodiceRadioGroup";
            this.TipoCodiceRadioGroup.Properties.ReadOnly = true;
            this.TipoCodiceRadioGroup.Size = new System.Drawing.Size(106, 44);
            this.TipoCodiceRadioGroup.StyleController = this.dataLayoutControl;
            this.TipoCodiceRadioGroup.TabIndex = 12;
            this.TipoCodiceRadioGroup.TabStop = false;
            // 
            // RamoDescrizioneTextEdit
            // 
            this.RamoDescrizioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "RamoDescrizione", true));
            this.RamoDescrizioneTextEdit.Location = new System.Drawing.Point(128, 259);
            this.RamoDescrizioneTextEdit.Name = "RamoDescrizioneTextEdit";
            this.RamoDescrizioneTextEdit.Properties.ReadOnly = true;
            this.RamoDescrizioneTextEdit.Size = new System.Drawing.Size(590, 20);
            this.RamoDescrizioneTextEdit.StyleController = this.dataLayoutControl;
            this.RamoDescrizioneTextEdit.TabIndex = 13;
            this.RamoDescrizioneTextEdit.TabStop = false;
            // 
            // ContoDescrizioneTextEdit
            // 
            this.ContoDescrizioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "ContoDescrizione", true));
            this.ContoDescrizioneTextEdit.Location = new System.Drawing.Point(128, 283);
            this.ContoDescrizioneTextEdit.Name = "ContoDescrizioneTextEdit";
            this.ContoDescrizioneTextEdit.Properties.ReadOnly = true;
            this.ContoDescrizioneTextEdit.Size = new System.Drawing.Size(590, 20);
            this.ContoDescrizioneTextEdit.StyleController = this.dataLayoutControl;
            this.ContoDescrizioneTextEdit.TabIndex = 14;
            this.ContoDescrizioneTextEdit.TabStop = false;
            // 
            // FiltraContoGenericoCheckEdit
            // 
            this.FiltraContoGenericoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "FiltraContoGenerico", true));
            this.FiltraContoGenericoCheckEdit.Location = new System.Drawing.Point(126, 325);
            this.FiltraContoGenericoCheckEdit.Name = "FiltraContoGenericoCheckEdit";
            this.FiltraContoGenericoCheckEdit.Properties.Caption = "Filtra conto generico";
            this.FiltraContoGenericoCheckEdit.Properties.ReadOnly = true;
            this.FiltraContoGenericoCheckEdit.Size = new System.Drawing.Size(128, 19);
            this.FiltraContoGenericoCheckEdit.StyleController = this.dataLayoutControl;
            this.FiltraContoGenericoCheckEdit.TabIndex = 15;
            this.FiltraContoGenericoCheckEdit.TabStop = false;
            // 
            // FiltraContoClienteCheckEdit
            // 
            this.FiltraContoClienteCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "FiltraContoCliente", true));
            this.FiltraContoClienteCheckEdit.Location = new System.Drawing.Point(258, 325);
            this.FiltraContoClienteCheckEdit.Name = "FiltraContoClienteCheckEdit";
            this.FiltraContoClienteCheckEdit.Properties.Caption = "Filtra conto cliente";
            this.FiltraContoClienteCheckEdit.Properties.ReadOnly = true;
            this.FiltraContoClienteCheckEdit.Size = new System.Drawing.Size(199, 19);
            this.FiltraContoClienteCheckEdit.StyleController = this.dataLayoutControl;
            this.FiltraContoClienteCheckEdit.TabIndex = 16;
            this.FiltraContoClienteCheckEdit.TabStop = false;
            // 
            // FiltraContoFornitoreCheckEdit
            // 
            this.FiltraContoFornitoreCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "FiltraContoFornitore", true));
            this.FiltraContoFornitoreCheckEdit.Location = new System.Drawing.Point(461, 325);
            this.FiltraContoFornitoreCheckEdit.Name = "FiltraContoFornitoreCheckEdit";
            this.FiltraContoFornitoreCheckEdit.Properties.Caption = "Filtra conto fornitore";
            this.FiltraContoFornitoreCheckEdit.Properties.ReadOnly = true;
            this.FiltraContoFornitoreCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.FiltraContoFornitoreCheckEdit.StyleController = this.dataLayoutControl;
            this.FiltraContoFornitoreCheckEdit.TabIndex = 17;
            this.FiltraContoFornitoreCheckEdit.TabStop = false;
            // 
            // ConsideraSaldiPrecedentiCheckEdit
            // 
            this.ConsideraSaldiPrecedentiCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "ConsideraSaldiPrecedenti", true));
            this.ConsideraSaldiPrecedentiCheckEdit.Location = new System.Drawing.Point(18, 399);
            this.ConsideraSaldiPrecedentiCheckEdit.Name = "ConsideraSaldiPrecedentiCheckEdit";
            this.ConsideraSaldiPrecedentiCheckEdit.Properties.Caption = "Considera saldi precedenti";
            this.ConsideraSaldiPrecedentiCheckEdit.Properties.ReadOnly = true;
            this.ConsideraSaldiPrecedentiCheckEdit.Size = new System.Drawing.Size(235, 19);
            this.ConsideraSaldiPrecedentiCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraSaldiPrecedentiCheckEdit.TabIndex = 18;
            this.ConsideraSaldiPrecedentiCheckEdit.TabStop = false;
            // 
            // ConsideraTutteContropartiteCheckEdit
            // 
            this.ConsideraTutteContropartiteCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "ConsideraTutteContropartite", true));
            this.ConsideraTutteContropartiteCheckEdit.Location = new System.Drawing.Point(257, 399);
            this.ConsideraTutteContropartiteCheckEdit.Name = "ConsideraTutteContropartiteCheckEdit";
            this.ConsideraTutteContropartiteCheckEdit.Properties.Caption = "Considera tutte contropartite";
            this.ConsideraTutteContropartiteCheckEdit.Properties.ReadOnly = true;
            this.ConsideraTutteContropartiteCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.ConsideraTutteContropartiteCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraTutteContropartiteCheckEdit.TabIndex = 19;
            this.ConsideraTutteContropartiteCheckEdit.TabStop = false;
            // 
            // RiportaDataStampaCheckEdit
            // 
            this.RiportaDataStampaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "RiportaDataStampa", true));
            this.RiportaDataStampaCheckEdit.Location = new System.Drawing.Point(461, 399);
            this.RiportaDataStampaCheckEdit.Name = "RiportaDataStampaCheckEdit";
            this.RiportaDataStampaCheckEdit.Properties.Caption = "Riporta data stampa";
            this.RiportaDataStampaCheckEdit.Properties.ReadOnly = true;
            this.RiportaDataStampaCheckEdit.Size = new System.Drawing.Size(257, 19);
            this.RiportaDataStampaCheckEdit.StyleController = this.dataLayoutControl;
            this.RiportaDataStampaCheckEdit.TabIndex = 20;
            this.RiportaDataStampaCheckEdit.TabStop = false;
            // 
            // ConsideraProvvisoriCheckEdit
            // 
            this.ConsideraProvvisoriCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "ConsideraProvvisori", true));
            this.ConsideraProvvisoriCheckEdit.Location = new System.Drawing.Point(18, 422);
            this.ConsideraProvvisoriCheckEdit.Name = "ConsideraProvvisoriCheckEdit";
            this.ConsideraProvvisoriCheckEdit.Properties.Caption = "Considera provvisori";
            this.ConsideraProvvisoriCheckEdit.Properties.ReadOnly = true;
            this.ConsideraProvvisoriCheckEdit.Size = new System.Drawing.Size(235, 19);
            this.ConsideraProvvisoriCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraProvvisoriCheckEdit.TabIndex = 21;
            this.ConsideraProvvisoriCheckEdit.TabStop = false;
            // 
            // ConsideraExtracontabiliCheckEdit
            // 
            this.ConsideraExtracontabiliCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "ConsideraExtracontabili", true));
            this.ConsideraExtracontabiliCheckEdit.Location = new System.Drawing.Point(257, 422);
            this.ConsideraExtracontabiliCheckEdit.Name = "ConsideraExtracontabiliCheckEdit";
            this.ConsideraExtracontabiliCheckEdit.Properties.Caption = "Considera extracontabili";
            this.ConsideraExtracontabiliCheckEdit.Properties.ReadOnly = true;
            this.ConsideraExtracontabiliCheckEdit.Size = new System.Drawing.Size(200, 19);
            this.ConsideraExtracontabiliCheckEdit.StyleController = this.dataLayoutControl;
            this.ConsideraExtracontabiliCheckEdit.TabIndex = 22;
            this.ConsideraExtracontabiliCheckEdit.TabStop = false;
            // 
            // StampaContiSaldoZeroCheckEdit
            // 
            this.StampaContiSaldoZeroCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "StampaContiSaldoZero", true));
            this.StampaContiSaldoZeroCheckEdit.Location = new System.Drawing.Point(461, 422);
            this.StampaContiSaldoZeroCheckEdit.Name = "StampaContiSaldoZeroCheckEdit";
            this.StampaContiSaldoZeroCheckEdit.Properties.Caption = "Stampa conti saldo zero";
            this.StampaContiSaldoZeroCheckEdit.Properties.ReadOnly = true;
            this.StampaContiSaldoZeroCheckEdit.Size = new System.Drawing.Size(143, 19);
            this.StampaContiSaldoZeroCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaContiSaldoZeroCheckEdit.TabIndex = 23;
            this.StampaContiSaldoZeroCheckEdit.TabStop = false;
            // 
            // SaltoPaginaCheckEdit
            // 
            this.SaltoPaginaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaMastriniBindingSource, "SaltoPagina", true));
            this.SaltoPaginaCheckEdit.Location = new System.Drawing.Point(608, 422);
            this.SaltoPaginaCheckEdit.Name = "SaltoPaginaCheckEdit";
            this.SaltoPaginaCheckEdit.Properties.Caption = "Salto pagina";
            this.SaltoPaginaCheckEdit.Properties.ReadOnly = true;
            this.SaltoPaginaCheckEdit.Size = new System.Drawing.Size(110, 19);
            this.SaltoPaginaCheckEdit.StyleController = this.dataLayoutControl;
            this.SaltoPaginaCheckEdit.TabIndex = 24;
            this.SaltoPaginaCheckEdit.TabStop = false;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(736, 672);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPianificazione,
            this.layoutControlGroupParametri,
            this.layoutControlGroupFiltriconto,
            this.layoutControlGroupOpzioniStampa,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(736, 672);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPianificazione
            // 
            this.layoutControlGroupPianificazione.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupPianificazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStatoAttivita,
            this.ItemForDispositivoFirma,
            this.layoutControlItemEsecuzione});
            this.layoutControlGroupPianificazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianificazione.Name = "layoutControlGroupPianificazione";
            this.layoutControlGroupPianificazione.Size = new System.Drawing.Size(736, 99);
            this.layoutControlGroupPianificazione.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupPianificazione.Text = "Pianificazione";
            // 
            // ItemForStatoAttivita
            // 
            this.ItemForStatoAttivita.Control = this.StatoAttivitaPictureEdit;
            this.ItemForStatoAttivita.CustomizationFormText = "Stato Attivita";
            this.ItemForStatoAttivita.Location = new System.Drawing.Point(0, 0);
            this.ItemForStatoAttivita.MaxSize = new System.Drawing.Size(24, 24);
            this.ItemForStatoAttivita.MinSize = new System.Drawing.Size(24, 24);
            this.ItemForStatoAttivita.Name = "ItemForStatoAttivita";
            this.ItemForStatoAttivita.Size = new System.Drawing.Size(24, 24);
            this.ItemForStatoAttivita.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStatoAttivita.Text = "Stato Attivita";
            this.ItemForStatoAttivita.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStatoAttivita.TextToControlDistance = 0;
            this.ItemForStatoAttivita.TextVisible = false;
            // 
            // ItemForDispositivoFirma
            // 
            this.ItemForDispositivoFirma.Control = this.DispositivoFirmaTextEdit;
            this.ItemForDispositivoFirma.CustomizationFormText = "Dispositivo Firma";
            this.ItemForDispositivoFirma.Location = new System.Drawing.Point(0, 24);
            this.ItemForDispositivoFirma.Name = "ItemForDispositivoFirma";
            this.ItemForDispositivoFirma.Size = new System.Drawing.Size(704, 24);
            this.ItemForDispositivoFirma.Text = "Dispositivo firma";
            this.ItemForDispositivoFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDispositivoFirma.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForDispositivoFirma.TextToControlDistance = 3;
            // 
            // layoutControlItemEsecuzione
            // 
            this.layoutControlItemEsecuzione.Control = this.labelControlEsecuzione;
            this.layoutControlItemEsecuzione.CustomizationFormText = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItemEsecuzione.Name = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.Size = new System.Drawing.Size(680, 24);
            this.layoutControlItemEsecuzione.Text = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEsecuzione.TextToControlDistance = 0;
            this.layoutControlItemEsecuzione.TextVisible = false;
            // 
            // layoutControlGroupParametri
            // 
            this.layoutControlGroupParametri.CustomizationFormText = "Parametri di selezione";
            this.layoutControlGroupParametri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAttivita,
            this.ItemForFiliale,
            this.ItemForEsercizio,
            this.ItemForDal,
            this.ItemForAl,
            this.emptySpaceItem1});
            this.layoutControlGroupParametri.Location = new System.Drawing.Point(0, 99);
            this.layoutControlGroupParametri.Name = "layoutControlGroupParametri";
            this.layoutControlGroupParametri.Size = new System.Drawing.Size(736, 123);
            this.layoutControlGroupParametri.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupParametri.Text = "Parametri di selezione";
            // 
            // ItemForAttivita
            // 
            this.ItemForAttivita.Control = this.AttivitaTextEdit;
            this.ItemForAttivita.CustomizationFormText = "Attivita";
            this.ItemForAttivita.Location = new System.Drawing.Point(0, 0);
            this.ItemForAttivita.Name = "ItemForAttivita";
            this.ItemForAttivita.Size = new System.Drawing.Size(704, 24);
            this.ItemForAttivita.Text = "Attivita";
            this.ItemForAttivita.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAttivita.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForAttivita.TextToControlDistance = 3;
            // 
            // ItemForFiliale
            // 
            this.ItemForFiliale.Control = this.FilialeTextEdit;
            this.ItemForFiliale.CustomizationFormText = "Filiale";
            this.ItemForFiliale.Location = new System.Drawing.Point(0, 24);
            this.ItemForFiliale.Name = "ItemForFiliale";
            this.ItemForFiliale.Size = new System.Drawing.Size(704, 24);
            this.ItemForFiliale.Text = "Filiale";
            this.ItemForFiliale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForFiliale.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForFiliale.TextToControlDistance = 3;
            // 
            // ItemForEsercizio
            // 
            this.ItemForEsercizio.Control = this.EsercizioTextEdit;
            this.ItemForEsercizio.CustomizationFormText = "Esercizio";
            this.ItemForEsercizio.Location = new System.Drawing.Point(0, 48);
            this.ItemForEsercizio.Name = "ItemForEsercizio";
            this.ItemForEsercizio.Size = new System.Drawing.Size(324, 24);
            this.ItemForEsercizio.Text = "Esercizio";
            this.ItemForEsercizio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForEsercizio.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForEsercizio.TextToControlDistance = 3;
            // 
            // ItemForDal
            // 
            this.ItemForDal.Control = this.DalTextEdit;
            this.ItemForDal.CustomizationFormText = "Dal";
            this.ItemForDal.Location = new System.Drawing.Point(324, 48);
            this.ItemForDal.Name = "ItemForDal";
            this.ItemForDal.Size = new System.Drawing.Size(128, 24);
            this.ItemForDal.Text = "dal";
            this.ItemForDal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForDal.TextSize = new System.Drawing.Size(14, 13);
            this.ItemForDal.TextToControlDistance = 5;
            // 
            // ItemForAl
            // 
            this.ItemForAl.Control = this.AlTextEdit;
            this.ItemForAl.CustomizationFormText = "Al";
            this.ItemForAl.Location = new System.Drawing.Point(452, 48);
            this.ItemForAl.Name = "ItemForAl";
            this.ItemForAl.Size = new System.Drawing.Size(117, 24);
            this.ItemForAl.Text = "al";
            this.ItemForAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForAl.TextSize = new System.Drawing.Size(8, 13);
            this.ItemForAl.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(569, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(135, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupFiltriconto
            // 
            this.layoutControlGroupFiltriconto.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupFiltriconto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTipoCodice,
            this.ItemForFiltraContoGenerico,
            this.ItemForRamoDescrizione,
            this.ItemForContoDescrizione,
            this.ItemForFiltraContoCliente,
            this.ItemForFiltraContoFornitore});
            this.layoutControlGroupFiltriconto.Location = new System.Drawing.Point(0, 222);
            this.layoutControlGroupFiltriconto.Name = "layoutControlGroupFiltriconto";
            this.layoutControlGroupFiltriconto.Size = new System.Drawing.Size(736, 140);
            this.layoutControlGroupFiltriconto.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupFiltriconto.Text = "Filtri per tipo conto";
            // 
            // ItemForTipoCodice
            // 
            this.ItemForTipoCodice.Control = this.TipoCodiceRadioGroup;
            this.ItemForTipoCodice.CustomizationFormText = "Tipo Codice";
            this.ItemForTipoCodice.Location = new System.Drawing.Point(0, 0);
            this.ItemForTipoCodice.MaxSize = new System.Drawing.Size(110, 0);
            this.ItemForTipoCodice.MinSize = new System.Drawing.Size(110, 14);
            this.ItemForTipoCodice.Name = "ItemForTipoCodice";
            this.ItemForTipoCodice.Size = new System.Drawing.Size(110, 48);
            this.ItemForTipoCodice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTipoCodice.Text = "Tipo Codice";
            this.ItemForTipoCodice.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTipoCodice.TextToControlDistance = 0;
            this.ItemForTipoCodice.TextVisible = false;
            // 
            // ItemForFiltraContoGenerico
            // 
            this.ItemForFiltraContoGenerico.Control = this.FiltraContoGenericoCheckEdit;
            this.ItemForFiltraContoGenerico.CustomizationFormText = "Filtra Conto Generico";
            this.ItemForFiltraContoGenerico.Location = new System.Drawing.Point(0, 48);
            this.ItemForFiltraContoGenerico.Name = "ItemForFiltraContoGenerico";
            this.ItemForFiltraContoGenerico.Padding = new DevExpress.XtraLayout.Utils.Padding(110, 2, 20, 2);
            this.ItemForFiltraContoGenerico.Size = new System.Drawing.Size(240, 41);
            this.ItemForFiltraContoGenerico.Text = "Filtra Conto Generico";
            this.ItemForFiltraContoGenerico.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFiltraContoGenerico.TextToControlDistance = 0;
            this.ItemForFiltraContoGenerico.TextVisible = false;
            // 
            // ItemForRamoDescrizione
            // 
            this.ItemForRamoDescrizione.Control = this.RamoDescrizioneTextEdit;
            this.ItemForRamoDescrizione.CustomizationFormText = "Ramo Descrizione";
            this.ItemForRamoDescrizione.Location = new System.Drawing.Point(110, 0);
            this.ItemForRamoDescrizione.Name = "ItemForRamoDescrizione";
            this.ItemForRamoDescrizione.Size = new System.Drawing.Size(594, 24);
            this.ItemForRamoDescrizione.Text = "Ramo Descrizione";
            this.ItemForRamoDescrizione.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRamoDescrizione.TextToControlDistance = 0;
            this.ItemForRamoDescrizione.TextVisible = false;
            // 
            // ItemForContoDescrizione
            // 
            this.ItemForContoDescrizione.Control = this.ContoDescrizioneTextEdit;
            this.ItemForContoDescrizione.CustomizationFormText = "Conto Descrizione";
            this.ItemForContoDescrizione.Location = new System.Drawing.Point(110, 24);
            this.ItemForContoDescrizione.Name = "ItemForContoDescrizione";
            this.ItemForContoDescrizione.Size = new System.Drawing.Size(594, 24);
            this.ItemForContoDescrizione.Text = "Conto Descrizione";
            this.ItemForContoDescrizione.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForContoDescrizione.TextToControlDistance = 0;
            this.ItemForContoDescrizione.TextVisible = false;
            // 
            // ItemForFiltraContoCliente
            // 
            this.ItemForFiltraContoCliente.Control = this.FiltraContoClienteCheckEdit;
            this.ItemForFiltraContoCliente.CustomizationFormText = "Filtra Conto Cliente";
            this.ItemForFiltraContoCliente.Location = new System.Drawing.Point(240, 48);
            this.ItemForFiltraContoCliente.Name = "ItemForFiltraContoCliente";
            this.ItemForFiltraContoCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.ItemForFiltraContoCliente.Size = new System.Drawing.Size(203, 41);
            this.ItemForFiltraContoCliente.Text = "Filtra Conto Cliente";
            this.ItemForFiltraContoCliente.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFiltraContoCliente.TextToControlDistance = 0;
            this.ItemForFiltraContoCliente.TextVisible = false;
            // 
            // ItemForFiltraContoFornitore
            // 
            this.ItemForFiltraContoFornitore.Control = this.FiltraContoFornitoreCheckEdit;
            this.ItemForFiltraContoFornitore.CustomizationFormText = "Filtra Conto Fornitore";
            this.ItemForFiltraContoFornitore.Location = new System.Drawing.Point(443, 48);
            this.ItemForFiltraContoFornitore.Name = "ItemForFiltraContoFornitore";
            this.ItemForFiltraContoFornitore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.ItemForFiltraContoFornitore.Size = new System.Drawing.Size(261, 41);
            this.ItemForFiltraContoFornitore.Text = "Filtra Conto Fornitore";
            this.ItemForFiltraContoFornitore.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFiltraContoFornitore.TextToControlDistance = 0;
            this.ItemForFiltraContoFornitore.TextVisible = false;
            // 
            // layoutControlGroupOpzioniStampa
            // 
            this.layoutControlGroupOpzioniStampa.CustomizationFormText = "Opzioni stampa";
            this.layoutControlGroupOpzioniStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForConsideraSaldiPrecedenti,
            this.ItemForConsideraProvvisori,
            this.ItemForConsideraTutteContropartite,
            this.ItemForRiportaDataStampa,
            this.ItemForConsideraExtracontabili,
            this.ItemForStampaContiSaldoZero,
            this.ItemForSaltoPagina});
            this.layoutControlGroupOpzioniStampa.Location = new System.Drawing.Point(0, 362);
            this.layoutControlGroupOpzioniStampa.Name = "layoutControlGroupOpzioniStampa";
            this.layoutControlGroupOpzioniStampa.Size = new System.Drawing.Size(736, 97);
            this.layoutControlGroupOpzioniStampa.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupOpzioniStampa.Text = "Opzioni stampa";
            // 
            // ItemForConsideraSaldiPrecedenti
            // 
            this.ItemForConsideraSaldiPrecedenti.Control = this.ConsideraSaldiPrecedentiCheckEdit;
            this.ItemForConsideraSaldiPrecedenti.CustomizationFormText = "Considera Saldi Precedenti";
            this.ItemForConsideraSaldiPrecedenti.Location = new System.Drawing.Point(0, 0);
            this.ItemForConsideraSaldiPrecedenti.Name = "ItemForConsideraSaldiPrecedenti";
            this.ItemForConsideraSaldiPrecedenti.Size = new System.Drawing.Size(239, 23);
            this.ItemForConsideraSaldiPrecedenti.Text = "Considera Saldi Precedenti";
            this.ItemForConsideraSaldiPrecedenti.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraSaldiPrecedenti.TextToControlDistance = 0;
            this.ItemForConsideraSaldiPrecedenti.TextVisible = false;
            // 
            // ItemForConsideraProvvisori
            // 
            this.ItemForConsideraProvvisori.Control = this.ConsideraProvvisoriCheckEdit;
            this.ItemForConsideraProvvisori.CustomizationFormText = "Considera Provvisori";
            this.ItemForConsideraProvvisori.Location = new System.Drawing.Point(0, 23);
            this.ItemForConsideraProvvisori.Name = "ItemForConsideraProvvisori";
            this.ItemForConsideraProvvisori.Size = new System.Drawing.Size(239, 23);
            this.ItemForConsideraProvvisori.Text = "Considera Provvisori";
            this.ItemForConsideraProvvisori.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraProvvisori.TextToControlDistance = 0;
            this.ItemForConsideraProvvisori.TextVisible = false;
            // 
            // ItemForConsideraTutteContropartite
            // 
            this.ItemForConsideraTutteContropartite.Control = this.ConsideraTutteContropartiteCheckEdit;
            this.ItemForConsideraTutteContropartite.CustomizationFormText = "Considera Tutte Contropartite";
            this.ItemForConsideraTutteContropartite.Location = new System.Drawing.Point(239, 0);
            this.ItemForConsideraTutteContropartite.Name = "ItemForConsideraTutteContropartite";
            this.ItemForConsideraTutteContropartite.Size = new System.Drawing.Size(204, 23);
            this.ItemForConsideraTutteContropartite.Text = "Considera Tutte Contropartite";
            this.ItemForConsideraTutteContropartite.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraTutteContropartite.TextToControlDistance = 0;
            this.ItemForConsideraTutteContropartite.TextVisible = false;
            // 
            // ItemForRiportaDataStampa
            // 
            this.ItemForRiportaDataStampa.Control = this.RiportaDataStampaCheckEdit;
            this.ItemForRiportaDataStampa.CustomizationFormText = "Riporta Data Stampa";
            this.ItemForRiportaDataStampa.Location = new System.Drawing.Point(443, 0);
            this.ItemForRiportaDataStampa.Name = "ItemForRiportaDataStampa";
            this.ItemForRiportaDataStampa.Size = new System.Drawing.Size(261, 23);
            this.ItemForRiportaDataStampa.Text = "Riporta Data Stampa";
            this.ItemForRiportaDataStampa.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRiportaDataStampa.TextToControlDistance = 0;
            this.ItemForRiportaDataStampa.TextVisible = false;
            // 
            // ItemForConsideraExtracontabili
            // 
            this.ItemForConsideraExtracontabili.Control = this.ConsideraExtracontabiliCheckEdit;
            this.ItemForConsideraExtracontabili.CustomizationFormText = "Considera Extracontabili";
            this.ItemForConsideraExtracontabili.Location = new System.Drawing.Point(239, 23);
            this.ItemForConsideraExtracontabili.Name = "ItemForConsideraExtracontabili";
            this.ItemForConsideraExtracontabili.Size = new System.Drawing.Size(204, 23);
            this.ItemForConsideraExtracontabili.Text = "Considera Extracontabili";
            this.ItemForConsideraExtracontabili.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForConsideraExtracontabili.TextToControlDistance = 0;
            this.ItemForConsideraExtracontabili.TextVisible = false;
            // 
            // ItemForStampaContiSaldoZero
            // 
            this.ItemForStampaContiSaldoZero.Control = this.StampaContiSaldoZeroCheckEdit;
            this.ItemForStampaContiSaldoZero.CustomizationFormText = "Stampa Conti Saldo Zero";
            this.ItemForStampaContiSaldoZero.Location = new System.Drawing.Point(443, 23);
            this.ItemForStampaContiSaldoZero.Name = "ItemForStampaContiSaldoZero";
            this.ItemForStampaContiSaldoZero.Size = new System.Drawing.Size(147, 23);
            this.ItemForStampaContiSaldoZero.Text = "Stampa Conti Saldo Zero";
            this.ItemForStampaContiSaldoZero.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaContiSaldoZero.TextToControlDistance = 0;
            this.ItemForStampaContiSaldoZero.TextVisible = false;
            // 
            // ItemForSaltoPagina
            // 
            this.ItemForSaltoPagina.Control = this.SaltoPaginaCheckEdit;
            this.ItemForSaltoPagina.CustomizationFormText = "Salto Pagina";
            this.ItemForSaltoPagina.Location = new System.Drawing.Point(590, 23);
            this.ItemForSaltoPagina.Name = "ItemForSaltoPagina";
            this.ItemForSaltoPagina.Size = new System.Drawing.Size(114, 23);
            this.ItemForSaltoPagina.Text = "Salto Pagina";
            this.ItemForSaltoPagina.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSaltoPagina.TextToControlDistance = 0;
            this.ItemForSaltoPagina.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 459);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(736, 187);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 646);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(628, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonChiudi;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(628, 646);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(108, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(108, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 8, 2, 6);
            this.layoutControlItem1.Size = new System.Drawing.Size(108, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // DettaglioAttivitaMastriniControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "DettaglioAttivitaMastriniControl";
            this.Size = new System.Drawing.Size(736, 672);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaMastriniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsercizioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCodiceRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RamoDescrizioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContoDescrizioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoGenericoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoClienteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltraContoFornitoreCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraSaldiPrecedentiCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraTutteContropartiteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiportaDataStampaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraProvvisoriCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsideraExtracontabiliCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaContiSaldoZeroCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaltoPaginaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltriconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTipoCodice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoGenerico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRamoDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContoDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiltraContoFornitore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraSaldiPrecedenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraProvvisori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraTutteContropartite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiportaDataStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsideraExtracontabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaContiSaldoZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaltoPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.PictureEdit StatoAttivitaPictureEdit;
        private System.Windows.Forms.BindingSource dettaglioAttivitaMastriniBindingSource;
        private DevExpress.XtraEditors.TextEdit DispositivoFirmaTextEdit;
        private DevExpress.XtraEditors.TextEdit AttivitaTextEdit;
        private DevExpress.XtraEditors.TextEdit FilialeTextEdit;
        private DevExpress.XtraEditors.TextEdit EsercizioTextEdit;
        private DevExpress.XtraEditors.TextEdit DalTextEdit;
        private DevExpress.XtraEditors.TextEdit AlTextEdit;
        private DevExpress.XtraEditors.RadioGroup TipoCodiceRadioGroup;
        private DevExpress.XtraEditors.TextEdit RamoDescrizioneTextEdit;
        private DevExpress.XtraEditors.TextEdit ContoDescrizioneTextEdit;
        private DevExpress.XtraEditors.CheckEdit FiltraContoGenericoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltraContoClienteCheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltraContoFornitoreCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraSaldiPrecedentiCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraTutteContropartiteCheckEdit;
        private DevExpress.XtraEditors.CheckEdit RiportaDataStampaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraProvvisoriCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ConsideraExtracontabiliCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaContiSaldoZeroCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SaltoPaginaCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttivita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEsercizio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTipoCodice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRamoDescrizione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContoDescrizione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiltraContoGenerico;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiltraContoCliente;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiltraContoFornitore;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraSaldiPrecedenti;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraTutteContropartite;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRiportaDataStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraProvvisori;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsideraExtracontabili;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaContiSaldoZero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSaltoPagina;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianificazione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStatoAttivita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispositivoFirma;
        private DevExpress.XtraEditors.LabelControl labelControlEsecuzione;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEsecuzione;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFiltriconto;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOpzioniStampa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
