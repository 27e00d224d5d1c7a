/*
 * Shows one DettaglioAttivitaRegistroIva record in a read-only DevExpress form, laid out in groups
 * for planning, selection parameters, print options and register numbering. Every editor is bound
 * by property name to one BindingSource. Every editor is also ReadOnly, and all but the status
 * picture have TabStop off, so the user can look but not change anything. The data constructor
 * supplies the record to that source and puts its Titolo on the root group. Pressing Chiudi raises
 * CloseClicked so the host can remove the control, and SetDettaglioFirmaVisibility shows or hides
 * the signature-device row.
 */
using DMTStoragePanel.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DMTStoragePanel.Controls
{
    /// <summary>
    /// DettaglioAttivita per attivita di stampa del registro IVA
    /// </summary>
    public class DettaglioAttivitaRegistroIvaControl : DevExpress.XtraEditors.XtraUserControl, IDettaglioAttivitaControl
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DettaglioAttivitaRegistroIvaControl()
        {
            // No record is given to the binding source here, so the bound editors have no values
            // to show until a data source is assigned.
            this.InitializeComponent();
        }

        /// <summary>
        /// Costruttore con source dei dati
        /// </summary>
        /// <param name="dataSource"></param>
        public DettaglioAttivitaRegistroIvaControl(DettaglioAttivitaRegistroIva dataSource)
        {
            // This must run first, because it creates the binding source and the layout groups
            // that the next lines use; otherwise those fields would be null.
            this.InitializeComponent();
            dataLayoutControl.DataSource = dettaglioAttivitaRegistroIvaBindingSource;
            // The editors were bound in InitializeComponent by property name, for example
            // "PeriodoIva" or "NumeroPaginaIniziale", so setting the source here fills them all at
            // once.
            dettaglioAttivitaRegistroIvaBindingSource.DataSource = dataSource;
            // If dataSource is null, reading Titolo throws here, after the binding source has
            // already been set to null.
            layoutControlGroupRoot.Text = dataSource.Titolo;    
        }

        /// <summary>
        /// Evento close
        /// </summary>
        public event EventHandler CloseClicked;

        /// <summary>
        /// Gestisce evento click close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonChiudi_Click(object sender, EventArgs e)
        {
            OnCloseClicked(sender, e);
        }

        /// <summary>
        /// Gestisce evento chiusura visualizzazione pagina
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Dati eventi</param>
        private void OnCloseClicked(object sender, EventArgs e)
        {
            // The delegate is copied to a local first, so that a handler removed between the null
            // check and the call cannot leave a null to invoke.
            EventHandler handler = CloseClicked;
            // With no subscribers, clicking Chiudi does nothing.
            if(handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Gestisce evento click del pulsante chiudi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonChiudi_Click_1(object sender, EventArgs e)
        {
            // This is the handler that InitializeComponent attaches to simpleButtonChiudi.Click,
            // so the sender passed on is the button, not this control.
            OnCloseClicked(sender, e);
        }

        /// <summary>
        /// Imposta visibilità item dettaglio firma
        /// </summary>
        /// <param name="visible">Visibilità</param>
        public void SetDettaglioFirmaVisibility(bool visible)
        {
            // true maps to Always and false to Never; only the layout row is hidden, and the bound
            // DispositivoFirma value stays in the data source.
            ItemForDispositivoFirma.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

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
            // The binding source was created inside components, so disposing the container also
            // releases it; when disposing is false, managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls, including dataLayoutControl and every
            // editor it hosts.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Metodo richiesto per il supporto di Designer - non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.labelControlEsecuzione = new DevExpress.XtraEditors.LabelControl();
            this.dettaglioAttivitaRegistroIvaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.StatoAttivitaPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.DispositivoFirmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PeriodoIvaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AttivitaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FilialeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SezionaleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MeseTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DataAlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DataUltimaStampaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StampaCreditoAnnualeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RistampaBollatoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaDefinitivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaInterlineaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TestoInterlineaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnnulamentoRigheCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TotaliPerPaginaSuccessivaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaPerTrimestreCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StampaInterruzioniMeseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TotaliMeseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SezionaleProgressiviTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnnoNumerazioneRegistroTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NumeroPaginaInizialeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPianificazione = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDispositivoFirma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEsecuzione = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStatoAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupParametri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPeriodoIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAttivita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFiliale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSezionale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMese = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataAl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataUltimaStampa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaCreditoAnnuale = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRistampaBollato = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaDefinitiva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOpzioniStampa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStampaInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTestoInterlinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAnnulamentoRighe = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaliPerPaginaSuccessiva = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaPerTrimestre = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStampaInterruzioniMese = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotaliMese = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSezionaleProgressivi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAnnoNumerazioneRegistro = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumeroPaginaIniziale = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaRegistroIvaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoIvaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeseTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataAlTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaCreditoAnnualeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestoInterlineaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnulamentoRigheCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerPaginaSuccessivaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaPerTrimestreCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterruzioniMeseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliMeseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleProgressiviTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistroTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodoIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaCreditoAnnuale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTestoInterlinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnulamentoRighe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerPaginaSuccessiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaPerTrimestre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterruzioniMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionaleProgressivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaIniziale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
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
            this.dataLayoutControl.Controls.Add(this.PeriodoIvaTextEdit);
            this.dataLayoutControl.Controls.Add(this.AttivitaTextEdit);
            this.dataLayoutControl.Controls.Add(this.FilialeTextEdit);
            this.dataLayoutControl.Controls.Add(this.SezionaleTextEdit);
            this.dataLayoutControl.Controls.Add(this.MeseTextEdit);
            this.dataLayoutControl.Controls.Add(this.DataAlTextEdit);
            this.dataLayoutControl.Controls.Add(this.DataUltimaStampaTextEdit);
            this.dataLayoutControl.Controls.Add(this.StampaCreditoAnnualeCheckEdit);
            this.dataLayoutControl.Controls.Add(this.RistampaBollatoCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaDefinitivaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaInterlineaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.TestoInterlineaTextEdit);
            this.dataLayoutControl.Controls.Add(this.AnnulamentoRigheCheckEdit);
            this.dataLayoutControl.Controls.Add(this.TotaliPerPaginaSuccessivaCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaPerTrimestreCheckEdit);
            this.dataLayoutControl.Controls.Add(this.StampaInterruzioniMeseCheckEdit);
            this.dataLayoutControl.Controls.Add(this.TotaliMeseCheckEdit);
            this.dataLayoutControl.Controls.Add(this.SezionaleProgressiviTextEdit);
            this.dataLayoutControl.Controls.Add(this.AnnoNumerazioneRegistroTextEdit);
            this.dataLayoutControl.Controls.Add(this.NumeroPaginaInizialeTextEdit);
            this.dataLayoutControl.DataSource = this.dettaglioAttivitaRegistroIvaBindingSource;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2441, 381, 577, 679);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(644, 694);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // labelControlEsecuzione
            // 
            this.labelControlEsecuzione.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dettaglioAttivitaRegistroIvaBindingSource, "EsecuzionePrevista", true));
            this.labelControlEsecuzione.Location = new System.Drawing.Point(42, 41);
            this.labelControlEsecuzione.Name = "labelControlEsecuzione";
            this.labelControlEsecuzione.Size = new System.Drawing.Size(63, 13);
            this.labelControlEsecuzione.StyleController = this.dataLayoutControl;
            this.labelControlEsecuzione.TabIndex = 28;
            this.labelControlEsecuzione.Text = "labelControl2";
            // 
            // simpleButtonChiudi
            // 
            this.simpleButtonChiudi.Location = new System.Drawing.Point(538, 670);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new System.Drawing.Size(98, 18);
            this.simpleButtonChiudi.StyleController = this.dataLayoutControl;
            this.simpleButtonChiudi.TabIndex = 1;
            this.simpleButtonChiudi.Text = "Chiudi";
            this.simpleButtonChiudi.Click += new System.EventHandler(this.simpleButtonChiudi_Click_1);
            // 
            // StatoAttivitaPictureEdit
            // 
            this.StatoAttivitaPictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StatoAttivita", true));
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
            this.DispositivoFirmaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "DispositivoFirma", true));
            this.DispositivoFirmaTextEdit.Location = new System.Drawing.Point(128, 61);
            this.DispositivoFirmaTextEdit.Name = "DispositivoFirmaTextEdit";
            this.DispositivoFirmaTextEdit.Properties.ReadOnly = true;
            this.DispositivoFirmaTextEdit.Size = new System.Drawing.Size(498, 20);
            this.DispositivoFirmaTextEdit.StyleController = this.dataLayoutControl;
            this.DispositivoFirmaTextEdit.TabIndex = 6;
            this.DispositivoFirmaTextEdit.TabStop = false;
            // 
            // PeriodoIvaTextEdit
            // 
            this.PeriodoIvaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "PeriodoIva", true));
            this.PeriodoIvaTextEdit.Location = new System.Drawing.Point(128, 136);
            this.PeriodoIvaTextEdit.Name = "PeriodoIvaTextEdit";
            this.PeriodoIvaTextEdit.Properties.ReadOnly = true;
            this.PeriodoIvaTextEdit.Size = new System.Drawing.Size(498, 20);
            this.PeriodoIvaTextEdit.StyleController = this.dataLayoutControl;
            this.PeriodoIvaTextEdit.TabIndex = 7;
            this.PeriodoIvaTextEdit.TabStop = false;
            // 
            // AttivitaTextEdit
            // 
            this.AttivitaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "Attivita", true));
            this.AttivitaTextEdit.Location = new System.Drawing.Point(128, 160);
            this.AttivitaTextEdit.Name = "AttivitaTextEdit";
            this.AttivitaTextEdit.Properties.ReadOnly = true;
            this.AttivitaTextEdit.Size = new System.Drawing.Size(498, 20);
            this.AttivitaTextEdit.StyleController = this.dataLayoutControl;
            this.AttivitaTextEdit.TabIndex = 8;
            this.AttivitaTextEdit.TabStop = false;
            // 
            // FilialeTextEdit
            // 
            this.FilialeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "Filiale", true));
            this.FilialeTextEdit.Location = new System.Drawing.Point(128, 184);
            this.FilialeTextEdit.Name = "FilialeTextEdit";
            this.FilialeTextEdit.Properties.ReadOnly = true;
            this.FilialeTextEdit.Size = new System.Drawing.Size(192, 20);
            this.FilialeTextEdit.StyleController = this.dataLayoutControl;
            this.FilialeTextEdit.TabIndex = 9;
            this.FilialeTextEdit.TabStop = false;
            // 
            // SezionaleTextEdit
            // 
            this.SezionaleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "Sezionale", true));
            this.SezionaleTextEdit.Location = new System.Drawing.Point(374, 184);
            this.SezionaleTextEdit.Name = "SezionaleTextEdit";
            this.SezionaleTextEdit.Properties.ReadOnly = true;
            this.SezionaleTextEdit.Size = new System.Drawing.Size(252, 20);
            this.SezionaleTextEdit.StyleController = this.dataLayoutControl;
            this.SezionaleTextEdit.TabIndex = 10;
            this.SezionaleTextEdit.TabStop = false;
            // 
            // MeseTextEdit
            // 
            this.MeseTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "Mese", true));
            this.MeseTextEdit.Location = new System.Drawing.Point(128, 208);
            this.MeseTextEdit.Name = "MeseTextEdit";
            this.MeseTextEdit.Properties.ReadOnly = true;
            this.MeseTextEdit.Size = new System.Drawing.Size(106, 20);
            this.MeseTextEdit.StyleController = this.dataLayoutControl;
            this.MeseTextEdit.TabIndex = 11;
            this.MeseTextEdit.TabStop = false;
            // 
            // DataAlTextEdit
            // 
            this.DataAlTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "DataAl", true));
            this.DataAlTextEdit.Location = new System.Drawing.Point(252, 208);
            this.DataAlTextEdit.Name = "DataAlTextEdit";
            this.DataAlTextEdit.Properties.ReadOnly = true;
            this.DataAlTextEdit.Size = new System.Drawing.Size(139, 20);
            this.DataAlTextEdit.StyleController = this.dataLayoutControl;
            this.DataAlTextEdit.TabIndex = 12;
            this.DataAlTextEdit.TabStop = false;
            // 
            // DataUltimaStampaTextEdit
            // 
            this.DataUltimaStampaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "DataUltimaStampa", true));
            this.DataUltimaStampaTextEdit.Location = new System.Drawing.Point(492, 208);
            this.DataUltimaStampaTextEdit.Name = "DataUltimaStampaTextEdit";
            this.DataUltimaStampaTextEdit.Properties.ReadOnly = true;
            this.DataUltimaStampaTextEdit.Size = new System.Drawing.Size(134, 20);
            this.DataUltimaStampaTextEdit.StyleController = this.dataLayoutControl;
            this.DataUltimaStampaTextEdit.TabIndex = 13;
            this.DataUltimaStampaTextEdit.TabStop = false;
            // 
            // StampaCreditoAnnualeCheckEdit
            // 
            this.StampaCreditoAnnualeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StampaCreditoAnnuale", true));
            this.StampaCreditoAnnualeCheckEdit.Location = new System.Drawing.Point(18, 232);
            this.StampaCreditoAnnualeCheckEdit.Name = "StampaCreditoAnnualeCheckEdit";
            this.StampaCreditoAnnualeCheckEdit.Properties.Caption = "Stampa credito annuale";
            this.StampaCreditoAnnualeCheckEdit.Properties.ReadOnly = true;
            this.StampaCreditoAnnualeCheckEdit.Size = new System.Drawing.Size(302, 19);
            this.StampaCreditoAnnualeCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaCreditoAnnualeCheckEdit.TabIndex = 14;
            this.StampaCreditoAnnualeCheckEdit.TabStop = false;
            // 
            // RistampaBollatoCheckEdit
            // 
            this.RistampaBollatoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "RistampaBollato", true));
            this.RistampaBollatoCheckEdit.Location = new System.Drawing.Point(324, 232);
            this.RistampaBollatoCheckEdit.Name = "RistampaBollatoCheckEdit";
            this.RistampaBollatoCheckEdit.Properties.Caption = "Ristampa bollato";
            this.RistampaBollatoCheckEdit.Properties.ReadOnly = true;
            this.RistampaBollatoCheckEdit.Size = new System.Drawing.Size(149, 19);
            this.RistampaBollatoCheckEdit.StyleController = this.dataLayoutControl;
            this.RistampaBollatoCheckEdit.TabIndex = 15;
            this.RistampaBollatoCheckEdit.TabStop = false;
            // 
            // StampaDefinitivaCheckEdit
            // 
            this.StampaDefinitivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StampaDefinitiva", true));
            this.StampaDefinitivaCheckEdit.Location = new System.Drawing.Point(477, 232);
            this.StampaDefinitivaCheckEdit.Name = "StampaDefinitivaCheckEdit";
            this.StampaDefinitivaCheckEdit.Properties.Caption = "Stampa definitiva";
            this.StampaDefinitivaCheckEdit.Properties.ReadOnly = true;
            this.StampaDefinitivaCheckEdit.Size = new System.Drawing.Size(149, 19);
            this.StampaDefinitivaCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaDefinitivaCheckEdit.TabIndex = 16;
            this.StampaDefinitivaCheckEdit.TabStop = false;
            // 
            // StampaInterlineaCheckEdit
            // 
            this.StampaInterlineaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StampaInterlinea", true));
            this.StampaInterlineaCheckEdit.Location = new System.Drawing.Point(18, 306);
            this.StampaInterlineaCheckEdit.Name = "StampaInterlineaCheckEdit";
            this.StampaInterlineaCheckEdit.Properties.Caption = "Stampa interlinea";
            this.StampaInterlineaCheckEdit.Properties.ReadOnly = true;
            this.StampaInterlineaCheckEdit.Size = new System.Drawing.Size(106, 19);
            this.StampaInterlineaCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaInterlineaCheckEdit.TabIndex = 17;
            this.StampaInterlineaCheckEdit.TabStop = false;
            // 
            // TestoInterlineaTextEdit
            // 
            this.TestoInterlineaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "TestoInterlinea", true));
            this.TestoInterlineaTextEdit.Location = new System.Drawing.Point(128, 306);
            this.TestoInterlineaTextEdit.Name = "TestoInterlineaTextEdit";
            this.TestoInterlineaTextEdit.Properties.ReadOnly = true;
            this.TestoInterlineaTextEdit.Size = new System.Drawing.Size(56, 20);
            this.TestoInterlineaTextEdit.StyleController = this.dataLayoutControl;
            this.TestoInterlineaTextEdit.TabIndex = 18;
            this.TestoInterlineaTextEdit.TabStop = false;
            // 
            // AnnulamentoRigheCheckEdit
            // 
            this.AnnulamentoRigheCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "AnnulamentoRighe", true));
            this.AnnulamentoRigheCheckEdit.Location = new System.Drawing.Point(188, 306);
            this.AnnulamentoRigheCheckEdit.Name = "AnnulamentoRigheCheckEdit";
            this.AnnulamentoRigheCheckEdit.Properties.Caption = "Annulamento righe";
            this.AnnulamentoRigheCheckEdit.Properties.ReadOnly = true;
            this.AnnulamentoRigheCheckEdit.Size = new System.Drawing.Size(207, 19);
            this.AnnulamentoRigheCheckEdit.StyleController = this.dataLayoutControl;
            this.AnnulamentoRigheCheckEdit.TabIndex = 19;
            this.AnnulamentoRigheCheckEdit.TabStop = false;
            // 
            // TotaliPerPaginaSuccessivaCheckEdit
            // 
            this.TotaliPerPaginaSuccessivaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "TotaliPerPaginaSuccessiva", true));
            this.TotaliPerPaginaSuccessivaCheckEdit.Location = new System.Drawing.Point(399, 306);
            this.TotaliPerPaginaSuccessivaCheckEdit.Name = "TotaliPerPaginaSuccessivaCheckEdit";
            this.TotaliPerPaginaSuccessivaCheckEdit.Properties.Caption = "Riepilogo evidenziato a pagina successiva";
            this.TotaliPerPaginaSuccessivaCheckEdit.Properties.ReadOnly = true;
            this.TotaliPerPaginaSuccessivaCheckEdit.Size = new System.Drawing.Size(227, 19);
            this.TotaliPerPaginaSuccessivaCheckEdit.StyleController = this.dataLayoutControl;
            this.TotaliPerPaginaSuccessivaCheckEdit.TabIndex = 20;
            this.TotaliPerPaginaSuccessivaCheckEdit.TabStop = false;
            // 
            // StampaPerTrimestreCheckEdit
            // 
            this.StampaPerTrimestreCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StampaPerTrimestre", true));
            this.StampaPerTrimestreCheckEdit.Location = new System.Drawing.Point(18, 330);
            this.StampaPerTrimestreCheckEdit.Name = "StampaPerTrimestreCheckEdit";
            this.StampaPerTrimestreCheckEdit.Properties.Caption = "Stampa per trimestre";
            this.StampaPerTrimestreCheckEdit.Properties.ReadOnly = true;
            this.StampaPerTrimestreCheckEdit.Size = new System.Drawing.Size(166, 19);
            this.StampaPerTrimestreCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaPerTrimestreCheckEdit.TabIndex = 21;
            this.StampaPerTrimestreCheckEdit.TabStop = false;
            // 
            // StampaInterruzioniMeseCheckEdit
            // 
            this.StampaInterruzioniMeseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "StampaInterruzioniMese", true));
            this.StampaInterruzioniMeseCheckEdit.Location = new System.Drawing.Point(188, 330);
            this.StampaInterruzioniMeseCheckEdit.Name = "StampaInterruzioniMeseCheckEdit";
            this.StampaInterruzioniMeseCheckEdit.Properties.Caption = "Stampa con interruzioni per mese";
            this.StampaInterruzioniMeseCheckEdit.Properties.ReadOnly = true;
            this.StampaInterruzioniMeseCheckEdit.Size = new System.Drawing.Size(207, 19);
            this.StampaInterruzioniMeseCheckEdit.StyleController = this.dataLayoutControl;
            this.StampaInterruzioniMeseCheckEdit.TabIndex = 22;
            this.StampaInterruzioniMeseCheckEdit.TabStop = false;
            // 
            // TotaliMeseCheckEdit
            // 
            this.TotaliMeseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "TotaliMese", true));
            this.TotaliMeseCheckEdit.Location = new System.Drawing.Point(399, 330);
            this.TotaliMeseCheckEdit.Name = "TotaliMeseCheckEdit";
            this.TotaliMeseCheckEdit.Properties.Caption = "Totali per mese";
            this.TotaliMeseCheckEdit.Properties.ReadOnly = true;
            this.TotaliMeseCheckEdit.Size = new System.Drawing.Size(227, 19);
            this.TotaliMeseCheckEdit.StyleController = this.dataLayoutControl;
            this.TotaliMeseCheckEdit.TabIndex = 23;
            this.TotaliMeseCheckEdit.TabStop = false;
            // 
            // SezionaleProgressiviTextEdit
            // 
            this.SezionaleProgressiviTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "SezionaleProgressivi", true));
            this.SezionaleProgressiviTextEdit.Location = new System.Drawing.Point(128, 404);
            this.SezionaleProgressiviTextEdit.Name = "SezionaleProgressiviTextEdit";
            this.SezionaleProgressiviTextEdit.Properties.ReadOnly = true;
            this.SezionaleProgressiviTextEdit.Size = new System.Drawing.Size(110, 20);
            this.SezionaleProgressiviTextEdit.StyleController = this.dataLayoutControl;
            this.SezionaleProgressiviTextEdit.TabIndex = 24;
            this.SezionaleProgressiviTextEdit.TabStop = false;
            // 
            // AnnoNumerazioneRegistroTextEdit
            // 
            this.AnnoNumerazioneRegistroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "AnnoNumerazioneRegistro", true));
            this.AnnoNumerazioneRegistroTextEdit.Location = new System.Drawing.Point(272, 404);
            this.AnnoNumerazioneRegistroTextEdit.Name = "AnnoNumerazioneRegistroTextEdit";
            this.AnnoNumerazioneRegistroTextEdit.Properties.ReadOnly = true;
            this.AnnoNumerazioneRegistroTextEdit.Size = new System.Drawing.Size(52, 20);
            this.AnnoNumerazioneRegistroTextEdit.StyleController = this.dataLayoutControl;
            this.AnnoNumerazioneRegistroTextEdit.TabIndex = 25;
            this.AnnoNumerazioneRegistroTextEdit.TabStop = false;
            // 
            // NumeroPaginaInizialeTextEdit
            // 
            this.NumeroPaginaInizialeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dettaglioAttivitaRegistroIvaBindingSource, "NumeroPaginaIniziale", true));
            this.NumeroPaginaInizialeTextEdit.Location = new System.Drawing.Point(437, 404);
            this.NumeroPaginaInizialeTextEdit.Name = "NumeroPaginaInizialeTextEdit";
            this.NumeroPaginaInizialeTextEdit.Properties.ReadOnly = true;
            this.NumeroPaginaInizialeTextEdit.Size = new System.Drawing.Size(57, 20);
            this.NumeroPaginaInizialeTextEdit.StyleController = this.dataLayoutControl;
            this.NumeroPaginaInizialeTextEdit.TabIndex = 26;
            this.NumeroPaginaInizialeTextEdit.TabStop = false;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(644, 694);
            this.layoutControlGroupRoot.Text = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPianificazione,
            this.layoutControlGroupParametri,
            this.layoutControlGroupOpzioniStampa,
            this.layoutControlGroup5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(644, 694);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPianificazione
            // 
            this.layoutControlGroupPianificazione.CustomizationFormText = "Pianificazione";
            this.layoutControlGroupPianificazione.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDispositivoFirma,
            this.layoutControlItemEsecuzione,
            this.ItemForStatoAttivita});
            this.layoutControlGroupPianificazione.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPianificazione.Name = "layoutControlGroupPianificazione";
            this.layoutControlGroupPianificazione.Size = new System.Drawing.Size(644, 99);
            this.layoutControlGroupPianificazione.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupPianificazione.Text = "Pianificazione";
            // 
            // ItemForDispositivoFirma
            // 
            this.ItemForDispositivoFirma.Control = this.DispositivoFirmaTextEdit;
            this.ItemForDispositivoFirma.CustomizationFormText = "Dispositivo Firma";
            this.ItemForDispositivoFirma.Location = new System.Drawing.Point(0, 24);
            this.ItemForDispositivoFirma.Name = "ItemForDispositivoFirma";
            this.ItemForDispositivoFirma.Size = new System.Drawing.Size(612, 24);
            this.ItemForDispositivoFirma.Text = "Dispositivo firma";
            this.ItemForDispositivoFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForDispositivoFirma.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForDispositivoFirma.TextToControlDistance = 3;
            // 
            // layoutControlItemEsecuzione
            // 
            this.layoutControlItemEsecuzione.Control = this.labelControlEsecuzione;
            this.layoutControlItemEsecuzione.CustomizationFormText = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItemEsecuzione.Name = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItemEsecuzione.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItemEsecuzione.Text = "layoutControlItemEsecuzione";
            this.layoutControlItemEsecuzione.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEsecuzione.TextToControlDistance = 0;
            this.layoutControlItemEsecuzione.TextVisible = false;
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
            // layoutControlGroupParametri
            // 
            this.layoutControlGroupParametri.CustomizationFormText = "Parametri di selezione";
            this.layoutControlGroupParametri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPeriodoIva,
            this.ItemForAttivita,
            this.ItemForFiliale,
            this.ItemForMese,
            this.ItemForStampaCreditoAnnuale,
            this.ItemForSezionale,
            this.ItemForDataAl,
            this.ItemForDataUltimaStampa,
            this.ItemForRistampaBollato,
            this.ItemForStampaDefinitiva});
            this.layoutControlGroupParametri.Location = new System.Drawing.Point(0, 99);
            this.layoutControlGroupParametri.Name = "layoutControlGroupParametri";
            this.layoutControlGroupParametri.Size = new System.Drawing.Size(644, 170);
            this.layoutControlGroupParametri.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupParametri.Text = "Parametri di selezione";
            // 
            // ItemForPeriodoIva
            // 
            this.ItemForPeriodoIva.Control = this.PeriodoIvaTextEdit;
            this.ItemForPeriodoIva.CustomizationFormText = "Periodo Iva";
            this.ItemForPeriodoIva.Location = new System.Drawing.Point(0, 0);
            this.ItemForPeriodoIva.Name = "ItemForPeriodoIva";
            this.ItemForPeriodoIva.Size = new System.Drawing.Size(612, 24);
            this.ItemForPeriodoIva.Text = "Periodo Iva";
            this.ItemForPeriodoIva.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPeriodoIva.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForPeriodoIva.TextToControlDistance = 3;
            // 
            // ItemForAttivita
            // 
            this.ItemForAttivita.Control = this.AttivitaTextEdit;
            this.ItemForAttivita.CustomizationFormText = "Attivita";
            this.ItemForAttivita.Location = new System.Drawing.Point(0, 24);
            this.ItemForAttivita.Name = "ItemForAttivita";
            this.ItemForAttivita.Size = new System.Drawing.Size(612, 24);
            this.ItemForAttivita.Text = "Attivita";
            this.ItemForAttivita.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForAttivita.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForAttivita.TextToControlDistance = 3;
            // 
            // ItemForFiliale
            // 
            this.ItemForFiliale.Control = this.FilialeTextEdit;
            this.ItemForFiliale.CustomizationFormText = "Filiale";
            this.ItemForFiliale.Location = new System.Drawing.Point(0, 48);
            this.ItemForFiliale.Name = "ItemForFiliale";
            this.ItemForFiliale.Size = new System.Drawing.Size(306, 24);
            this.ItemForFiliale.Text = "Filiale";
            this.ItemForFiliale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForFiliale.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForFiliale.TextToControlDistance = 3;
            // 
            // ItemForSezionale
            // 
            this.ItemForSezionale.Control = this.SezionaleTextEdit;
            this.ItemForSezionale.CustomizationFormText = "Sezionale";
            this.ItemForSezionale.Location = new System.Drawing.Point(306, 48);
            this.ItemForSezionale.Name = "ItemForSezionale";
            this.ItemForSezionale.Size = new System.Drawing.Size(306, 24);
            this.ItemForSezionale.Text = "Sezionale";
            this.ItemForSezionale.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForSezionale.TextSize = new System.Drawing.Size(45, 13);
            this.ItemForSezionale.TextToControlDistance = 5;
            // 
            // ItemForMese
            // 
            this.ItemForMese.Control = this.MeseTextEdit;
            this.ItemForMese.CustomizationFormText = "Mese";
            this.ItemForMese.Location = new System.Drawing.Point(0, 72);
            this.ItemForMese.Name = "ItemForMese";
            this.ItemForMese.Size = new System.Drawing.Size(220, 24);
            this.ItemForMese.Text = "Mese";
            this.ItemForMese.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForMese.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForMese.TextToControlDistance = 3;
            // 
            // ItemForDataAl
            // 
            this.ItemForDataAl.Control = this.DataAlTextEdit;
            this.ItemForDataAl.CustomizationFormText = "Data Al";
            this.ItemForDataAl.Location = new System.Drawing.Point(220, 72);
            this.ItemForDataAl.Name = "ItemForDataAl";
            this.ItemForDataAl.Size = new System.Drawing.Size(157, 24);
            this.ItemForDataAl.Text = "Al";
            this.ItemForDataAl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDataAl.TextSize = new System.Drawing.Size(9, 13);
            this.ItemForDataAl.TextToControlDistance = 5;
            // 
            // ItemForDataUltimaStampa
            // 
            this.ItemForDataUltimaStampa.Control = this.DataUltimaStampaTextEdit;
            this.ItemForDataUltimaStampa.CustomizationFormText = "Data Ultima Stampa";
            this.ItemForDataUltimaStampa.Location = new System.Drawing.Point(377, 72);
            this.ItemForDataUltimaStampa.Name = "ItemForDataUltimaStampa";
            this.ItemForDataUltimaStampa.Size = new System.Drawing.Size(235, 24);
            this.ItemForDataUltimaStampa.Text = "Data ultima stampa";
            this.ItemForDataUltimaStampa.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDataUltimaStampa.TextSize = new System.Drawing.Size(92, 13);
            this.ItemForDataUltimaStampa.TextToControlDistance = 5;
            // 
            // ItemForStampaCreditoAnnuale
            // 
            this.ItemForStampaCreditoAnnuale.Control = this.StampaCreditoAnnualeCheckEdit;
            this.ItemForStampaCreditoAnnuale.CustomizationFormText = "Stampa Credito Annuale";
            this.ItemForStampaCreditoAnnuale.Location = new System.Drawing.Point(0, 96);
            this.ItemForStampaCreditoAnnuale.Name = "ItemForStampaCreditoAnnuale";
            this.ItemForStampaCreditoAnnuale.Size = new System.Drawing.Size(306, 23);
            this.ItemForStampaCreditoAnnuale.Text = "Stampa Credito Annuale";
            this.ItemForStampaCreditoAnnuale.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaCreditoAnnuale.TextToControlDistance = 0;
            this.ItemForStampaCreditoAnnuale.TextVisible = false;
            // 
            // ItemForRistampaBollato
            // 
            this.ItemForRistampaBollato.Control = this.RistampaBollatoCheckEdit;
            this.ItemForRistampaBollato.CustomizationFormText = "Ristampa Bollato";
            this.ItemForRistampaBollato.Location = new System.Drawing.Point(306, 96);
            this.ItemForRistampaBollato.Name = "ItemForRistampaBollato";
            this.ItemForRistampaBollato.Size = new System.Drawing.Size(153, 23);
            this.ItemForRistampaBollato.Text = "Ristampa Bollato";
            this.ItemForRistampaBollato.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForRistampaBollato.TextToControlDistance = 0;
            this.ItemForRistampaBollato.TextVisible = false;
            // 
            // ItemForStampaDefinitiva
            // 
            this.ItemForStampaDefinitiva.Control = this.StampaDefinitivaCheckEdit;
            this.ItemForStampaDefinitiva.CustomizationFormText = "Stampa Definitiva";
            this.ItemForStampaDefinitiva.Location = new System.Drawing.Point(459, 96);
            this.ItemForStampaDefinitiva.Name = "ItemForStampaDefinitiva";
            this.ItemForStampaDefinitiva.Size = new System.Drawing.Size(153, 23);
            this.ItemForStampaDefinitiva.Text = "Stampa Definitiva";
            this.ItemForStampaDefinitiva.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaDefinitiva.TextToControlDistance = 0;
            this.ItemForStampaDefinitiva.TextVisible = false;
            // 
            // layoutControlGroupOpzioniStampa
            // 
            this.layoutControlGroupOpzioniStampa.CustomizationFormText = "Opzioni stampa";
            this.layoutControlGroupOpzioniStampa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStampaInterlinea,
            this.ItemForStampaPerTrimestre,
            this.ItemForTestoInterlinea,
            this.ItemForAnnulamentoRighe,
            this.ItemForTotaliPerPaginaSuccessiva,
            this.ItemForStampaInterruzioniMese,
            this.ItemForTotaliMese});
            this.layoutControlGroupOpzioniStampa.Location = new System.Drawing.Point(0, 269);
            this.layoutControlGroupOpzioniStampa.Name = "layoutControlGroupOpzioniStampa";
            this.layoutControlGroupOpzioniStampa.Size = new System.Drawing.Size(644, 98);
            this.layoutControlGroupOpzioniStampa.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupOpzioniStampa.Text = "Opzioni stampa";
            // 
            // ItemForStampaInterlinea
            // 
            this.ItemForStampaInterlinea.Control = this.StampaInterlineaCheckEdit;
            this.ItemForStampaInterlinea.CustomizationFormText = "Stampa Interlinea";
            this.ItemForStampaInterlinea.Location = new System.Drawing.Point(0, 0);
            this.ItemForStampaInterlinea.MaxSize = new System.Drawing.Size(110, 23);
            this.ItemForStampaInterlinea.MinSize = new System.Drawing.Size(110, 23);
            this.ItemForStampaInterlinea.Name = "ItemForStampaInterlinea";
            this.ItemForStampaInterlinea.Size = new System.Drawing.Size(110, 24);
            this.ItemForStampaInterlinea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStampaInterlinea.Text = "Stampa Interlinea";
            this.ItemForStampaInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaInterlinea.TextToControlDistance = 0;
            this.ItemForStampaInterlinea.TextVisible = false;
            // 
            // ItemForTestoInterlinea
            // 
            this.ItemForTestoInterlinea.Control = this.TestoInterlineaTextEdit;
            this.ItemForTestoInterlinea.CustomizationFormText = "Testo Interlinea";
            this.ItemForTestoInterlinea.Location = new System.Drawing.Point(110, 0);
            this.ItemForTestoInterlinea.Name = "ItemForTestoInterlinea";
            this.ItemForTestoInterlinea.Size = new System.Drawing.Size(60, 24);
            this.ItemForTestoInterlinea.Text = "Testo Interlinea";
            this.ItemForTestoInterlinea.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTestoInterlinea.TextToControlDistance = 0;
            this.ItemForTestoInterlinea.TextVisible = false;
            // 
            // ItemForAnnulamentoRighe
            // 
            this.ItemForAnnulamentoRighe.Control = this.AnnulamentoRigheCheckEdit;
            this.ItemForAnnulamentoRighe.CustomizationFormText = "Annulamento Righe";
            this.ItemForAnnulamentoRighe.Location = new System.Drawing.Point(170, 0);
            this.ItemForAnnulamentoRighe.Name = "ItemForAnnulamentoRighe";
            this.ItemForAnnulamentoRighe.Size = new System.Drawing.Size(211, 24);
            this.ItemForAnnulamentoRighe.Text = "Annulamento righe pagine";
            this.ItemForAnnulamentoRighe.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAnnulamentoRighe.TextToControlDistance = 0;
            this.ItemForAnnulamentoRighe.TextVisible = false;
            // 
            // ItemForTotaliPerPaginaSuccessiva
            // 
            this.ItemForTotaliPerPaginaSuccessiva.Control = this.TotaliPerPaginaSuccessivaCheckEdit;
            this.ItemForTotaliPerPaginaSuccessiva.CustomizationFormText = "Totali Per Pagina Successiva";
            this.ItemForTotaliPerPaginaSuccessiva.Location = new System.Drawing.Point(381, 0);
            this.ItemForTotaliPerPaginaSuccessiva.Name = "ItemForTotaliPerPaginaSuccessiva";
            this.ItemForTotaliPerPaginaSuccessiva.Size = new System.Drawing.Size(231, 24);
            this.ItemForTotaliPerPaginaSuccessiva.Text = "Totali Per Pagina Successiva";
            this.ItemForTotaliPerPaginaSuccessiva.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTotaliPerPaginaSuccessiva.TextToControlDistance = 0;
            this.ItemForTotaliPerPaginaSuccessiva.TextVisible = false;
            // 
            // ItemForStampaPerTrimestre
            // 
            this.ItemForStampaPerTrimestre.Control = this.StampaPerTrimestreCheckEdit;
            this.ItemForStampaPerTrimestre.CustomizationFormText = "Stampa Per Trimestre";
            this.ItemForStampaPerTrimestre.Location = new System.Drawing.Point(0, 24);
            this.ItemForStampaPerTrimestre.Name = "ItemForStampaPerTrimestre";
            this.ItemForStampaPerTrimestre.Size = new System.Drawing.Size(170, 23);
            this.ItemForStampaPerTrimestre.Text = "Stampa Per Trimestre";
            this.ItemForStampaPerTrimestre.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaPerTrimestre.TextToControlDistance = 0;
            this.ItemForStampaPerTrimestre.TextVisible = false;
            // 
            // ItemForStampaInterruzioniMese
            // 
            this.ItemForStampaInterruzioniMese.Control = this.StampaInterruzioniMeseCheckEdit;
            this.ItemForStampaInterruzioniMese.CustomizationFormText = "Stampa Interruzioni Mese";
            this.ItemForStampaInterruzioniMese.Location = new System.Drawing.Point(170, 24);
            this.ItemForStampaInterruzioniMese.Name = "ItemForStampaInterruzioniMese";
            this.ItemForStampaInterruzioniMese.Size = new System.Drawing.Size(211, 23);
            this.ItemForStampaInterruzioniMese.Text = "Stampa Interruzioni Mese";
            this.ItemForStampaInterruzioniMese.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForStampaInterruzioniMese.TextToControlDistance = 0;
            this.ItemForStampaInterruzioniMese.TextVisible = false;
            // 
            // ItemForTotaliMese
            // 
            this.ItemForTotaliMese.Control = this.TotaliMeseCheckEdit;
            this.ItemForTotaliMese.CustomizationFormText = "Totali Mese";
            this.ItemForTotaliMese.Location = new System.Drawing.Point(381, 24);
            this.ItemForTotaliMese.Name = "ItemForTotaliMese";
            this.ItemForTotaliMese.Size = new System.Drawing.Size(231, 23);
            this.ItemForTotaliMese.Text = "Totali Mese";
            this.ItemForTotaliMese.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTotaliMese.TextToControlDistance = 0;
            this.ItemForTotaliMese.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Progressivi numerazione registro";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSezionaleProgressivi,
            this.ItemForAnnoNumerazioneRegistro,
            this.ItemForNumeroPaginaIniziale,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 367);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(644, 75);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup5.Text = "Progressivi numerazione registro";
            // 
            // ItemForSezionaleProgressivi
            // 
            this.ItemForSezionaleProgressivi.Control = this.SezionaleProgressiviTextEdit;
            this.ItemForSezionaleProgressivi.CustomizationFormText = "Sezionale Progressivi";
            this.ItemForSezionaleProgressivi.Location = new System.Drawing.Point(0, 0);
            this.ItemForSezionaleProgressivi.Name = "ItemForSezionaleProgressivi";
            this.ItemForSezionaleProgressivi.Size = new System.Drawing.Size(224, 24);
            this.ItemForSezionaleProgressivi.Text = "Sezionale progressivi";
            this.ItemForSezionaleProgressivi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForSezionaleProgressivi.TextSize = new System.Drawing.Size(107, 13);
            this.ItemForSezionaleProgressivi.TextToControlDistance = 3;
            // 
            // ItemForAnnoNumerazioneRegistro
            // 
            this.ItemForAnnoNumerazioneRegistro.Control = this.AnnoNumerazioneRegistroTextEdit;
            this.ItemForAnnoNumerazioneRegistro.CustomizationFormText = "Anno Numerazione Registro";
            this.ItemForAnnoNumerazioneRegistro.Location = new System.Drawing.Point(224, 0);
            this.ItemForAnnoNumerazioneRegistro.Name = "ItemForAnnoNumerazioneRegistro";
            this.ItemForAnnoNumerazioneRegistro.Size = new System.Drawing.Size(86, 24);
            this.ItemForAnnoNumerazioneRegistro.Text = "Anno";
            this.ItemForAnnoNumerazioneRegistro.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAnnoNumerazioneRegistro.TextSize = new System.Drawing.Size(25, 13);
            this.ItemForAnnoNumerazioneRegistro.TextToControlDistance = 5;
            // 
            // ItemForNumeroPaginaIniziale
            // 
            this.ItemForNumeroPaginaIniziale.Control = this.NumeroPaginaInizialeTextEdit;
            this.ItemForNumeroPaginaIniziale.CustomizationFormText = "Numero Pagina Iniziale";
            this.ItemForNumeroPaginaIniziale.Location = new System.Drawing.Point(310, 0);
            this.ItemForNumeroPaginaIniziale.Name = "ItemForNumeroPaginaIniziale";
            this.ItemForNumeroPaginaIniziale.Size = new System.Drawing.Size(170, 24);
            this.ItemForNumeroPaginaIniziale.Text = "Numero pagina iniziale";
            this.ItemForNumeroPaginaIniziale.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(480, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(132, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 442);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(644, 226);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 668);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(536, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonChiudi;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(536, 668);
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
            // DettaglioAttivitaRegistroIvaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "DettaglioAttivitaRegistroIvaControl";
            this.Size = new System.Drawing.Size(644, 694);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dettaglioAttivitaRegistroIvaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatoAttivitaPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispositivoFirmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodoIvaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttivitaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilialeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeseTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataAlTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUltimaStampaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaCreditoAnnualeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RistampaBollatoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaDefinitivaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterlineaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestoInterlineaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnulamentoRigheCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliPerPaginaSuccessivaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaPerTrimestreCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StampaInterruzioniMeseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaliMeseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SezionaleProgressiviTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnoNumerazioneRegistroTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeroPaginaInizialeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPianificazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispositivoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEsecuzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatoAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParametri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodoIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiliale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataUltimaStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaCreditoAnnuale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRistampaBollato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaDefinitiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpzioniStampa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTestoInterlinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnulamentoRighe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliPerPaginaSuccessiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaPerTrimestre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStampaInterruzioniMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotaliMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSezionaleProgressivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnnoNumerazioneRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumeroPaginaIniziale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Fills the whole control and owns the layout tree that starts at layoutControlGroupRoot.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraEditors.PictureEdit StatoAttivitaPictureEdit;
        /// <summary>
        /// Every DataBindings entry in InitializeComponent reads from this source, so it is the
        /// only way a record reaches the editors.
        /// </summary>
        private System.Windows.Forms.BindingSource dettaglioAttivitaRegistroIvaBindingSource;
        private DevExpress.XtraEditors.TextEdit DispositivoFirmaTextEdit;
        private DevExpress.XtraEditors.TextEdit PeriodoIvaTextEdit;
        private DevExpress.XtraEditors.TextEdit AttivitaTextEdit;
        private DevExpress.XtraEditors.TextEdit FilialeTextEdit;
        private DevExpress.XtraEditors.TextEdit SezionaleTextEdit;
        private DevExpress.XtraEditors.TextEdit MeseTextEdit;
        private DevExpress.XtraEditors.TextEdit DataAlTextEdit;
        private DevExpress.XtraEditors.TextEdit DataUltimaStampaTextEdit;
        private DevExpress.XtraEditors.CheckEdit StampaCreditoAnnualeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit RistampaBollatoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaDefinitivaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaInterlineaCheckEdit;
        private DevExpress.XtraEditors.TextEdit TestoInterlineaTextEdit;
        private DevExpress.XtraEditors.CheckEdit AnnulamentoRigheCheckEdit;
        private DevExpress.XtraEditors.CheckEdit TotaliPerPaginaSuccessivaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaPerTrimestreCheckEdit;
        private DevExpress.XtraEditors.CheckEdit StampaInterruzioniMeseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit TotaliMeseCheckEdit;
        private DevExpress.XtraEditors.TextEdit SezionaleProgressiviTextEdit;
        private DevExpress.XtraEditors.TextEdit AnnoNumerazioneRegistroTextEdit;
        private DevExpress.XtraEditors.TextEdit NumeroPaginaInizialeTextEdit;
        /// <summary>
        /// Its Text is bound to EsecuzionePrevista, not to a fixed caption.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlEsecuzione;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChiudi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPianificazione;
        /// <summary>
        /// The row that SetDettaglioFirmaVisibility shows or hides.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispositivoFirma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEsecuzione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStatoAttivita;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParametri;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPeriodoIva;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAttivita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiliale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSezionale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMese;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataAl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataUltimaStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaCreditoAnnuale;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRistampaBollato;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaDefinitiva;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOpzioniStampa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTestoInterlinea;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnulamentoRighe;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaliPerPaginaSuccessiva;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaPerTrimestre;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStampaInterruzioniMese;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotaliMese;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSezionaleProgressivi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnnoNumerazioneRegistro;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumeroPaginaIniziale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its Text is overwritten with the record's Titolo by the data constructor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
