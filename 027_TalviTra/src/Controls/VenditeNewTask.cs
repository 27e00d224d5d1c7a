/*
 * Shows a heading label and thirteen image link buttons, and each button stands for one Task
 * record identified by a fixed Guid. The constructor builds the controls through
 * InitializeComponent and then calls GetResources, which sets each button's image and caption
 * again from the project resources. A click hands that button's Guid to CallTaskClickedHanlder. It
 * loads the matching Task from the application session and raises TaskClicked, so the hosting form
 * learns which task was chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
	public class VenditeNewTask : DevExpress.XtraEditors.XtraUserControl
	{
		#region Member Variables
		private DevExpress.XtraEditors.LabelControl StartTaskLabel;			
		/// <summary>
		/// InitializeComponent places these buttons on a grid at x 13, 162, 313 and 458, each 111
		/// by 66, in rows about 77 pixels apart starting at y 53. Their images and captions are set
		/// again in GetResources.
		/// </summary>
		private RoundedLinkLabel CmdNewIncasso;
		private RoundedLinkLabel CmdNewStampaEffetti;
		private RoundedLinkLabel CmdNewFatturaAccompagnatoria;
		private RoundedLinkLabel CmdNewFatturaDifferita;
		private RoundedLinkLabel CmdNewRicevutaFiscale;
		private RoundedLinkLabel CmdNewFatturaImmediata;
		private RoundedLinkLabel CmdNewBolla;
		private RoundedLinkLabel CmdNewScontrinoFiscale;
		private RoundedLinkLabel CmdNewEvasioneOrdine;
		private RoundedLinkLabel CmdNewOrdine;
		private RoundedLinkLabel CmdNewPreventivo;
		private RoundedLinkLabel CmdNewOfferta;
		private RoundedLinkLabel CmdNewPickingList;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region CTor
		/// <summary>
		/// Raised once per button click, carrying the Task loaded for that button inside
		/// TaskClickedEventArgs.
		/// </summary>
		public event TaskClickedEventHandler TaskClicked; 

		/// <summary>
		/// The order of the two calls matters: the designer code creates the controls before
		/// GetResources decorates them.
		/// </summary>
		public VenditeNewTask()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
					
            // Must follow InitializeComponent, which creates the buttons; if called earlier, every
            // assignment in GetResources would hit a null field. The captions set here replace the
            // designer ones, so "Nuova  Stampa Effetti" becomes "Nuova Distinta e stampa effetti"
            // at runtime.
            this.GetResources();
		}
		#endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on the finalizer
            // path where disposing is false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases, and the base Control disposal also disposes the child controls
            // added to Controls.
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Each block fetches a resource by name, casts it to Icon and converts it with ToBitmap,
        /// because the button's Image takes a bitmap. The same local is reused for every lookup.
        /// </summary>
        private void GetResources()
        {
            // The name must exist and hold an Icon. GetObject returns null for an unknown name, so
            // ToBitmap would throw, and an object of another type fails the cast. Either way the
            // constructor does not complete.
            var resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_OFFERTA_CLIENTE");
            this.CmdNewOfferta.Image = resource.ToBitmap();
            this.CmdNewOfferta.Text = "Nuova Offerta";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_PREVENTIVO_CLIENTE");
            this.CmdNewPreventivo.Image = resource.ToBitmap();
            this.CmdNewPreventivo.Text = "Nuovo Preventivo";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_ORDINE_CLIENTE");
            this.CmdNewOrdine.Image = resource.ToBitmap();
            this.CmdNewOrdine.Text = "Nuovo Ordine";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_PICKING_LIST");
            this.CmdNewPickingList.Image = resource.ToBitmap();
            this.CmdNewPickingList.Text = "Nuova Picking List";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_ORDINE_EVASIONE");
            this.CmdNewEvasioneOrdine.Image = resource.ToBitmap();
            this.CmdNewEvasioneOrdine.Text = "Nuova Evasione Ordini";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_SCONTRINO_FISCALE");
            this.CmdNewScontrinoFiscale.Image = resource.ToBitmap();
            this.CmdNewScontrinoFiscale.Text = "Nuovo Scontrino Fiscale";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_BOLLA");
            this.CmdNewBolla.Image = resource.ToBitmap();
            this.CmdNewBolla.Text = "Nuovo Documento  di Trasporto";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_IMMEDIATA");
            this.CmdNewFatturaImmediata.Image = resource.ToBitmap();
            this.CmdNewFatturaImmediata.Text = "Nuova Fattura Immediata";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_RICEVUTA_FISCALE");
            this.CmdNewRicevutaFiscale.Image = resource.ToBitmap();
            this.CmdNewRicevutaFiscale.Text = "Nuova Ricevuta Fiscale";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_DIFFERITA");
            this.CmdNewFatturaDifferita.Image = resource.ToBitmap();
            this.CmdNewFatturaDifferita.Text = "Nuova Fattura Differita";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_ACCOMPAGNATORIA");
            this.CmdNewFatturaAccompagnatoria.Image = resource.ToBitmap();
            this.CmdNewFatturaAccompagnatoria.Text = "Nuova Fattura Accompagnatoria";

            // This button and CmdNewIncasso take icons from outside the IDI_ACT_ names used by the
            // blocks above.
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE2");
            this.CmdNewStampaEffetti.Image = resource.ToBitmap();
            this.CmdNewStampaEffetti.Text = "Nuova Distinta e stampa effetti";

            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE");
            this.CmdNewIncasso.Image = resource.ToBitmap();
            this.CmdNewIncasso.Text = "Nuovo Incasso";

        }
        #endregion

        #region Component Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VenditeNewTask));
		    this.StartTaskLabel = new DevExpress.XtraEditors.LabelControl();
		    this.CmdNewPickingList = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewIncasso = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewStampaEffetti = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewFatturaAccompagnatoria = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewFatturaDifferita = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewRicevutaFiscale = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewFatturaImmediata = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewBolla = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewScontrinoFiscale = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewEvasioneOrdine = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewOrdine = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewPreventivo = new TalviTra.Controls.RoundedLinkLabel();
		    this.CmdNewOfferta = new TalviTra.Controls.RoundedLinkLabel();
		    this.SuspendLayout();
		    // 
		    // StartTaskLabel
		    // 
		    this.StartTaskLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.StartTaskLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
		    this.StartTaskLabel.Location = new System.Drawing.Point(11, 11);
		    this.StartTaskLabel.Name = "StartTaskLabel";
		    this.StartTaskLabel.Size = new System.Drawing.Size(220, 22);
		    this.StartTaskLabel.TabIndex = 26;
		    this.StartTaskLabel.Text = "Avvia una nuova attività";
		    // 
		    // CmdNewPickingList
		    // 
		    this.CmdNewPickingList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewPickingList.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewPickingList.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewPickingList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewPickingList.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewPickingList.Location = new System.Drawing.Point(13, 363);
		    this.CmdNewPickingList.Name = "CmdNewPickingList";
		    this.CmdNewPickingList.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewPickingList.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewPickingList.TabIndex = 27;
		    this.CmdNewPickingList.TabStop = true;
		    this.CmdNewPickingList.Text = "Nuova Picking List";
		    this.CmdNewPickingList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewPickingList.UseCompatibleTextRendering = true;
		    this.CmdNewPickingList.Click += new System.EventHandler(this.CmdNewPickingList_Click);
		    // 
		    // CmdNewIncasso
		    // 
		    this.CmdNewIncasso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewIncasso.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewIncasso.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewIncasso.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewIncasso.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewIncasso.Location = new System.Drawing.Point(458, 207);
		    this.CmdNewIncasso.Name = "CmdNewIncasso";
		    this.CmdNewIncasso.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewIncasso.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewIncasso.TabIndex = 25;
		    this.CmdNewIncasso.TabStop = true;
		    this.CmdNewIncasso.Text = "Nuovo Incasso";
		    this.CmdNewIncasso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewIncasso.UseCompatibleTextRendering = true;
		    this.CmdNewIncasso.Click += new System.EventHandler(this.CmdNewIncasso_Click);
		    // 
		    // CmdNewStampaEffetti
		    // 
		    this.CmdNewStampaEffetti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewStampaEffetti.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewStampaEffetti.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewStampaEffetti.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewStampaEffetti.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewStampaEffetti.Location = new System.Drawing.Point(458, 285);
		    this.CmdNewStampaEffetti.Name = "CmdNewStampaEffetti";
		    this.CmdNewStampaEffetti.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewStampaEffetti.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewStampaEffetti.TabIndex = 24;
		    this.CmdNewStampaEffetti.TabStop = true;
		    this.CmdNewStampaEffetti.Text = "Nuova  Stampa Effetti";
		    this.CmdNewStampaEffetti.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewStampaEffetti.UseCompatibleTextRendering = true;
		    this.CmdNewStampaEffetti.Click += new System.EventHandler(this.CmdNewStampaEffetti_Click);
		    // 
		    // CmdNewFatturaAccompagnatoria
		    // 
		    this.CmdNewFatturaAccompagnatoria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewFatturaAccompagnatoria.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewFatturaAccompagnatoria.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewFatturaAccompagnatoria.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewFatturaAccompagnatoria.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewFatturaAccompagnatoria.Location = new System.Drawing.Point(313, 207);
		    this.CmdNewFatturaAccompagnatoria.Name = "CmdNewFatturaAccompagnatoria";
		    this.CmdNewFatturaAccompagnatoria.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewFatturaAccompagnatoria.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewFatturaAccompagnatoria.TabIndex = 23;
		    this.CmdNewFatturaAccompagnatoria.TabStop = true;
		    this.CmdNewFatturaAccompagnatoria.Text = "Nuova Fattura Accompagnatoria";
		    this.CmdNewFatturaAccompagnatoria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewFatturaAccompagnatoria.UseCompatibleTextRendering = true;
		    this.CmdNewFatturaAccompagnatoria.Click += new System.EventHandler(this.CmdNewFatturaAccompagnatoria_Click);
		    // 
		    // CmdNewFatturaDifferita
		    // 
		    this.CmdNewFatturaDifferita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewFatturaDifferita.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewFatturaDifferita.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewFatturaDifferita.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewFatturaDifferita.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewFatturaDifferita.Location = new System.Drawing.Point(313, 130);
		    this.CmdNewFatturaDifferita.Name = "CmdNewFatturaDifferita";
		    this.CmdNewFatturaDifferita.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewFatturaDifferita.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewFatturaDifferita.TabIndex = 22;
		    this.CmdNewFatturaDifferita.TabStop = true;
		    this.CmdNewFatturaDifferita.Text = "Nuova Fattura Differita";
		    this.CmdNewFatturaDifferita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewFatturaDifferita.UseCompatibleTextRendering = true;
		    this.CmdNewFatturaDifferita.Click += new System.EventHandler(this.CmdNewFatturaDifferita_Click);
		    // 
		    // CmdNewRicevutaFiscale
		    // 
		    this.CmdNewRicevutaFiscale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewRicevutaFiscale.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewRicevutaFiscale.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewRicevutaFiscale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewRicevutaFiscale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewRicevutaFiscale.Location = new System.Drawing.Point(313, 53);
		    this.CmdNewRicevutaFiscale.Name = "CmdNewRicevutaFiscale";
		    this.CmdNewRicevutaFiscale.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewRicevutaFiscale.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewRicevutaFiscale.TabIndex = 21;
		    this.CmdNewRicevutaFiscale.TabStop = true;
		    this.CmdNewRicevutaFiscale.Text = "Nuova Ricevuta Fiscale";
		    this.CmdNewRicevutaFiscale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewRicevutaFiscale.UseCompatibleTextRendering = true;
		    this.CmdNewRicevutaFiscale.Click += new System.EventHandler(this.CmdNewRicevutaFiscale_Click);
		    // 
		    // CmdNewFatturaImmediata
		    // 
		    this.CmdNewFatturaImmediata.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewFatturaImmediata.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewFatturaImmediata.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewFatturaImmediata.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewFatturaImmediata.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewFatturaImmediata.Location = new System.Drawing.Point(162, 207);
		    this.CmdNewFatturaImmediata.Name = "CmdNewFatturaImmediata";
		    this.CmdNewFatturaImmediata.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewFatturaImmediata.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewFatturaImmediata.TabIndex = 20;
		    this.CmdNewFatturaImmediata.TabStop = true;
		    this.CmdNewFatturaImmediata.Text = "Nuova Fattura Immediata";
		    this.CmdNewFatturaImmediata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewFatturaImmediata.UseCompatibleTextRendering = true;
		    this.CmdNewFatturaImmediata.Click += new System.EventHandler(this.CmdNewFatturaImmediata_Click);
		    // 
		    // CmdNewBolla
		    // 
		    this.CmdNewBolla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewBolla.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewBolla.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewBolla.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewBolla.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewBolla.Location = new System.Drawing.Point(162, 130);
		    this.CmdNewBolla.Name = "CmdNewBolla";
		    this.CmdNewBolla.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewBolla.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewBolla.TabIndex = 19;
		    this.CmdNewBolla.TabStop = true;
		    this.CmdNewBolla.Text = "Nuovo Documento  di Trasporto";
		    this.CmdNewBolla.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewBolla.UseCompatibleTextRendering = true;
		    this.CmdNewBolla.Click += new System.EventHandler(this.CmdNewBolla_Click);
		    // 
		    // CmdNewScontrinoFiscale
		    // 
		    this.CmdNewScontrinoFiscale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewScontrinoFiscale.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewScontrinoFiscale.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewScontrinoFiscale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewScontrinoFiscale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewScontrinoFiscale.Location = new System.Drawing.Point(162, 53);
		    this.CmdNewScontrinoFiscale.Name = "CmdNewScontrinoFiscale";
		    this.CmdNewScontrinoFiscale.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewScontrinoFiscale.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewScontrinoFiscale.TabIndex = 18;
		    this.CmdNewScontrinoFiscale.TabStop = true;
		    this.CmdNewScontrinoFiscale.Text = "Nuovo Scontrino Fiscale";
		    this.CmdNewScontrinoFiscale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewScontrinoFiscale.UseCompatibleTextRendering = true;
		    this.CmdNewScontrinoFiscale.Click += new System.EventHandler(this.CmdNewScontrinoFiscale_Click);
		    // 
		    // CmdNewEvasioneOrdine
		    // 
		    this.CmdNewEvasioneOrdine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewEvasioneOrdine.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewEvasioneOrdine.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewEvasioneOrdine.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewEvasioneOrdine.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewEvasioneOrdine.Location = new System.Drawing.Point(13, 285);
		    this.CmdNewEvasioneOrdine.Name = "CmdNewEvasioneOrdine";
		    this.CmdNewEvasioneOrdine.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
		    this.CmdNewEvasioneOrdine.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewEvasioneOrdine.TabIndex = 17;
		    this.CmdNewEvasioneOrdine.TabStop = true;
		    this.CmdNewEvasioneOrdine.Text = "Nuova Evasione Ordine";
		    this.CmdNewEvasioneOrdine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewEvasioneOrdine.UseCompatibleTextRendering = true;
		    this.CmdNewEvasioneOrdine.Click += new System.EventHandler(this.CmdNewEvasioneOrdine_Click);
		    // 
		    // CmdNewOrdine
		    // 
		    this.CmdNewOrdine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewOrdine.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewOrdine.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewOrdine.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewOrdine.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewOrdine.Location = new System.Drawing.Point(13, 207);
		    this.CmdNewOrdine.Name = "CmdNewOrdine";
		    this.CmdNewOrdine.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewOrdine.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewOrdine.TabIndex = 16;
		    this.CmdNewOrdine.TabStop = true;
		    this.CmdNewOrdine.Text = "Nuovo Ordine";
		    this.CmdNewOrdine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewOrdine.UseCompatibleTextRendering = true;
		    this.CmdNewOrdine.Click += new System.EventHandler(this.CmdNewOrdine_Click);
		    // 
		    // CmdNewPreventivo
		    // 
		    this.CmdNewPreventivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewPreventivo.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewPreventivo.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewPreventivo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewPreventivo.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewPreventivo.Location = new System.Drawing.Point(13, 130);
		    this.CmdNewPreventivo.Name = "CmdNewPreventivo";
		    this.CmdNewPreventivo.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewPreventivo.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewPreventivo.TabIndex = 15;
		    this.CmdNewPreventivo.TabStop = true;
		    this.CmdNewPreventivo.Text = "Nuovo Preventivo";
		    this.CmdNewPreventivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewPreventivo.UseCompatibleTextRendering = true;
		    this.CmdNewPreventivo.Click += new System.EventHandler(this.CmdNewPreventivo_Click);
		    // 
		    // CmdNewOfferta
		    // 
		    this.CmdNewOfferta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.CmdNewOfferta.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.CmdNewOfferta.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.CmdNewOfferta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.CmdNewOfferta.LinkArea = new System.Windows.Forms.LinkArea(0, 13);
		    this.CmdNewOfferta.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		    this.CmdNewOfferta.Location = new System.Drawing.Point(13, 53);
		    this.CmdNewOfferta.Name = "CmdNewOfferta";
		    this.CmdNewOfferta.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
		    this.CmdNewOfferta.Size = new System.Drawing.Size(111, 66);
		    this.CmdNewOfferta.TabIndex = 14;
		    this.CmdNewOfferta.TabStop = true;
		    this.CmdNewOfferta.Text = "Nuova Offerta";
		    this.CmdNewOfferta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    this.CmdNewOfferta.UseCompatibleTextRendering = true;
		    this.CmdNewOfferta.Click += new System.EventHandler(this.CmdNewOfferta_Click);
		    // 
		    // VenditeNewTask
		    // 
		    this.Appearance.BackColor = System.Drawing.Color.Transparent;
		    this.Appearance.Options.UseBackColor = true;
		    this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		    this.Controls.Add(this.CmdNewPickingList);
		    this.Controls.Add(this.StartTaskLabel);
		    this.Controls.Add(this.CmdNewIncasso);
		    this.Controls.Add(this.CmdNewStampaEffetti);
		    this.Controls.Add(this.CmdNewFatturaAccompagnatoria);
		    this.Controls.Add(this.CmdNewFatturaDifferita);
		    this.Controls.Add(this.CmdNewRicevutaFiscale);
		    this.Controls.Add(this.CmdNewFatturaImmediata);
		    this.Controls.Add(this.CmdNewBolla);
		    this.Controls.Add(this.CmdNewScontrinoFiscale);
		    this.Controls.Add(this.CmdNewEvasioneOrdine);
		    this.Controls.Add(this.CmdNewOrdine);
		    this.Controls.Add(this.CmdNewPreventivo);
		    this.Controls.Add(this.CmdNewOfferta);
		    this.DoubleBuffered = true;
		    this.Name = "VenditeNewTask";
		    this.Size = new System.Drawing.Size(580, 440);
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		#endregion

		#region Events

		#region TaskClicked
		/// <summary>
		/// Turns a button's Guid into a Task through the session's GetObjectByKey and passes it to
		/// subscribers, with this control as sender.
		/// </summary>
		private void CallTaskClickedHanlder(Guid oid)
		{
	        // The lookup runs even when nobody is subscribed, and its result is forwarded as it
	        // is.
	        Task task = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Task>(oid);

			// Without this check, a click with no subscribers would throw NullReferenceException.
			if (TaskClicked != null)
				TaskClicked(this, new TaskClickedEventArgs(task)); 
		}
		#endregion

		#region CmdNewOfferta_Click
		/// <summary>
		/// Every click handler below follows the same pattern: build the fixed key of one task
		/// record and forward it. Each key must match a record stored in the session, and changing
		/// a key changes which task the button opens.
		/// </summary>
		private void CmdNewOfferta_Click(object sender, System.EventArgs e)
		{
			//Nuova Offerta
            Guid oid  = new Guid("38d8c8f1-bfa1-4af9-a8f4-def23e4a1625");
            
            this.CallTaskClickedHanlder(oid);
		}
		#endregion

        #region CmdNewScontrinoFiscale_Click
        /// <summary>
        /// Sender and event arguments are ignored here and in the other handlers; only the key
        /// decides the task.
        /// </summary>
        private void CmdNewScontrinoFiscale_Click(object sender, System.EventArgs e)
        {
            //Nuovo Scontrino Fiscale
            Guid oid = new Guid("7e4f23eb-f640-410c-9828-a352978e3f93");

            this.CallTaskClickedHanlder(oid);
        }
        #endregion

        #region CmdNewPreventivo_Click
        private void CmdNewPreventivo_Click(object sender, System.EventArgs e)
		{
			//Nuovo Preventivo
            Guid oid = new Guid("ad8ac64f-eaed-4ad7-ba4d-4ee4c5075d0f");
            
            this.CallTaskClickedHanlder(oid);
		}
		#endregion

		#region CmdNewOrdine_Click
		private void CmdNewOrdine_Click(object sender, System.EventArgs e)
		{
			//Nuovo Ordine
            Guid oid = new Guid("51afeb7a-2555-4092-88c8-bdc8bb7cc32e");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewPickingList_Click
		private void CmdNewPickingList_Click(object sender, System.EventArgs e)
		{
			//Nuova Picking List
            Guid oid = new Guid("2c1982d6-c5d3-4504-8e95-abb79e43d665");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewEvasioneOrdine_Click
		private void CmdNewEvasioneOrdine_Click(object sender, System.EventArgs e)
		{
			//Nuova Evasione Ordine
            Guid oid = new Guid("ed8ba8dc-b37b-4401-b063-8b8436687f90");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewBolla_Click
		/// <summary>
		/// Shown at runtime with the caption "Nuovo Documento  di Trasporto", which GetResources
		/// sets.
		/// </summary>
		private void CmdNewBolla_Click(object sender, System.EventArgs e)
		{
			//Nuova Bolla
            Guid oid = new Guid("1a3c3acd-e695-45dc-91b3-5e7af13b9669");
            
            this.CallTaskClickedHanlder(oid);
		}
		#endregion

		#region CmdNewFatturaImmediata_Click
		private void CmdNewFatturaImmediata_Click(object sender, System.EventArgs e)
		{
			//Nuova Fattura Immediata
            Guid oid = new Guid("6ea4e258-9dcf-43dc-8db7-0e5d065b627f");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewRicevutaFiscale_Click
		private void CmdNewRicevutaFiscale_Click(object sender, System.EventArgs e)
		{
			//Nuova Ricevuta Fiscale
            Guid oid = new Guid("455a9156-23a7-4b18-a352-58f9d315b8e4");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewFatturaDifferita_Click
		private void CmdNewFatturaDifferita_Click(object sender, System.EventArgs e)
		{
			//Nuova Fattura Differita
            Guid oid = new Guid("1777d49a-5135-40bf-a80f-81ac725f40ef");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewFatturaAccompagnatoria_Click
		private void CmdNewFatturaAccompagnatoria_Click(object sender, System.EventArgs e)
		{
			//Nuova Fattura Accompagnatoria
            Guid oid = new Guid("cab5384b-1217-4af2-a55b-4d2fd8694859");
            
            this.CallTaskClickedHanlder(oid);

		}
		#endregion

		#region CmdNewStampaEffetti_Click
		/// <summary>
		/// This is the button whose runtime caption is "Nuova Distinta e stampa effetti"; its key
		/// is independent of that caption.
		/// </summary>
		private void CmdNewStampaEffetti_Click(object sender, System.EventArgs e)
		{
			//Nuova Distinta Effetti
            Guid oid = new Guid("3c4b635a-802b-4f8f-aaae-c4b17ed22153");
            
            this.CallTaskClickedHanlder(oid);
		}
		#endregion

		#region CmdNewIncasso_Click
		/// <summary>
		/// The last handler uses the same pattern, and the event it raises carries whatever the
		/// session returns for this key.
		/// </summary>
		private void CmdNewIncasso_Click(object sender, System.EventArgs e)
		{
            //Nuovo Incasso
            Guid oid = new Guid("a2636a16-743e-4329-bdba-dc5deb74d98e");
            
            this.CallTaskClickedHanlder(oid);

		}
        #endregion

        #endregion
    }
}
