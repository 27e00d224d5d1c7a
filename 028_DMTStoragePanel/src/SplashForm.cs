using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel
{
    /// <summary>
    /// Finestra mostrata durante l'avvio, finché la finestra principale non è pronta.
    /// </summary>
    public class SplashForm : XtraForm
    {
        private LabelControl labelTitolo;
        private LabelControl labelStatus;

        public SplashForm()
        {
            InitializeComponent();
            labelTitolo.Text = DMTApplicationGlobals.Instance.ProductNameVersion;
            labelStatus.Text = Resources.AvvioApplicazioneInCorso;
        }

        /// <summary>
        /// Chiude la finestra anche da un altro thread.
        /// </summary>
        public void SafeClose()
        {
            if (InvokeRequired)
                Invoke(new Action(Close));
            else
                Close();
        }

        private void InitializeComponent()
        {
            this.labelTitolo = new LabelControl();
            this.labelStatus = new LabelControl();
            this.SuspendLayout();
            this.labelTitolo.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.labelTitolo.Location = new Point(24, 60);
            this.labelTitolo.Name = "labelTitolo";
            this.labelStatus.Location = new Point(24, 200);
            this.labelStatus.Name = "labelStatus";
            this.ClientSize = new Size(395, 257);
            this.Controls.Add(this.labelTitolo);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DMTStoragePanel";
            this.ResumeLayout(false);
        }
    }
}
