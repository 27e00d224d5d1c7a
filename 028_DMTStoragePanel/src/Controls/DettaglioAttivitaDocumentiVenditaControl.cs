/*
 * Shows the planning state and selection parameters of a sales-documents activity as a read-only
 * DevExpress data-layout panel. The data constructor fills the interval radio group, binds the
 * binding source to the given object and copies its Titolo into the root group text; each editor
 * is bound to one property of that object and has ReadOnly set. Clicking Chiudi raises
 * CloseClicked for the host, and SetDettaglioFirmaVisibility shows or hides the signature device
 * row.
 */
using System;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Controls
{
    public class DettaglioAttivitaDocumentiVenditaControl : DevExpress.XtraEditors.XtraUserControl, IDettaglioAttivitaControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.PictureEdit StatoAttivitaPictureEdit;
        private System.Windows.Forms.BindingSource dettaglioAttivitaDocumentiVenditaBindingSource;
        private DevExpress.XtraEditors.TextEdit DispositivoFirmaTextEdit;
        private DevExpress.XtraEditors.TextEdit AttivitaTextEdit;
        private DevExpress.XtraEditors.TextEdit FilialeTextEdit;
        private DevExpress.XtraEditors.TextEdit PeriodoIvaTextEdit;
        private DevExpress.XtraEditors.RadioGroup IntervalloRadioGroup;
        private DevExpress.XtraEditors.TextEdit DalTextEdit;
        private DevExpress.XtraEditors.TextEdit AlTextEdit;
        private DevExpress.XtraEditors.TextEdit SezionaleTextEdit;
        private DevExpress.XtraEditors.TextEdit DaNumeroTextEdit;
        private DevExpress.XtraEditors.TextEdit ANumeroTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianificazione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStatoAttivita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispositivoFirma;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttivita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPeriodoIva;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIntervallo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSezionale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDaNumero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForANumero;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControlEsecuzione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEsecuzione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChiudi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludiArchiviati;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Raised by the Chiudi button with the button itself as sender and the click arguments
        /// passed through.
        /// </summary>
        public event EventHandler CloseClicked;

        /// <summary>
        /// Builds the controls only, leaving the binding source without data and the interval radio
        /// group without choices.
        /// </summary>
        public DettaglioAttivitaDocumentiVenditaControl()
        {
            InitializeComponent();
        }

        public DettaglioAttivitaDocumentiVenditaControl(DettaglioAttivitaDocumentiVendita dataSource)
        {
            this.InitializeComponent();
            // The interval choices are added before any data is bound, so the object's Intervallo
            // value has an item to match when binding first pushes it.
            FiltriUIHelper.PopolaIntervalloDocumentiVendita(IntervalloRadioGroup);
            dataLayoutControl.DataSource = dettaglioAttivitaDocumentiVenditaBindingSource;
            // Assigning the data object here pushes its properties into every editor bound through
            // this binding source in InitializeComponent.
            dettaglioAttivitaDocumentiVenditaBindingSource.DataSource = dataSource;
            // A null dataSource reaches this line and throws, since Titolo is read from it.
            layoutControlGroupRoot.Text = dataSource.Titolo;
        }

        private void simpleButtonChiudi_Click(object sender, EventArgs e)
        {
            OnCloseClicked(sender, e);
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot leave it null.
            EventHandler handler = CloseClicked;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void SetDettaglioFirmaVisibility(bool visible)
        {
            // Never takes the item out of the layout so the other items reflow into its space,
            // while Always puts it back.
            ItemForDispositivoFirma.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never ;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so it is disposed here; on a finalizer call
            // (disposing false) managed parts are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps all property setup between BeginInit/SuspendLayout and EndInit/ResumeLayout, so
        /// layout is computed once at the end rather than after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.checkEditIncludiArchiviati = new DevExpress.XtraEditors.CheckEdit();
            this.dettaglioAttivitaDocumentiVenditaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlEsecuzione = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.StatoAttivitaPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.DispositivoFirmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AttivitaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FilialeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PeriodoIvaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IntervalloRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.DalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SezionaleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DaNumeroTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ANumeroTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPianificazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStatoAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDispositivoFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEsecuzione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupParametri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIntervallo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPeriodoIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSezionale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDaNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForANumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemChiudi = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludiArchiviati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaDocumentiVenditaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoIvaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalloRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaNumeroTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ANumeroTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIntervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodoIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDaNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForANumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChiudi)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.AllowCustomizationMenu = false;
            this.dataLayoutControl.Controls.Add(this.checkEditIncludiArchiviati);
            this.dataLayoutControl.Controls.Add(this.labelControlEsecuzione);
            this.dataLayoutControl.Controls.Add(this.simpleButtonChiudi);
            this.dataLayoutControl.Controls.Add(this.StatoAttivitaPictureEdit);
            this.dataLayoutControl.Controls.Add(this.DispositivoFirmaTextEdit);
            this.dataLayoutControl.Controls.Add(this.AttivitaTextEdit);
            this.dataLayoutControl.Controls.Add(this.FilialeTextEdit);
            this.dataLayoutControl.Controls.Add(this.PeriodoIvaTextEdit);
            this.dataLayoutControl.Controls.Add(this.IntervalloRadioGroup);
            this.dataLayoutControl.Controls.Add(this.DalTextEdit);
            this.dataLayoutControl.Controls.Add(this.AlTextEdit);
            this.dataLayoutControl.Controls.Add(this.SezionaleTextEdit);
            this.dataLayoutControl.Controls.Add(this.DaNumeroTextEdit);
            this.dataLayoutControl.Controls.Add(this.ANumeroTextEdit);
            this.dataLayoutControl.DataSource = this.dettaglioAttivitaDocumentiVenditaBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2382, 359, 669, 768);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(575, 551);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // checkEditIncludiArchiviati
            // 
            this.checkEditIncludiArchiviati.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "IncludiDocumentiArchiviati", true));
            this.checkEditIncludiArchiviati.Location = new System.Drawing.Point(389, 208);
            this.checkEditIncludiArchiviati.Name = "checkEditIncludiArchiviati";
            this.checkEditIncludiArchiviati.Properties.Caption = "Includi documenti già archiviati";
            this.checkEditIncludiArchiviati.Properties.ReadOnly = true;
            this.checkEditIncludiArchiviati.Size = new System.Drawing.Size(168, 19);
            this.checkEditIncludiArchiviati.StyleController = this.dataLayoutControl;
            this.checkEditIncludiArchiviati.TabIndex = 18;
            // 
            // labelControlEsecuzione
            // 
            this.labelControlEsecuzione.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dettaglioAttivitaDocumentiVenditaBindingSource, "EsecuzionePrevista", true));
            this.labelControlEsecuzione.Location = new System.Drawing.Point(42, 41);
            this.labelControlEsecuzione.Name = "labelControlEsecuzione";
            this.labelControlEsecuzione.Size = new System.Drawing.Size(63, 13);
            this.labelControlEsecuzione.StyleController = this.dataLayoutControl;
            this.labelControlEsecuzione.TabIndex = 17;
            this.labelControlEsecuzione.Text = "labelControl1";
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.Location = new System.Drawing.Point(469, 523);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(98, 22);
            this.simpleButtonChiudi.StyleController = this.dataLayoutControl;
            this.simpleButtonChiudi.TabIndex = 1;
            this.simpleButtonChiudi.Text = "Chiudi";
            this.simpleButtonChiudi.Click += new System.EventHandler(this.simpleButtonChiudi_Click);
            // 
            // StatoAttivitaPictureEdit
            // 
            this.StatoAttivitaPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "StatoAttivita", true));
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
            this.DispositivoFirmaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "DispositivoFirma", true));
            this.DispositivoFirmaTextEdit.Location = new System.Drawing.Point(150, 61);
            this.DispositivoFirmaTextEdit.Name = "DispositivoFirmaTextEdit";
            this.DispositivoFirmaTextEdit.Properties.ReadOnly = true;
            this.DispositivoFirmaTextEdit.Size = new System.Drawing.Size(407, 20);
            this.DispositivoFirmaTextEdit.StyleController = this.dataLayoutControl;
            this.DispositivoFirmaTextEdit.TabIndex = 6;
            this.DispositivoFirmaTextEdit.TabStop = false;
            // 
            // AttivitaTextEdit
            // 
            this.AttivitaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Attivita", true));
            this.AttivitaTextEdit.Location = new System.Drawing.Point(150, 136);
            this.AttivitaTextEdit.Name = "AttivitaTextEdit";
            this.AttivitaTextEdit.Properties.ReadOnly = true;
            this.AttivitaTextEdit.Size = new System.Drawing.Size(170, 20);
            this.AttivitaTextEdit.StyleController = this.dataLayoutControl;
            this.AttivitaTextEdit.TabIndex = 7;
            this.AttivitaTextEdit.TabStop = false;
            // 
            // FilialeTextEdit
            // 
            this.FilialeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Filiale", true));
            this.FilialeTextEdit.Location = new System.Drawing.Point(353, 136);
            this.FilialeTextEdit.Name = "FilialeTextEdit";
            this.FilialeTextEdit.Properties.ReadOnly = true;
            this.FilialeTextEdit.Size = new System.Drawing.Size(204, 20);
            this.FilialeTextEdit.StyleController = this.dataLayoutControl;
            this.FilialeTextEdit.TabIndex = 8;
            this.FilialeTextEdit.TabStop = false;
            // 
            // PeriodoIvaTextEdit
            // 
            this.PeriodoIvaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "PeriodoIva", true));
            this.PeriodoIvaTextEdit.Location = new System.Drawing.Point(131, 184);
            this.PeriodoIvaTextEdit.Name = "PeriodoIvaTextEdit";
            this.PeriodoIvaTextEdit.Properties.ReadOnly = true;
            this.PeriodoIvaTextEdit.Size = new System.Drawing.Size(426, 20);
            this.PeriodoIvaTextEdit.StyleController = this.dataLayoutControl;
            this.PeriodoIvaTextEdit.TabIndex = 9;
            this.PeriodoIvaTextEdit.TabStop = false;
            // 
            // IntervalloRadioGroup
            // 
            this.IntervalloRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Intervallo", true));
            this.IntervalloRadioGroup.Location = new System.Drawing.Point(18, 182);
            this.IntervalloRadioGroup.Name = "IntervalloRadioGroup";
            this.IntervalloRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IntervalloRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.IntervalloRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IntervalloRadioGroup.Properties.ReadOnly = true;
            this.IntervalloRadioGroup.Size = new System.Drawing.Size(109, 48);
            this.IntervalloRadioGroup.StyleController = this.dataLayoutControl;
            this.IntervalloRadioGroup.TabIndex = 10;
            this.IntervalloRadioGroup.TabStop = false;
            // 
            // DalTextEdit
            // 
            this.DalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Dal", true));
            this.DalTextEdit.Location = new System.Drawing.Point(131, 208);
            this.DalTextEdit.Name = "DalTextEdit";
            this.DalTextEdit.Properties.ReadOnly = true;
            this.DalTextEdit.Size = new System.Drawing.Size(109, 20);
            this.DalTextEdit.StyleController = this.dataLayoutControl;
            this.DalTextEdit.TabIndex = 11;
            this.DalTextEdit.TabStop = false;
            // 
            // AlTextEdit
            // 
            this.AlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Al", true));
            this.AlTextEdit.Location = new System.Drawing.Point(273, 208);
            this.AlTextEdit.Name = "AlTextEdit";
            this.AlTextEdit.Properties.ReadOnly = true;
            this.AlTextEdit.Size = new System.Drawing.Size(112, 20);
            this.AlTextEdit.StyleController = this.dataLayoutControl;
            this.AlTextEdit.TabIndex = 12;
            this.AlTextEdit.TabStop = false;
            // 
            // SezionaleTextEdit
            // 
            this.SezionaleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "Sezionale", true));
            this.SezionaleTextEdit.Location = new System.Drawing.Point(150, 160);
            this.SezionaleTextEdit.Name = "SezionaleTextEdit";
            this.SezionaleTextEdit.Properties.ReadOnly = true;
            this.SezionaleTextEdit.Size = new System.Drawing.Size(170, 20);
            this.SezionaleTextEdit.StyleController = this.dataLayoutControl;
            this.SezionaleTextEdit.TabIndex = 13;
            this.SezionaleTextEdit.TabStop = false;
            // 
            // DaNumeroTextEdit
            // 
            this.DaNumeroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "DaNumero", true));
            this.DaNumeroTextEdit.Location = new System.Drawing.Point(353, 160);
            this.DaNumeroTextEdit.Name = "DaNumeroTextEdit";
            this.DaNumeroTextEdit.Properties.ReadOnly = true;
            this.DaNumeroTextEdit.Size = new System.Drawing.Size(96, 20);
            this.DaNumeroTextEdit.StyleController = this.dataLayoutControl;
            this.DaNumeroTextEdit.TabIndex = 14;
            this.DaNumeroTextEdit.TabStop = false;
            // 
            // ANumeroTextEdit
            // 
            this.ANumeroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaDocumentiVenditaBindingSource, "ANumero", true));
            this.ANumeroTextEdit.Location = new System.Drawing.Point(464, 160);
            this.ANumeroTextEdit.Name = "ANumeroTextEdit";
            this.ANumeroTextEdit.Properties.ReadOnly = true;
            this.ANumeroTextEdit.Size = new System.Drawing.Size(93, 20);
            this.ANumeroTextEdit.StyleController = this.dataLayoutControl;
            this.ANumeroTextEdit.TabIndex = 15;
            this.ANumeroTextEdit.TabStop = false;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(575, 551);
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
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItemChiudi});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 551);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPianificazione
            // 
            this.layoutControlGroupPianificazione.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupPianificazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStatoAttivita,
            this.ItemForDispositivoFirma,
            this.layoutControlItemEsecuzione});
            this.layoutControlGroupPianificazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianificazione.Name = "layoutControlGroupPianificazione";
            this.layoutControlGroupPianificazione.Size = new System.Drawing.Size(575, 99);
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
            this.ItemForDispositivoFirma.CustomizationFormText = "Dispositivo firma";
            this.ItemForDispositivoFirma.Location = new System.Drawing.Point(0, 24);
            this.ItemForDispositivoFirma.Name = "ItemForDispositivoFirma";
            this.ItemForDispositivoFirma.Size = new System.Drawing.Size(543, 24);
            this.ItemForDispositivoFirma.Text = "Dispositivo firma";
            this.ItemForDispositivoFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDispositivoFirma.TextSize = new System.Drawing.Size(129, 13);
            this.ItemForDispositivoFirma.TextToControlDistance = 3;
            // 
            // layoutControlItemEsecuzione
            // 
            this.layoutControlItemEsecuzione.Control = this.labelControlEsecuzione;
            this.layoutControlItemEsecuzione.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemEsecuzione.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItemEsecuzione.Name = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItemEsecuzione.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItemEsecuzione.Text = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEsecuzione.TextToControlDistance = 0;
            this.layoutControlItemEsecuzione.TextVisible = false;
            // 
            // layoutControlGroupParametri
            // 
            this.layoutControlGroupParametri.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupParametri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAttivita,
            this.ItemForIntervallo,
            this.ItemForFiliale,
            this.ItemForPeriodoIva,
            this.ItemForDal,
            this.ItemForAl,
            this.ItemForSezionale,
            this.ItemForDaNumero,
            this.ItemForANumero,
            this.layoutControlItem1});
            this.layoutControlGroupParametri.Location = new System.Drawing.Point(0, 99);
            this.layoutControlGroupParametri.Name = "layoutControlGroupParametri";
            this.layoutControlGroupParametri.Size = new System.Drawing.Size(575, 147);
            this.layoutControlGroupParametri.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupParametri.Text = "Parametri di selezione";
            // 
            // ItemForAttivita
            // 
            this.ItemForAttivita.Control = this.AttivitaTextEdit;
            this.ItemForAttivita.CustomizationFormText = "Attivita";
            this.ItemForAttivita.Location = new System.Drawing.Point(0, 0);
            this.ItemForAttivita.Name = "ItemForAttivita";
            this.ItemForAttivita.Size = new System.Drawing.Size(306, 24);
            this.ItemForAttivita.Text = "Attivita";
            this.ItemForAttivita.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAttivita.TextSize = new System.Drawing.Size(129, 13);
            this.ItemForAttivita.TextToControlDistance = 3;
            // 
            // ItemForIntervallo
            // 
            this.ItemForIntervallo.Control = this.IntervalloRadioGroup;
            this.ItemForIntervallo.CustomizationFormText = "Intervallo";
            this.ItemForIntervallo.Location = new System.Drawing.Point(0, 48);
            this.ItemForIntervallo.MinSize = new System.Drawing.Size(54, 10);
            this.ItemForIntervallo.Name = "ItemForIntervallo";
            this.ItemForIntervallo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.ItemForIntervallo.Size = new System.Drawing.Size(113, 48);
            this.ItemForIntervallo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForIntervallo.Text = "Intervallo";
            this.ItemForIntervallo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIntervallo.TextToControlDistance = 0;
            this.ItemForIntervallo.TextVisible = false;
            // 
            // ItemForFiliale
            // 
            this.ItemForFiliale.Control = this.FilialeTextEdit;
            this.ItemForFiliale.CustomizationFormText = "Filiale";
            this.ItemForFiliale.Location = new System.Drawing.Point(306, 0);
            this.ItemForFiliale.Name = "ItemForFiliale";
            this.ItemForFiliale.Size = new System.Drawing.Size(237, 24);
            this.ItemForFiliale.Text = "Filiale";
            this.ItemForFiliale.TextSize = new System.Drawing.Size(26, 13);
            // 
            // ItemForPeriodoIva
            // 
            this.ItemForPeriodoIva.Control = this.PeriodoIvaTextEdit;
            this.ItemForPeriodoIva.CustomizationFormText = "Periodo Iva";
            this.ItemForPeriodoIva.Location = new System.Drawing.Point(113, 48);
            this.ItemForPeriodoIva.Name = "ItemForPeriodoIva";
            this.ItemForPeriodoIva.Size = new System.Drawing.Size(430, 24);
            this.ItemForPeriodoIva.Text = "Periodo Iva";
            this.ItemForPeriodoIva.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPeriodoIva.TextToControlDistance = 0;
            this.ItemForPeriodoIva.TextVisible = false;
            // 
            // ItemForDal
            // 
            this.ItemForDal.Control = this.DalTextEdit;
            this.ItemForDal.CustomizationFormText = "Dal";
            this.ItemForDal.Location = new System.Drawing.Point(113, 72);
            this.ItemForDal.Name = "ItemForDal";
            this.ItemForDal.Size = new System.Drawing.Size(113, 24);
            this.ItemForDal.Text = "Dal";
            this.ItemForDal.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDal.TextToControlDistance = 0;
            this.ItemForDal.TextVisible = false;
            // 
            // ItemForAl
            // 
            this.ItemForAl.Control = this.AlTextEdit;
            this.ItemForAl.CustomizationFormText = "Al";
            this.ItemForAl.Location = new System.Drawing.Point(226, 72);
            this.ItemForAl.Name = "ItemForAl";
            this.ItemForAl.Size = new System.Drawing.Size(145, 24);
            this.ItemForAl.Text = "Al";
            this.ItemForAl.TextSize = new System.Drawing.Size(26, 13);
            // 
            // ItemForSezionale
            // 
            this.ItemForSezionale.Control = this.SezionaleTextEdit;
            this.ItemForSezionale.CustomizationFormText = "Sezionale";
            this.ItemForSezionale.Location = new System.Drawing.Point(0, 24);
            this.ItemForSezionale.Name = "ItemForSezionale";
            this.ItemForSezionale.Size = new System.Drawing.Size(306, 24);
            this.ItemForSezionale.Text = "Sezionale";
            this.ItemForSezionale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForSezionale.TextSize = new System.Drawing.Size(129, 13);
            this.ItemForSezionale.TextToControlDistance = 3;
            // 
            // ItemForDaNumero
            // 
            this.ItemForDaNumero.Control = this.DaNumeroTextEdit;
            this.ItemForDaNumero.CustomizationFormText = "Da Numero";
            this.ItemForDaNumero.Location = new System.Drawing.Point(306, 24);
            this.ItemForDaNumero.Name = "ItemForDaNumero";
            this.ItemForDaNumero.Size = new System.Drawing.Size(129, 24);
            this.ItemForDaNumero.Text = "da";
            this.ItemForDaNumero.TextSize = new System.Drawing.Size(26, 13);
            // 
            // ItemForANumero
            // 
            this.ItemForANumero.Control = this.ANumeroTextEdit;
            this.ItemForANumero.CustomizationFormText = "ANumero";
            this.ItemForANumero.Location = new System.Drawing.Point(435, 24);
            this.ItemForANumero.Name = "ItemForANumero";
            this.ItemForANumero.Size = new System.Drawing.Size(108, 24);
            this.ItemForANumero.Text = "a";
            this.ItemForANumero.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForANumero.TextSize = new System.Drawing.Size(6, 13);
            this.ItemForANumero.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEditIncludiArchiviati;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(371, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 246);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(575, 271);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 517);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(467, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemChiudi
            // 
            this.layoutControlItemChiudi.Control = this.simpleButtonChiudi;
            this.layoutControlItemChiudi.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemChiudi.Location = new System.Drawing.Point(467, 517);
            this.layoutControlItemChiudi.MaxSize = new System.Drawing.Size(108, 34);
            this.layoutControlItemChiudi.MinSize = new System.Drawing.Size(108, 34);
            this.layoutControlItemChiudi.Name = "layoutControlItemChiudi";
            this.layoutControlItemChiudi.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 8, 6, 6);
            this.layoutControlItemChiudi.Size = new System.Drawing.Size(108, 34);
            this.layoutControlItemChiudi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChiudi.Text = "layoutControlItemChiudi";
            this.layoutControlItemChiudi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChiudi.TextToControlDistance = 0;
            this.layoutControlItemChiudi.TextVisible = false;
            // 
            // DettaglioAttivitaDocumentiVenditaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "DettaglioAttivitaDocumentiVenditaControl";
            this.Size = new System.Drawing.Size(575, 551);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludiArchiviati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaDocumentiVenditaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoIvaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalloRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaNumeroTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ANumeroTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIntervallo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodoIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDaNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForANumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChiudi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
