/*
 * Error dialog that points the user to the application log. One button opens the log file with its
 * associated program if the file exists in the per-user data folder. The other button closes the
 * dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Lorbemex.OBRAZO.Legacy;

namespace TalviTra
{
    public partial class LogViewerForm : DevExpress.XtraEditors.XtraForm
    {
        public LogViewerForm()
        {
            InitializeComponent();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // Builds LocalApplicationData\CompanyName\ProductName\application.log.txt, so the log
            // is looked up per Windows user and per product.
            string path = System.IO.Path.Combine(String.Format(
                  "{0}\\{1}\\{2}",
                  Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                  Application.CompanyName,
                  Application.ProductName), "application.log.txt");

            // When the file is missing, a message is shown instead and the dialog stays open.
            if (System.IO.File.Exists(path))
            {
                Process.Start(path);
            }
            else
                MessageBox.Show("File di Log non trovato.");
        }

        private void simpleButtonAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
