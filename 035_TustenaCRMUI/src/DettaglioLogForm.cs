using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.ActivityHistory.Model;

namespace TustenaCRMUI
{
    /// <summary>
    /// Una riga della cronologia delle sincronizzazioni per intero: data, computer, tipo, titolo e
    /// dettaglio.
    /// </summary>
    public class DettaglioLogForm : XtraForm
    {
        private LabelControl labelControlTitolo;
        private MemoEdit memoEditDettaglio;
        private SimpleButton simpleButtonChiudi;

        public DettaglioLogForm(AttivitaPianificataHistory history)
        {
            InitializeComponent();
            labelControlTitolo.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss} - {1} ({2})\n{3}", history.DataCreazione, history.MachineName, history.TipoHistory, history.Titolo);
            memoEditDettaglio.EditValue = history.Dettaglio;
        }

        private void InitializeComponent()
        {
            this.labelControlTitolo = new LabelControl();
            this.memoEditDettaglio = new MemoEdit();
            this.simpleButtonChiudi = new SimpleButton();
            this.SuspendLayout();
            this.labelControlTitolo.Location = new Point(12, 12);
            this.labelControlTitolo.Name = "labelControlTitolo";
            this.memoEditDettaglio.Location = new Point(12, 48);
            this.memoEditDettaglio.Name = "memoEditDettaglio";
            this.memoEditDettaglio.Properties.ReadOnly = true;
            this.memoEditDettaglio.Size = new Size(460, 170);
            this.simpleButtonChiudi.DialogResult = DialogResult.OK;
            this.simpleButtonChiudi.Location = new Point(372, 228);
            this.simpleButtonChiudi.Name = "simpleButtonChiudi";
            this.simpleButtonChiudi.Size = new Size(100, 23);
            this.simpleButtonChiudi.Text = "Chiudi";
            this.AcceptButton = this.simpleButtonChiudi;
            this.ClientSize = new Size(484, 263);
            this.Controls.Add(this.labelControlTitolo);
            this.Controls.Add(this.memoEditDettaglio);
            this.Controls.Add(this.simpleButtonChiudi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DettaglioLogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dettaglio attività di sincronizzazione";
            this.ResumeLayout(false);
        }
    }
}
