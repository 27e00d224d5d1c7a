using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Indicatore di elaborazione in corso che AsyncListControl centra sopra la lista finché il
	/// BackgroundWorker non ha finito.
	/// </summary>
	public class BackgroundWorkerProgressControl : XtraUserControl
	{
		private LabelControl labelElaborazione;
		private MarqueeProgressBarControl progressBar;

		public BackgroundWorkerProgressControl()
		{
			this.labelElaborazione = new LabelControl();
			this.progressBar = new MarqueeProgressBarControl();
			this.SuspendLayout();
			this.labelElaborazione.Location = new Point(8, 6);
			this.labelElaborazione.Text = "Elaborazione in corso...";
			this.progressBar.Location = new Point(8, 24);
			this.progressBar.Size = new Size(144, 14);
			this.BackColor = Color.White;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.Controls.Add(this.labelElaborazione);
			this.Controls.Add(this.progressBar);
			this.Name = "BackgroundWorkerProgressControl";
			this.Size = new Size(160, 46);
			this.ResumeLayout(false);
		}
	}
}
