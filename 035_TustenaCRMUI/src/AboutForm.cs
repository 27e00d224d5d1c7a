using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TustenaCRMUI
{
    /// <summary>
    /// Informazioni sul programma: prodotto, versione, società e titolare della licenza.
    /// </summary>
    public class AboutForm : XtraForm
    {
        private LabelControl labelControlInfo;
        private SimpleButton simpleButtonOk;

        public AboutForm()
        {
            InitializeComponent();
            labelControlInfo.Text = string.Format("{0}\n{1} {2}\n{3}\n\nLicenza: {4}", TCApplicationGlobals.Instance.ApplicationGlobals.GestionaleConVersione,
                Application.ProductName, Application.ProductVersion, TCApplicationGlobals.Instance.ApplicationGlobals.CompanyName, TCApplicationGlobals.Instance.ApplicationGlobals.DescrizioneAzienda);
        }

        private void InitializeComponent()
        {
            this.labelControlInfo = new LabelControl();
            this.simpleButtonOk = new SimpleButton();
            this.SuspendLayout();
            this.labelControlInfo.Location = new Point(16, 16);
            this.labelControlInfo.Name = "labelControlInfo";
            this.simpleButtonOk.DialogResult = DialogResult.OK;
            this.simpleButtonOk.Location = new Point(256, 128);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Text = "OK";
            this.AcceptButton = this.simpleButtonOk;
            this.ClientSize = new Size(344, 166);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Informazioni su Tustena CRM";
            this.ResumeLayout(false);
        }
    }
}
