namespace TustenaCRMUI.UITools.UserControl
{
	partial class ConfigurazioneAziendaTipoStep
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
			this.configurazioneDocumentiControl = new TustenaCRMUI.Controls.ConfigurazioneDocumentiControl();
			this.selezioneAziendaControl = new TustenaCRMUI.Controls.SelezioneAziendaControl();
			this.SuspendLayout();
			// configurazioneDocumentiControl
			this.configurazioneDocumentiControl.Location = new System.Drawing.Point(33, 106);
			this.configurazioneDocumentiControl.Name = "configurazioneDocumentiControl";
			this.configurazioneDocumentiControl.Size = new System.Drawing.Size(576, 312);
			this.configurazioneDocumentiControl.TabIndex = 3;
			// selezioneAziendaControl
			this.selezioneAziendaControl.AggiungiAziendaVisibile = false;
			this.selezioneAziendaControl.DataSource = null;
			this.selezioneAziendaControl.Location = new System.Drawing.Point(33, 66);
			this.selezioneAziendaControl.Name = "selezioneAziendaControl";
			this.selezioneAziendaControl.Size = new System.Drawing.Size(576, 43);
			this.selezioneAziendaControl.TabIndex = 4;
			this.selezioneAziendaControl.Title = "labelControl1";
			this.selezioneAziendaControl.AziendaChanged += new System.EventHandler<TustenaCRMUI.Controls.AziendaSettingsEventArgs>(this.selezioneAziendaControl_AziendaChanged);
			// ConfigurazioneAziendaTipoStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.selezioneAziendaControl);
			this.Controls.Add(this.configurazioneDocumentiControl);
			this.DoubleBuffered = true;
			this.Name = "ConfigurazioneAziendaTipoStep";
			this.Size = new System.Drawing.Size(622, 464);
			this.Load += new System.EventHandler(this.ConfigurazioneAziendaTipoStep_Load);
			this.Controls.SetChildIndex(this.configurazioneDocumentiControl, 0);
			this.Controls.SetChildIndex(this.selezioneAziendaControl, 0);
			this.ResumeLayout(false);
		}

		#endregion

		private TustenaCRMUI.Controls.ConfigurazioneDocumentiControl configurazioneDocumentiControl;
		private TustenaCRMUI.Controls.SelezioneAziendaControl selezioneAziendaControl;
	}
}
