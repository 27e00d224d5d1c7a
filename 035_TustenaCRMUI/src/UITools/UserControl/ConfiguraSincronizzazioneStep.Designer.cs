namespace TustenaCRMUI.UITools.UserControl
{
	partial class ConfiguraSincronizzazioneStep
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
			this.opzioniRicorrenzaControl = new TustenaCRMUI.Controls.OpzioniRicorrenzaControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// opzioniRicorrenzaControl
			this.opzioniRicorrenzaControl.CredenzialiValide = false;
			this.opzioniRicorrenzaControl.Location = new System.Drawing.Point(36, 126);
			this.opzioniRicorrenzaControl.Name = "opzioniRicorrenzaControl";
			this.opzioniRicorrenzaControl.Size = new System.Drawing.Size(566, 277);
			this.opzioniRicorrenzaControl.TabIndex = 3;
			this.opzioniRicorrenzaControl.UtenteConnessioneDb = null;
			this.opzioniRicorrenzaControl.CredenzialiVerificateEvent += new System.EventHandler<CredenzialiVerificateArgs>(this.opzioniRicorrenzaControl_CredenzialiVerificateEvent);
			// labelControl1
			this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new System.Drawing.Point(36, 81);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(566, 26);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Questo passo serve a creare un'attività sul computer corrente che avvierà la sincronizzazione dei dati con Tustena CRM sulla base dell'intervallo selezionato.";
			// ConfiguraSincronizzazioneStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.opzioniRicorrenzaControl);
			this.Name = "ConfiguraSincronizzazioneStep";
			this.Size = new System.Drawing.Size(628, 486);
			this.Load += new System.EventHandler(this.ConfiguraSincronizzazioneStep_Load);
			this.Controls.SetChildIndex(this.opzioniRicorrenzaControl, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.ResumeLayout(false);
		}

		#endregion

		private TustenaCRMUI.Controls.OpzioniRicorrenzaControl opzioniRicorrenzaControl;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
