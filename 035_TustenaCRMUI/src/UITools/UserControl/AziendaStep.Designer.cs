namespace TustenaCRMUI.UITools.UserControl
{
	partial class AziendaStep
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
			this.aziendaControl = new TustenaCRMUI.Controls.AziendaControl();
			this.SuspendLayout();
			// aziendaControl
			this.aziendaControl.DataSource = null;
			this.aziendaControl.Location = new System.Drawing.Point(54, 96);
			this.aziendaControl.Name = "aziendaControl";
			this.aziendaControl.Size = new System.Drawing.Size(534, 295);
			this.aziendaControl.TabIndex = 3;
			this.aziendaControl.SelezioneChanged += new System.EventHandler(this.aziendaControl_SelezioneChanged);
			// AziendaStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.aziendaControl);
			this.DoubleBuffered = true;
			this.Name = "AziendaStep";
			this.Size = new System.Drawing.Size(622, 464);
			this.Load += new System.EventHandler(this.AziendaStep_Load);
			this.Controls.SetChildIndex(this.aziendaControl, 0);
			this.ResumeLayout(false);
		}

		#endregion

		private TustenaCRMUI.Controls.AziendaControl aziendaControl;
	}
}
