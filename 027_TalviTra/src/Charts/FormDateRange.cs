using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra.Charts
{
    /// <summary>Chiede un intervallo di date (dal, al) per le statistiche.</summary>
    class FormDateRange : XtraForm
    {
        private DateEdit dateEditDa = new DateEdit();
        private DateEdit dateEditA = new DateEdit();

        public FormDateRange()
        {
            this.Text = "Intervallo di date";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new Size(260, 110);

            LabelControl labelDa = new LabelControl { Text = "Dal", Location = new Point(12, 15) };
            LabelControl labelA = new LabelControl { Text = "Al", Location = new Point(12, 45) };
            this.dateEditDa.Location = new Point(60, 12);
            this.dateEditDa.Size = new Size(180, 20);
            this.dateEditA.Location = new Point(60, 42);
            this.dateEditA.Size = new Size(180, 20);
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(84, 76), Size = new Size(75, 23) };
            SimpleButton annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(165, 76), Size = new Size(75, 23) };
            this.Controls.AddRange(new Control[] { labelDa, this.dateEditDa, labelA, this.dateEditA, ok, annulla });
            this.AcceptButton = ok;
            this.CancelButton = annulla;

            this.FromDate = DateTime.Today;
            this.ToDate = DateTime.Today;
        }

        public DateTime FromDate
        {
            get { return this.dateEditDa.DateTime; }
            set { this.dateEditDa.DateTime = value; }
        }

        public DateTime ToDate
        {
            get { return this.dateEditA.DateTime; }
            set { this.dateEditA.DateTime = value; }
        }
    }
}
