/*
 * Shows the details of a journal print activity in a read-only panel. The constructor that takes a
 * model binds a data layout control to a binding source and hands that source the model. Each
 * editor was already bound to one of the model's properties in InitializeComponent, so the values
 * appear without further code. The Chiudi button raises CloseClicked for the host to handle.
 * SetDettaglioFirmaVisibility shows or hides the signature-device row.
 */
using System;

using DevExpress.XtraEditors;

namespace DMTStoragePanel.Controls
{
    public class DettaglioAttivitaGiornaleControl : XtraUserControl, IDettaglioAttivitaControl
    {
        /// <summary>
        /// Owns the binding source, which is created with this container, so Dispose releases it
        /// along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlGiornale;
        /// <summary>
        /// Every editor binds to a property name of this source, such as "Esercizio" or
        /// "TotaleDare", so renaming a model property breaks that editor's binding.
        /// </summary>
        private System.Windows.Forms.BindingSource dettaglioAttivitaGiornaleBindingSource;
        private DevExpress.XtraEditors.TextEdit DispositivoFirmaTextEdit;
        private DevExpress.XtraEditors.TextEdit EsercizioTextEdit;
        private DevExpress.XtraEditors.TextEdit MeseTextEdit;
        private DevExpress.XtraEditors.TextEdit DalTextEdit;
        private DevExpress.XtraEditors.TextEdit AlTextEdit;
        private DevExpress.XtraEditors.CheckEdit RistampaBollatoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaDefinitivaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaInterlineaCheckEdit;
        private DevExpress.XtraEditors.TextEdit TestoInterlineaTextEdit;
        private DevExpress.XtraEditors.TextEdit NPaginaPerBolloTextEdit;
        private DevExpress.XtraEditors.CheckEdit AnnullaRighePagineGiornaleCheckEdit;
        private DevExpress.XtraEditors.CheckEdit TotaliPerGiornoCheckEdit;
        private DevExpress.XtraEditors.TextEdit PaginaTextEdit;
        private DevExpress.XtraEditors.TextEdit RigaTextEdit;
        private DevExpress.XtraEditors.TextEdit DataUltimaStampaTextEdit;
        private DevExpress.XtraEditors.TextEdit TotaleDareTextEdit;
        private DevExpress.XtraEditors.TextEdit TotaleAvereTextEdit;
        private DevExpress.XtraEditors.TextEdit AnnoNumerazioneRegistriTextEdit;
        private DevExpress.XtraEditors.TextEdit NumeroPaginaInizialeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianificazione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStatoAttivita;
        /// <summary>
        /// The only layout item changed at run time, by SetDettaglioFirmaVisibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispositivoFirma;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEsercizio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMese;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRistampaBollato;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaDefinitiva;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOpzioniStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTestoInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNPaginaPerBollo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnullaRighePagineGiornale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaliPerGiorno;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProgressivi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPagina;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRiga;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaleDare;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaleAvere;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNumerazione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnoNumerazioneRegistri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumeroPaginaIniziale;
        private DevExpress.XtraEditors.LabelControl labelControlEsecuzione;
        private DevExpress.XtraEditors.PictureEdit StatoAttivitaImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataEsecuzione;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCHiudi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Leaves the binding source without a data source, so every editor stays empty.
        /// </summary>
        public DettaglioAttivitaGiornaleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the fields used here. dataSource
        /// must not be null, since Titolo is read from it.
        /// </summary>
        public DettaglioAttivitaGiornaleControl(Model.DettaglioAttivitaGiornale dataSource)
        {
            InitializeComponent();
            this.dataLayoutControlGiornale.DataSource = this.dettaglioAttivitaGiornaleBindingSource;
            this.dettaglioAttivitaGiornaleBindingSource.DataSource = dataSource;

            this.layoutControlGroupRoot.Text = dataSource.Titolo;
        }

