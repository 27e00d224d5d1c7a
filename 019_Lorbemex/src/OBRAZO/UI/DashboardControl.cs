using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Riquadro della dashboard: una barra col titolo (e l'immagine di elaborazione in corso del
	/// contenitore mentre il BackgroundWorker lavora) sopra ControlsContainer, dove la sottoclasse
	/// mette i suoi controlli. Il DashboardContainerControl che lo crea si assegna a
	/// DashboardContainerControl prima di aggiungerlo, così il Load trova già SettingsDashboard.
	/// </summary>
	public class DashboardControl : AsyncListControl
	{
		private Panel panelTitle;
		private Label labelTitle;
		private PictureBox pictureBoxWorking;
		private Panel controlsContainer;
		private DashboardContainerControl dashboardContainerControl;

		public virtual event DashboardControlEventHandler DashboardControlEvent;

		public DashboardControl()
		{
			this.panelTitle = new Panel();
			this.labelTitle = new Label();
			this.pictureBoxWorking = new PictureBox();
			this.controlsContainer = new Panel();
			this.SuspendLayout();
			this.labelTitle.Dock = DockStyle.Fill;
			this.labelTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.pictureBoxWorking.Dock = DockStyle.Right;
			this.pictureBoxWorking.Size = new Size(20, 18);
			this.pictureBoxWorking.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBoxWorking.Visible = false;
			this.panelTitle.Dock = DockStyle.Top;
			this.panelTitle.Height = 18;
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Controls.Add(this.pictureBoxWorking);
			this.controlsContainer.Dock = DockStyle.Fill;
			this.controlsContainer.AutoScroll = true;
			this.Controls.Add(this.controlsContainer);
			this.Controls.Add(this.panelTitle);
			this.ResumeLayout(false);
		}

		[Browsable(false)]
		public Panel ControlsContainer
		{
			get { return this.controlsContainer; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DashboardContainerControl DashboardContainerControl
		{
			get { return this.dashboardContainerControl; }
			set { this.dashboardContainerControl = value; }
		}

		public string TitleText
		{
			get { return this.labelTitle.Text; }
			set { this.labelTitle.Text = value; }
		}

		protected override void BeforeStartWorker()
		{
			base.BeforeStartWorker();
			if (this.dashboardContainerControl != null)
				this.pictureBoxWorking.Image = this.dashboardContainerControl.WorkingImage;
			this.pictureBoxWorking.Visible = true;
		}

		protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			base.OnRunWorkerCompleted(e);
			this.pictureBoxWorking.Visible = false;
		}
	}
}
