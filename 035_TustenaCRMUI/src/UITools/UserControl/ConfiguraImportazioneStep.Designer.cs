namespace TustenaCRMUI.UITools.UserControl
{
	partial class ConfiguraImportazioneStep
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
			this.importazioneSettingsControl = new TustenaCRMUI.Controls.ImportazioneSettingsControl();
			this.selezioneAziendaControl = new TustenaCRMUI.Controls.SelezioneAziendaControl();
			this.SuspendLayout();
			// importazioneSettingsControl
			this.importazioneSettingsControl.Location = new System.Drawing.Point(33, 117);
			this.importazioneSettingsControl.Name = "importazioneSettingsControl";
			this.importazioneSettingsControl.Size = new System.Drawing.Size(576, 204);
			this.importazioneSettingsControl.TabIndex = 3;
			// selezioneAziendaControl
			this.selezioneAziendaControl.AggiungiAziendaVisibile = false;
			this.selezioneAziendaControl.DataSource = null;
			this.selezioneAziendaControl.Location = new System.Drawing.Point(33, 66);
			this.selezioneAziendaControl.Name = "selezioneAziendaControl";
			this.selezioneAziendaControl.Size = new System.Drawing.Size(576, 43);
			this.selezioneAziendaControl.TabIndex = 4;
			this.selezioneAziendaControl.Title = "labelControl1";
			this.selezioneAziendaControl.AziendaChanged += new System.EventHandler<TustenaCRMUI.Controls.AziendaSettingsEventArgs>(this.selezioneAziendaControl_AziendaChanged);
			// ConfiguraImportazioneStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.selezioneAziendaControl);
			this.Controls.Add(this.importazioneSettingsControl);
			this.Name = "ConfiguraImportazioneStep";
			this.Load += new System.EventHandler(this.ConfiguraImportazioneStep_Load);
			this.Controls.SetChildIndex(this.importazioneSettingsControl, 0);
			this.Controls.SetChildIndex(this.selezioneAziendaControl, 0);
			this.ResumeLayout(false);
		}

		#endregion

		private TustenaCRMUI.Controls.ImportazioneSettingsControl importazioneSettingsControl;
		private TustenaCRMUI.Controls.SelezioneAziendaControl selezioneAziendaControl;
	}
}
