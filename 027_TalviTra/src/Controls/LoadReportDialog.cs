using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Legacy;

namespace TalviTra.Controls
{
    /// <summary>
    /// Cerca il modello del report (il nome del task, es. nome.rpt, nella cartella Report dell'installazione, accanto alla
    /// cartella dei programmi) e prepara i parametri di stampa: l'intervallo di date e il conto.
    /// Report resta null se il modello non c'è.
    /// </summary>
    public class LoadReportDialog : XtraForm
    {
        private readonly string reportName;

        public LoadReportDialog(string reportName, DateTime dataDa, DateTime dataA, int idContoPDC)
        {
            this.reportName = reportName;
            this.DataDa = dataDa;
            this.DataA = dataA;
            this.IDContoPDC = idContoPDC;
            this.Text = "Caricamento report";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ControlBox = false;
            this.ClientSize = new Size(320, 60);
            this.Controls.Add(new LabelControl { Text = "Caricamento del report " + reportName + " in corso...", Location = new Point(12, 22) });
        }

        public DateTime DataDa { get; private set; }
        public DateTime DataA { get; private set; }
        public int IDContoPDC { get; private set; }

        /// <summary>Il report caricato, o null se il suo modello non è stato trovato.</summary>
        public ReportPreviewForm.ReportDocument Report { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            DMTRegistry registry = new DMTRegistry(Application.ProductName);
            string cartella = Path.Combine(Path.GetDirectoryName((registry.PATH ?? string.Empty).TrimEnd('\\', '/')) ?? string.Empty, "Report");
            string modello = Path.Combine(cartella, this.reportName);
            if (File.Exists(modello))
                this.Report = new ReportPreviewForm.ReportDocument(modello, this.DataDa, this.DataA, this.IDContoPDC);
            this.DialogResult = this.Report != null ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