        /// <summary>
        /// Wired to the button's Click in InitializeComponent and passes the button on as the
        /// sender.
        /// </summary>
        private void simpleButtonChiudi_Click(object sender, EventArgs e)
        {
            OnCloseClicked(sender, e);
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation. With no subscribers, the method does
            // nothing.
            EventHandler handler = this.CloseClicked;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void SetDettaglioFirmaVisibility(bool visible)
        {
            // Passing true gives Always and false gives Never, which removes the item from the
            // layout instead of leaving an empty row.
            ItemForDispositivoFirma.Visibility = visible ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Raised only through the Chiudi button, so the host decides what closing means.
        /// </summary>
        public event EventHandler CloseClicked;

        protected override void Dispose(bool disposing)
        {
            // The binding source is released through components. Controls added to Controls are
            // left to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every component is put inside BeginInit and EndInit, and layout is suspended, so the
        /// property settings apply as one batch. All editors are ReadOnly and, apart from the
        /// status picture, have TabStop false. Each binding turns on formatting with its fourth
        /// argument.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControlGiornale = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlEsecuzione = new DevExpress.XtraEditors.LabelControl();
            this.dettaglioAttivitaGiornaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DispositivoFirmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EsercizioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MeseTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RistampaBollatoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaDefinitivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaInterlineaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TestoInterlineaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NPaginaPerBolloTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnnullaRighePagineGiornaleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TotaliPerGiornoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PaginaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RigaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DataUltimaStampaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotaleDareTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotaleAvereTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnnoNumerazioneRegistriTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NumeroPaginaInizialeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StatoAttivitaImageComboBoxEdit = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupParametri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEsercizio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMese = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRistampaBollato = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDal = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaDefinitiva = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupPianificazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStatoAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDispositivoFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataEsecuzione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOpzioniStampa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStampaInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTestoInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNPaginaPerBollo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAnnullaRighePagineGiornale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaliPerGiorno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProgressivi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPagina = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRiga = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaleDare = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaleAvere = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupNumerazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnnoNumerazioneRegistri = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumeroPaginaIniziale = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemCHiudi = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlGiornale)).BeginInit();
            this.dataLayoutControlGiornale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaGiornaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsercizioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeseTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestoInterlineaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NPaginaPerBolloTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnullaRighePagineGiornaleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerGiornoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RigaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleDareTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleAvereTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistriTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsercizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTestoInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNPaginaPerBollo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullaRighePagineGiornale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerGiorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPagina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleDare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleAvere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNumerazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaIniziale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCHiudi)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControlGiornale
            // 
            this.dataLayoutControlGiornale.AllowCustomizationMenu = false;
            this.dataLayoutControlGiornale.Controls.Add(this.simpleButtonChiudi);
            this.dataLayoutControlGiornale.Controls.Add(this.labelControlEsecuzione);
            this.dataLayoutControlGiornale.Controls.Add(this.DispositivoFirmaTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.EsercizioTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.MeseTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.DalTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.AlTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.RistampaBollatoCheckEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.StampaDefinitivaCheckEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.StampaInterlineaCheckEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.TestoInterlineaTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.NPaginaPerBolloTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.AnnullaRighePagineGiornaleCheckEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.TotaliPerGiornoCheckEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.PaginaTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.RigaTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.DataUltimaStampaTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.TotaleDareTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.TotaleAvereTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.AnnoNumerazioneRegistriTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.NumeroPaginaInizialeTextEdit);
            this.dataLayoutControlGiornale.Controls.Add(this.StatoAttivitaImageComboBoxEdit);
            this.dataLayoutControlGiornale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControlGiornale.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControlGiornale.Name = "dataLayoutControlGiornale";
            this.dataLayoutControlGiornale.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2464, 260, 472, 861);
            this.dataLayoutControlGiornale.Root = this.layoutControlGroupRoot;
            this.dataLayoutControlGiornale.Size = new System.Drawing.Size(678, 577);
            this.dataLayoutControlGiornale.TabIndex = 0;
            this.dataLayoutControlGiornale.Text = "dataLayoutControl1";
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.Location = new System.Drawing.Point(580, 553);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(96, 22);
            this.simpleButtonChiudi.StyleController = this.dataLayoutControlGiornale;
            this.simpleButtonChiudi.TabIndex = 0;
            this.simpleButtonChiudi.Text = "Chiudi";
            this.simpleButtonChiudi.Click += new System.EventHandler(this.simpleButtonChiudi_Click);
            // 
            // labelControlEsecuzione
            // 
            this.labelControlEsecuzione.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dettaglioAttivitaGiornaleBindingSource, "EsecuzionePrevista", true));
            this.labelControlEsecuzione.Location = new System.Drawing.Point(42, 41);
            this.labelControlEsecuzione.Name = "labelControlEsecuzione";
            this.labelControlEsecuzione.Size = new System.Drawing.Size(63, 13);
            this.labelControlEsecuzione.StyleController = this.dataLayoutControlGiornale;
            this.labelControlEsecuzione.TabIndex = 25;
            this.labelControlEsecuzione.Text = "labelControl1";
            // 
            // DispositivoFirmaTextEdit
            // 
            this.DispositivoFirmaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "DispositivoFirma", true));
            this.DispositivoFirmaTextEdit.Location = new System.Drawing.Point(128, 61);
            this.DispositivoFirmaTextEdit.Name = "DispositivoFirmaTextEdit";
            this.DispositivoFirmaTextEdit.Properties.ReadOnly = true;
            this.DispositivoFirmaTextEdit.Size = new System.Drawing.Size(532, 20);
            this.DispositivoFirmaTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.DispositivoFirmaTextEdit.TabIndex = 6;
            this.DispositivoFirmaTextEdit.TabStop = false;
            // 
            // EsercizioTextEdit
            // 
            this.EsercizioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Esercizio", true));
            this.EsercizioTextEdit.Location = new System.Drawing.Point(128, 136);
            this.EsercizioTextEdit.Name = "EsercizioTextEdit";
            this.EsercizioTextEdit.Properties.ReadOnly = true;
            this.EsercizioTextEdit.Size = new System.Drawing.Size(532, 20);
            this.EsercizioTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.EsercizioTextEdit.TabIndex = 7;
            this.EsercizioTextEdit.TabStop = false;
            // 
            // MeseTextEdit
            // 
            this.MeseTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Mese", true));
            this.MeseTextEdit.Location = new System.Drawing.Point(128, 160);
            this.MeseTextEdit.Name = "MeseTextEdit";
            this.MeseTextEdit.Properties.ReadOnly = true;
            this.MeseTextEdit.Size = new System.Drawing.Size(117, 20);
            this.MeseTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.MeseTextEdit.TabIndex = 8;
            this.MeseTextEdit.TabStop = false;
            // 
            // DalTextEdit
            // 
            this.DalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Dal", true));
            this.DalTextEdit.Location = new System.Drawing.Point(269, 160);
            this.DalTextEdit.Name = "DalTextEdit";
            this.DalTextEdit.Properties.ReadOnly = true;
            this.DalTextEdit.Size = new System.Drawing.Size(108, 20);
            this.DalTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.DalTextEdit.TabIndex = 9;
            this.DalTextEdit.TabStop = false;
            // 
            // AlTextEdit
            // 
            this.AlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Al", true));
            this.AlTextEdit.Location = new System.Drawing.Point(395, 160);
            this.AlTextEdit.Name = "AlTextEdit";
            this.AlTextEdit.Properties.ReadOnly = true;
            this.AlTextEdit.Size = new System.Drawing.Size(108, 20);
            this.AlTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.AlTextEdit.TabIndex = 10;
            this.AlTextEdit.TabStop = false;
            // 
            // RistampaBollatoCheckEdit
            // 
            this.RistampaBollatoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "RistampaBollato", true));
            this.RistampaBollatoCheckEdit.Location = new System.Drawing.Point(128, 184);
            this.RistampaBollatoCheckEdit.Name = "RistampaBollatoCheckEdit";
            this.RistampaBollatoCheckEdit.Properties.Caption = "Ristampa bollato";
            this.RistampaBollatoCheckEdit.Properties.ReadOnly = true;
            this.RistampaBollatoCheckEdit.Size = new System.Drawing.Size(117, 19);
            this.RistampaBollatoCheckEdit.StyleController = this.dataLayoutControlGiornale;
            this.RistampaBollatoCheckEdit.TabIndex = 11;
            this.RistampaBollatoCheckEdit.TabStop = false;
            // 
            // StampaDefinitivaCheckEdit
            // 
            this.StampaDefinitivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "StampaDefinitiva", true));
            this.StampaDefinitivaCheckEdit.Location = new System.Drawing.Point(249, 184);
            this.StampaDefinitivaCheckEdit.Name = "StampaDefinitivaCheckEdit";
            this.StampaDefinitivaCheckEdit.Properties.Caption = "Stampa definitiva";
            this.StampaDefinitivaCheckEdit.Properties.ReadOnly = true;
            this.StampaDefinitivaCheckEdit.Size = new System.Drawing.Size(411, 19);
            this.StampaDefinitivaCheckEdit.StyleController = this.dataLayoutControlGiornale;
            this.StampaDefinitivaCheckEdit.TabIndex = 12;
            this.StampaDefinitivaCheckEdit.TabStop = false;
            // 
            // StampaInterlineaCheckEdit
            // 
            this.StampaInterlineaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "StampaInterlinea", true));
            this.StampaInterlineaCheckEdit.Location = new System.Drawing.Point(18, 258);
            this.StampaInterlineaCheckEdit.Name = "StampaInterlineaCheckEdit";
            this.StampaInterlineaCheckEdit.Properties.Caption = "Stampa interlinea";
            this.StampaInterlineaCheckEdit.Properties.ReadOnly = true;
            this.StampaInterlineaCheckEdit.Size = new System.Drawing.Size(101, 19);
            this.StampaInterlineaCheckEdit.StyleController = this.dataLayoutControlGiornale;
            this.StampaInterlineaCheckEdit.TabIndex = 13;
            this.StampaInterlineaCheckEdit.TabStop = false;
            // 
            // TestoInterlineaTextEdit
            // 
            this.TestoInterlineaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "TestoInterlinea", true));
            this.TestoInterlineaTextEdit.Location = new System.Drawing.Point(123, 258);
            this.TestoInterlineaTextEdit.Name = "TestoInterlineaTextEdit";
            this.TestoInterlineaTextEdit.Properties.ReadOnly = true;
            this.TestoInterlineaTextEdit.Size = new System.Drawing.Size(46, 20);
            this.TestoInterlineaTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.TestoInterlineaTextEdit.TabIndex = 14;
            this.TestoInterlineaTextEdit.TabStop = false;
            // 
            // NPaginaPerBolloTextEdit
            // 
            this.NPaginaPerBolloTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "NPaginaPerBollo", true));
            this.NPaginaPerBolloTextEdit.Location = new System.Drawing.Point(268, 258);
            this.NPaginaPerBolloTextEdit.Name = "NPaginaPerBolloTextEdit";
            this.NPaginaPerBolloTextEdit.Properties.ReadOnly = true;
            this.NPaginaPerBolloTextEdit.Size = new System.Drawing.Size(64, 20);
            this.NPaginaPerBolloTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.NPaginaPerBolloTextEdit.TabIndex = 15;
            this.NPaginaPerBolloTextEdit.TabStop = false;
            // 
            // AnnullaRighePagineGiornaleCheckEdit
            // 
            this.AnnullaRighePagineGiornaleCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "AnnullaRighePagineGiornale", true));
            this.AnnullaRighePagineGiornaleCheckEdit.Location = new System.Drawing.Point(336, 258);
            this.AnnullaRighePagineGiornaleCheckEdit.Name = "AnnullaRighePagineGiornaleCheckEdit";
            this.AnnullaRighePagineGiornaleCheckEdit.Properties.Caption = "Annullamento righe pagine giornale";
            this.AnnullaRighePagineGiornaleCheckEdit.Properties.ReadOnly = true;
            this.AnnullaRighePagineGiornaleCheckEdit.Size = new System.Drawing.Size(209, 19);
            this.AnnullaRighePagineGiornaleCheckEdit.StyleController = this.dataLayoutControlGiornale;
            this.AnnullaRighePagineGiornaleCheckEdit.TabIndex = 16;
            this.AnnullaRighePagineGiornaleCheckEdit.TabStop = false;
            // 
            // TotaliPerGiornoCheckEdit
            // 
            this.TotaliPerGiornoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "TotaliPerGiorno", true));
            this.TotaliPerGiornoCheckEdit.Location = new System.Drawing.Point(549, 258);
            this.TotaliPerGiornoCheckEdit.Name = "TotaliPerGiornoCheckEdit";
            this.TotaliPerGiornoCheckEdit.Properties.Caption = "Totali per giorno";
            this.TotaliPerGiornoCheckEdit.Properties.ReadOnly = true;
            this.TotaliPerGiornoCheckEdit.Size = new System.Drawing.Size(111, 19);
            this.TotaliPerGiornoCheckEdit.StyleController = this.dataLayoutControlGiornale;
            this.TotaliPerGiornoCheckEdit.TabIndex = 17;
            this.TotaliPerGiornoCheckEdit.TabStop = false;
            // 
            // PaginaTextEdit
            // 
            this.PaginaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Pagina", true));
            this.PaginaTextEdit.Location = new System.Drawing.Point(55, 333);
            this.PaginaTextEdit.Name = "PaginaTextEdit";
            this.PaginaTextEdit.Properties.ReadOnly = true;
            this.PaginaTextEdit.Size = new System.Drawing.Size(57, 20);
            this.PaginaTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.PaginaTextEdit.TabIndex = 18;
            this.PaginaTextEdit.TabStop = false;
            // 
            // RigaTextEdit
            // 
            this.RigaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "Riga", true));
            this.RigaTextEdit.Location = new System.Drawing.Point(142, 333);
            this.RigaTextEdit.Name = "RigaTextEdit";
            this.RigaTextEdit.Properties.ReadOnly = true;
            this.RigaTextEdit.Size = new System.Drawing.Size(56, 20);
            this.RigaTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.RigaTextEdit.TabIndex = 19;
            this.RigaTextEdit.TabStop = false;
            // 
            // DataUltimaStampaTextEdit
            // 
            this.DataUltimaStampaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "DataUltimaStampa", true));
            this.DataUltimaStampaTextEdit.Location = new System.Drawing.Point(299, 333);
            this.DataUltimaStampaTextEdit.Name = "DataUltimaStampaTextEdit";
            this.DataUltimaStampaTextEdit.Properties.ReadOnly = true;
            this.DataUltimaStampaTextEdit.Size = new System.Drawing.Size(88, 20);
            this.DataUltimaStampaTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.DataUltimaStampaTextEdit.TabIndex = 20;
            this.DataUltimaStampaTextEdit.TabStop = false;
            // 
            // TotaleDareTextEdit
            // 
            this.TotaleDareTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "TotaleDare", true));
            this.TotaleDareTextEdit.Location = new System.Drawing.Point(451, 333);
            this.TotaleDareTextEdit.Name = "TotaleDareTextEdit";
            this.TotaleDareTextEdit.Properties.ReadOnly = true;
            this.TotaleDareTextEdit.Size = new System.Drawing.Size(80, 20);
            this.TotaleDareTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.TotaleDareTextEdit.TabIndex = 21;
            this.TotaleDareTextEdit.TabStop = false;
            // 
            // TotaleAvereTextEdit
            // 
            this.TotaleAvereTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "TotaleAvere", true));
            this.TotaleAvereTextEdit.Location = new System.Drawing.Point(601, 333);
            this.TotaleAvereTextEdit.Name = "TotaleAvereTextEdit";
            this.TotaleAvereTextEdit.Properties.ReadOnly = true;
            this.TotaleAvereTextEdit.Size = new System.Drawing.Size(59, 20);
            this.TotaleAvereTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.TotaleAvereTextEdit.TabIndex = 22;
            this.TotaleAvereTextEdit.TabStop = false;
            // 
            // AnnoNumerazioneRegistriTextEdit
            // 
            this.AnnoNumerazioneRegistriTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "AnnoNumerazioneRegistri", true));
            this.AnnoNumerazioneRegistriTextEdit.Location = new System.Drawing.Point(146, 408);
            this.AnnoNumerazioneRegistriTextEdit.Name = "AnnoNumerazioneRegistriTextEdit";
            this.AnnoNumerazioneRegistriTextEdit.Properties.ReadOnly = true;
            this.AnnoNumerazioneRegistriTextEdit.Size = new System.Drawing.Size(115, 20);
            this.AnnoNumerazioneRegistriTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.AnnoNumerazioneRegistriTextEdit.TabIndex = 23;
            this.AnnoNumerazioneRegistriTextEdit.TabStop = false;
            // 
            // NumeroPaginaInizialeTextEdit
            // 
            this.NumeroPaginaInizialeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "NumeroPaginaIniziale", true));
            this.NumeroPaginaInizialeTextEdit.Location = new System.Drawing.Point(393, 408);
            this.NumeroPaginaInizialeTextEdit.Name = "NumeroPaginaInizialeTextEdit";
            this.NumeroPaginaInizialeTextEdit.Properties.ReadOnly = true;
            this.NumeroPaginaInizialeTextEdit.Size = new System.Drawing.Size(144, 20);
            this.NumeroPaginaInizialeTextEdit.StyleController = this.dataLayoutControlGiornale;
            this.NumeroPaginaInizialeTextEdit.TabIndex = 24;
            this.NumeroPaginaInizialeTextEdit.TabStop = false;
            // 
            // StatoAttivitaImageComboBoxEdit
            // 
            this.StatoAttivitaImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaGiornaleBindingSource, "StatoAttivita", true));
            this.StatoAttivitaImageComboBoxEdit.Location = new System.Drawing.Point(18, 37);
            this.StatoAttivitaImageComboBoxEdit.Name = "StatoAttivitaImageComboBoxEdit";
            this.StatoAttivitaImageComboBoxEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.StatoAttivitaImageComboBoxEdit.Properties.ReadOnly = true;
            this.StatoAttivitaImageComboBoxEdit.Size = new System.Drawing.Size(20, 20);
            this.StatoAttivitaImageComboBoxEdit.StyleController = this.dataLayoutControlGiornale;
            this.StatoAttivitaImageComboBoxEdit.TabIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(678, 577);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupParametri,
            this.layoutControlGroupPianificazione,
            this.layoutControlGroupOpzioniStampa,
            this.layoutControlGroupProgressivi,
            this.layoutControlGroupNumerazione,
            this.emptySpaceItem3,
            this.layoutControlItemCHiudi});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(678, 577);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupParametri
            // 
            this.layoutControlGroupParametri.CustomizationFormText = "Parametri di selezione";
            this.layoutControlGroupParametri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEsercizio,
            this.ItemForMese,
            this.ItemForRistampaBollato,
            this.ItemForDal,
            this.ItemForAl,
            this.ItemForStampaDefinitiva,
            this.emptySpaceItem4});
            this.layoutControlGroupParametri.Location = new System.Drawing.Point(0, 99);
            this.layoutControlGroupParametri.Name = "layoutControlGroupParametri";
            this.layoutControlGroupParametri.Size = new System.Drawing.Size(678, 122);
            this.layoutControlGroupParametri.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupParametri.Text = "Parametri di selezione";
            // 
            // ItemForEsercizio
            // 
            this.ItemForEsercizio.Control = this.EsercizioTextEdit;
            this.ItemForEsercizio.CustomizationFormText = "Esercizio";
            this.ItemForEsercizio.Location = new System.Drawing.Point(0, 0);
            this.ItemForEsercizio.Name = "ItemForEsercizio";
            this.ItemForEsercizio.Size = new System.Drawing.Size(646, 24);
            this.ItemForEsercizio.Text = "Esercizio";
            this.ItemForEsercizio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForEsercizio.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForEsercizio.TextToControlDistance = 3;
            // 
            // ItemForMese
            // 
            this.ItemForMese.Control = this.MeseTextEdit;
            this.ItemForMese.CustomizationFormText = "Mese";
            this.ItemForMese.Location = new System.Drawing.Point(0, 24);
            this.ItemForMese.Name = "ItemForMese";
            this.ItemForMese.Size = new System.Drawing.Size(231, 24);
            this.ItemForMese.Text = "Mese";
            this.ItemForMese.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMese.TextSize = new System.Drawing.Size(107, 20);
            this.ItemForMese.TextToControlDistance = 3;
            // 
            // ItemForRistampaBollato
            // 
            this.ItemForRistampaBollato.Control = this.RistampaBollatoCheckEdit;
            this.ItemForRistampaBollato.CustomizationFormText = "Ristampa Bollato";
            this.ItemForRistampaBollato.Location = new System.Drawing.Point(0, 48);
            this.ItemForRistampaBollato.Name = "ItemForRistampaBollato";
            this.ItemForRistampaBollato.Padding = new DevExpress.XtraLayout.Utils.Padding(112, 2, 2, 2);
            this.ItemForRistampaBollato.Size = new System.Drawing.Size(231, 23);
            this.ItemForRistampaBollato.Text = "Ristampa Bollato";
            this.ItemForRistampaBollato.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRistampaBollato.TextToControlDistance = 0;
            this.ItemForRistampaBollato.TextVisible = false;
            // 
            // ItemForDal
            // 
            this.ItemForDal.Control = this.DalTextEdit;
            this.ItemForDal.CustomizationFormText = "Dal";
            this.ItemForDal.Location = new System.Drawing.Point(231, 24);
            this.ItemForDal.Name = "ItemForDal";
            this.ItemForDal.Size = new System.Drawing.Size(132, 24);
            this.ItemForDal.Text = "Dal";
            this.ItemForDal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForDal.TextSize = new System.Drawing.Size(15, 13);
            this.ItemForDal.TextToControlDistance = 5;
            // 
            // ItemForAl
            // 
            this.ItemForAl.Control = this.AlTextEdit;
            this.ItemForAl.CustomizationFormText = "Al";
            this.ItemForAl.Location = new System.Drawing.Point(363, 24);
            this.ItemForAl.Name = "ItemForAl";
            this.ItemForAl.Size = new System.Drawing.Size(126, 24);
            this.ItemForAl.Text = "Al";
            this.ItemForAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForAl.TextSize = new System.Drawing.Size(9, 13);
            this.ItemForAl.TextToControlDistance = 5;
            // 
            // ItemForStampaDefinitiva
            // 
            this.ItemForStampaDefinitiva.Control = this.StampaDefinitivaCheckEdit;
            this.ItemForStampaDefinitiva.CustomizationFormText = "Stampa Definitiva";
            this.ItemForStampaDefinitiva.Location = new System.Drawing.Point(231, 48);
            this.ItemForStampaDefinitiva.Name = "ItemForStampaDefinitiva";
            this.ItemForStampaDefinitiva.Size = new System.Drawing.Size(415, 23);
            this.ItemForStampaDefinitiva.Text = "Stampa Definitiva";
            this.ItemForStampaDefinitiva.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaDefinitiva.TextToControlDistance = 0;
            this.ItemForStampaDefinitiva.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(489, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(157, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupPianificazione
            // 
            this.layoutControlGroupPianificazione.CustomizationFormText = "Pianificazione";
            this.layoutControlGroupPianificazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStatoAttivita,
            this.ItemForDispositivoFirma,
            this.layoutControlItemDataEsecuzione});
            this.layoutControlGroupPianificazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianificazione.Name = "layoutControlGroupPianificazione";
            this.layoutControlGroupPianificazione.Size = new System.Drawing.Size(678, 99);
            this.layoutControlGroupPianificazione.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupPianificazione.Text = "Pianificazione";
            // 
            // ItemForStatoAttivita
            // 
            this.ItemForStatoAttivita.Control = this.StatoAttivitaImageComboBoxEdit;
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
            this.ItemForDispositivoFirma.Size = new System.Drawing.Size(646, 24);
            this.ItemForDispositivoFirma.Text = "Dispositivo firma";
            this.ItemForDispositivoFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDispositivoFirma.TextSize = new System.Drawing.Size(107, 20);
            this.ItemForDispositivoFirma.TextToControlDistance = 3;
            // 
            // layoutControlItemDataEsecuzione
            // 
            this.layoutControlItemDataEsecuzione.Control = this.labelControlEsecuzione;
            this.layoutControlItemDataEsecuzione.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemDataEsecuzione.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItemDataEsecuzione.Name = "layoutControlItemDataEsecuzione";
            this.layoutControlItemDataEsecuzione.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItemDataEsecuzione.Size = new System.Drawing.Size(622, 24);
            this.layoutControlItemDataEsecuzione.Text = "layoutControlItemDataEsecuzione";
            this.layoutControlItemDataEsecuzione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDataEsecuzione.TextToControlDistance = 0;
            this.layoutControlItemDataEsecuzione.TextVisible = false;
            // 
            // layoutControlGroupOpzioniStampa
            // 
            this.layoutControlGroupOpzioniStampa.CustomizationFormText = "Opzioni stampa";
            this.layoutControlGroupOpzioniStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStampaInterlinea,
            this.ItemForTestoInterlinea,
            this.ItemForNPaginaPerBollo,
            this.ItemForAnnullaRighePagineGiornale,
            this.ItemForTotaliPerGiorno});
            this.layoutControlGroupOpzioniStampa.Location = new System.Drawing.Point(0, 221);
            this.layoutControlGroupOpzioniStampa.Name = "layoutControlGroupOpzioniStampa";
            this.layoutControlGroupOpzioniStampa.Size = new System.Drawing.Size(678, 75);
            this.layoutControlGroupOpzioniStampa.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupOpzioniStampa.Text = "Opzioni stampa";
            // 
            // ItemForStampaInterlinea
            // 
            this.ItemForStampaInterlinea.Control = this.StampaInterlineaCheckEdit;
            this.ItemForStampaInterlinea.CustomizationFormText = "Stampa Interlinea";
            this.ItemForStampaInterlinea.Location = new System.Drawing.Point(0, 0);
            this.ItemForStampaInterlinea.MaxSize = new System.Drawing.Size(105, 23);
            this.ItemForStampaInterlinea.MinSize = new System.Drawing.Size(105, 23);
            this.ItemForStampaInterlinea.Name = "ItemForStampaInterlinea";
            this.ItemForStampaInterlinea.Size = new System.Drawing.Size(105, 24);
            this.ItemForStampaInterlinea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStampaInterlinea.Text = "Stampa interlinea";
            this.ItemForStampaInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaInterlinea.TextToControlDistance = 0;
            this.ItemForStampaInterlinea.TextVisible = false;
            // 
            // ItemForTestoInterlinea
            // 
            this.ItemForTestoInterlinea.Control = this.TestoInterlineaTextEdit;
            this.ItemForTestoInterlinea.CustomizationFormText = "Testo Interlinea";
            this.ItemForTestoInterlinea.Location = new System.Drawing.Point(105, 0);
            this.ItemForTestoInterlinea.MaxSize = new System.Drawing.Size(50, 24);
            this.ItemForTestoInterlinea.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForTestoInterlinea.Name = "ItemForTestoInterlinea";
            this.ItemForTestoInterlinea.Size = new System.Drawing.Size(50, 24);
            this.ItemForTestoInterlinea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTestoInterlinea.Text = "Testo Interlinea";
            this.ItemForTestoInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTestoInterlinea.TextToControlDistance = 0;
            this.ItemForTestoInterlinea.TextVisible = false;
            // 
            // ItemForNPaginaPerBollo
            // 
            this.ItemForNPaginaPerBollo.Control = this.NPaginaPerBolloTextEdit;
            this.ItemForNPaginaPerBollo.CustomizationFormText = "N. pagina per bollo";
            this.ItemForNPaginaPerBollo.Location = new System.Drawing.Point(155, 0);
            this.ItemForNPaginaPerBollo.Name = "ItemForNPaginaPerBollo";
            this.ItemForNPaginaPerBollo.Size = new System.Drawing.Size(163, 24);
            this.ItemForNPaginaPerBollo.Text = "N. pagina per bollo";
            this.ItemForNPaginaPerBollo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForNPaginaPerBollo.TextSize = new System.Drawing.Size(90, 13);
            this.ItemForNPaginaPerBollo.TextToControlDistance = 5;
            // 
            // ItemForAnnullaRighePagineGiornale
            // 
            this.ItemForAnnullaRighePagineGiornale.Control = this.AnnullaRighePagineGiornaleCheckEdit;
            this.ItemForAnnullaRighePagineGiornale.CustomizationFormText = "Annulamento righe pagine giornale";
            this.ItemForAnnullaRighePagineGiornale.Location = new System.Drawing.Point(318, 0);
            this.ItemForAnnullaRighePagineGiornale.Name = "ItemForAnnullaRighePagineGiornale";
            this.ItemForAnnullaRighePagineGiornale.Size = new System.Drawing.Size(213, 24);
            this.ItemForAnnullaRighePagineGiornale.Text = "Annulamento righe pagine giornale";
            this.ItemForAnnullaRighePagineGiornale.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAnnullaRighePagineGiornale.TextToControlDistance = 0;
            this.ItemForAnnullaRighePagineGiornale.TextVisible = false;
            // 
            // ItemForTotaliPerGiorno
            // 
            this.ItemForTotaliPerGiorno.Control = this.TotaliPerGiornoCheckEdit;
            this.ItemForTotaliPerGiorno.CustomizationFormText = "Totali per giorno";
            this.ItemForTotaliPerGiorno.Location = new System.Drawing.Point(531, 0);
            this.ItemForTotaliPerGiorno.Name = "ItemForTotaliPerGiorno";
            this.ItemForTotaliPerGiorno.Size = new System.Drawing.Size(115, 24);
            this.ItemForTotaliPerGiorno.Text = "Totali per giorno";
            this.ItemForTotaliPerGiorno.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTotaliPerGiorno.TextToControlDistance = 0;
            this.ItemForTotaliPerGiorno.TextVisible = false;
            // 
            // layoutControlGroupProgressivi
            // 
            this.layoutControlGroupProgressivi.CustomizationFormText = "Progressivi ultima stampa";
            this.layoutControlGroupProgressivi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPagina,
            this.ItemForRiga,
            this.ItemForDataUltimaStampa,
            this.ItemForTotaleDare,
            this.ItemForTotaleAvere});
            this.layoutControlGroupProgressivi.Location = new System.Drawing.Point(0, 296);
            this.layoutControlGroupProgressivi.Name = "layoutControlGroupProgressivi";
            this.layoutControlGroupProgressivi.Size = new System.Drawing.Size(678, 75);
            this.layoutControlGroupProgressivi.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupProgressivi.Text = "Progressivi ultima stampa";
            // 
            // ItemForPagina
            // 
            this.ItemForPagina.Control = this.PaginaTextEdit;
            this.ItemForPagina.CustomizationFormText = "Pagina";
            this.ItemForPagina.Location = new System.Drawing.Point(0, 0);
            this.ItemForPagina.Name = "ItemForPagina";
            this.ItemForPagina.Size = new System.Drawing.Size(98, 24);
            this.ItemForPagina.Text = "Pagina";
            this.ItemForPagina.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPagina.TextSize = new System.Drawing.Size(32, 13);
            this.ItemForPagina.TextToControlDistance = 5;
            // 
            // ItemForRiga
            // 
            this.ItemForRiga.Control = this.RigaTextEdit;
            this.ItemForRiga.CustomizationFormText = "Riga";
            this.ItemForRiga.Location = new System.Drawing.Point(98, 0);
            this.ItemForRiga.Name = "ItemForRiga";
            this.ItemForRiga.Size = new System.Drawing.Size(86, 24);
            this.ItemForRiga.Text = "Riga";
            this.ItemForRiga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForRiga.TextSize = new System.Drawing.Size(21, 13);
            this.ItemForRiga.TextToControlDistance = 5;
            // 
            // ItemForDataUltimaStampa
            // 
            this.ItemForDataUltimaStampa.Control = this.DataUltimaStampaTextEdit;
            this.ItemForDataUltimaStampa.CustomizationFormText = "Data Ultima Stampa";
            this.ItemForDataUltimaStampa.Location = new System.Drawing.Point(184, 0);
            this.ItemForDataUltimaStampa.Name = "ItemForDataUltimaStampa";
            this.ItemForDataUltimaStampa.Size = new System.Drawing.Size(189, 24);
            this.ItemForDataUltimaStampa.Text = "Data ultima stampa";
            this.ItemForDataUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForDataUltimaStampa.TextSize = new System.Drawing.Size(92, 13);
            this.ItemForDataUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForTotaleDare
            // 
            this.ItemForTotaleDare.Control = this.TotaleDareTextEdit;
            this.ItemForTotaleDare.CustomizationFormText = "Totale Dare";
            this.ItemForTotaleDare.Location = new System.Drawing.Point(373, 0);
            this.ItemForTotaleDare.Name = "ItemForTotaleDare";
            this.ItemForTotaleDare.Size = new System.Drawing.Size(144, 24);
            this.ItemForTotaleDare.Text = "Totale dare";
            this.ItemForTotaleDare.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForTotaleDare.TextSize = new System.Drawing.Size(55, 13);
            this.ItemForTotaleDare.TextToControlDistance = 5;
            // 
            // ItemForTotaleAvere
            // 
            this.ItemForTotaleAvere.Control = this.TotaleAvereTextEdit;
            this.ItemForTotaleAvere.CustomizationFormText = "Totale Avere";
            this.ItemForTotaleAvere.Location = new System.Drawing.Point(517, 0);
            this.ItemForTotaleAvere.Name = "ItemForTotaleAvere";
            this.ItemForTotaleAvere.Size = new System.Drawing.Size(129, 24);
            this.ItemForTotaleAvere.Text = "Totale avere";
            this.ItemForTotaleAvere.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForTotaleAvere.TextSize = new System.Drawing.Size(61, 13);
            this.ItemForTotaleAvere.TextToControlDistance = 5;
            // 
            // layoutControlGroupNumerazione
            // 
            this.layoutControlGroupNumerazione.CustomizationFormText = "Progressivi numerazione registro";
            this.layoutControlGroupNumerazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnnoNumerazioneRegistri,
            this.ItemForNumeroPaginaIniziale,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroupNumerazione.Location = new System.Drawing.Point(0, 371);
            this.layoutControlGroupNumerazione.Name = "layoutControlGroupNumerazione";
            this.layoutControlGroupNumerazione.Size = new System.Drawing.Size(678, 180);
            this.layoutControlGroupNumerazione.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupNumerazione.Text = "Progressivi numerazione registro";
            // 
            // ItemForAnnoNumerazioneRegistri
            // 
            this.ItemForAnnoNumerazioneRegistri.Control = this.AnnoNumerazioneRegistriTextEdit;
            this.ItemForAnnoNumerazioneRegistri.CustomizationFormText = "Anno Numerazione Registri";
            this.ItemForAnnoNumerazioneRegistri.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnnoNumerazioneRegistri.Name = "ItemForAnnoNumerazioneRegistri";
            this.ItemForAnnoNumerazioneRegistri.Size = new System.Drawing.Size(247, 24);
            this.ItemForAnnoNumerazioneRegistri.Text = "Anno numerazione registri";
            this.ItemForAnnoNumerazioneRegistri.TextSize = new System.Drawing.Size(125, 13);
            // 
            // ItemForNumeroPaginaIniziale
            // 
            this.ItemForNumeroPaginaIniziale.Control = this.NumeroPaginaInizialeTextEdit;
            this.ItemForNumeroPaginaIniziale.CustomizationFormText = "Numero Pagina Iniziale";
            this.ItemForNumeroPaginaIniziale.Location = new System.Drawing.Point(247, 0);
            this.ItemForNumeroPaginaIniziale.Name = "ItemForNumeroPaginaIniziale";
            this.ItemForNumeroPaginaIniziale.Size = new System.Drawing.Size(276, 24);
            this.ItemForNumeroPaginaIniziale.Text = "Numero pagina iniziale";
            this.ItemForNumeroPaginaIniziale.TextSize = new System.Drawing.Size(125, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(646, 105);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(523, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(123, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 551);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(578, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemCHiudi
            // 
            this.layoutControlItemCHiudi.Control = this.simpleButtonChiudi;
            this.layoutControlItemCHiudi.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemCHiudi.Location = new System.Drawing.Point(578, 551);
            this.layoutControlItemCHiudi.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItemCHiudi.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItemCHiudi.Name = "layoutControlItemCHiudi";
            this.layoutControlItemCHiudi.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItemCHiudi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCHiudi.Text = "layoutControlItemCHiudi";
            this.layoutControlItemCHiudi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCHiudi.TextToControlDistance = 0;
            this.layoutControlItemCHiudi.TextVisible = false;
            // 
            // DettaglioAttivitaGiornaleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControlGiornale);
            this.Name = "DettaglioAttivitaGiornaleControl";
            this.Size = new System.Drawing.Size(678, 577);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlGiornale)).EndInit();
            this.dataLayoutControlGiornale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaGiornaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsercizioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeseTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestoInterlineaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NPaginaPerBolloTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnullaRighePagineGiornaleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerGiornoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RigaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleDareTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaleAvereTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistriTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsercizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTestoInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNPaginaPerBollo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnullaRighePagineGiornale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerGiorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProgressivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRiga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleDare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaleAvere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNumerazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaIniziale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCHiudi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
