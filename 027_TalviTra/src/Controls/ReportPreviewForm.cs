using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra.Controls
{
    /// <summary>
    /// Anteprima di un report: mostra il modello e i parametri e lo apre, o lo stampa, con il
    /// programma di visualizzazione dei report installato nel sistema.
    /// </summary>
    public class ReportPreviewForm : XtraForm
    {
        /// <summary>Un modello di report con i suoi parametri.</summary>
        public class ReportDocument
        {
            public ReportDocument(string fileName, DateTime dataDa, DateTime dataA, int idContoPDC)
            {
                FileName = fileName;
                DataDa = dataDa;
                DataA = dataA;
                IDContoPDC = idContoPDC;
            }

            public string FileName { get; private set; }
            public DateTime DataDa { get; private set; }
            public DateTime DataA { get; private set; }
            public int IDContoPDC { get; private set; }
        }

        private readonly ReportDocument report;

        public ReportPreviewForm(ReportDocument report)
        {
            this.report = report;
            this.Text = Path.GetFileNameWithoutExtension(report.FileName);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 120);
            LabelControl descrizione = new LabelControl();
            descrizione.Location = new Point(12, 12);
            descrizione.Text = string.Format("Report: {0}\nPeriodo: {1:d} - {2:d}\nConto: {3}", report.FileName, report.DataDa, report.DataA, report.IDContoPDC);
            SimpleButton apri = new SimpleButton { Text = "Apri", Location = new Point(240, 85) };
            apri.Click += delegate { Apri("open"); };
            SimpleButton stampa = new SimpleButton { Text = "Stampa", Location = new Point(325, 85) };
            stampa.Click += delegate { PrintReport(); };
            this.Controls.AddRange(new Control[] { descrizione, apri, stampa });
        }

        public void PrintReport()
        {
            Apri("print");
        }

        private void Apri(string verbo)
        {
            ProcessStartInfo info = new ProcessStartInfo(report.FileName) { Verb = verbo, UseShellExecute = true };
            Process.Start(info);
        }
    }
}
