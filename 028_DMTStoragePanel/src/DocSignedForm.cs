using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DMTStoragePanel
{
    /// <summary>
    /// Dettagli della condivisione di un documento: i file e gli esiti (DocExchangeResult) dello
    /// scambio indicato.
    /// </summary>
    public class DocSignedForm : XtraForm
    {
        private GridControl gridControlEsiti;
        private GridView gridViewEsiti;

        public DocSignedForm(int idDocExchange)
        {
            InitializeComponent();

            DataTable esiti = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT NomeAllegato, DimensioneAllegato, DataInserimento, SdiType, Annotazioni FROM DocExchangeResult WHERE IDDocExchange = @IDDocExchange ORDER BY DataInserimento", DMTApplicationGlobals.Instance.ConnectionString))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@IDDocExchange", idDocExchange);
                adapter.Fill(esiti);
            }
            gridControlEsiti.DataSource = esiti;
        }

        private void InitializeComponent()
        {
            this.gridControlEsiti = new GridControl();
            this.gridViewEsiti = new GridView();
            this.SuspendLayout();
            this.gridControlEsiti.Dock = DockStyle.Fill;
            this.gridControlEsiti.MainView = this.gridViewEsiti;
            this.gridControlEsiti.Name = "gridControlEsiti";
            this.gridViewEsiti.GridControl = this.gridControlEsiti;
            this.gridViewEsiti.Name = "gridViewEsiti";
            this.gridViewEsiti.OptionsBehavior.Editable = false;
            this.gridViewEsiti.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new Size(600, 300);
            this.Controls.Add(this.gridControlEsiti);
            this.Name = "DocSignedForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dettagli condivisione";
            this.ResumeLayout(false);
        }
    }
}
