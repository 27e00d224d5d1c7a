using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace TalviTra.Controls
{
    /// <summary>
    /// Scelta di un conto del piano dei conti dell'azienda corrente; con OK, ElencoPDC è il conto
    /// scelto (null se nessuno).
    /// </summary>
    public class PDCForm : XtraForm
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();

        public PDCForm()
        {
            this.Text = "Piano dei conti";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, 420);
            this.MinimizeBox = false;

            this.gridView.Columns.Add(new GridColumn { Caption = "Codice", FieldName = "CodificaCompleta", Visible = true, VisibleIndex = 0 });
            this.gridView.Columns.Add(new GridColumn { Caption = "Conto", FieldName = "ContoPDC", Visible = true, VisibleIndex = 1 });
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.DoubleClick += delegate { this.DialogResult = DialogResult.OK; };
            this.gridControl.MainView = this.gridView;
            this.gridControl.Dock = DockStyle.Fill;

            PanelControl pulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(340, 8) };
            SimpleButton annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(425, 8) };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(pulsanti);
            this.AcceptButton = ok;
            this.CancelButton = annulla;
        }

        public ElencoPDC ElencoPDC
        {
            get { return this.gridView.GetFocusedRow() as ElencoPDC; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            XPCollection<ElencoPDC> conti = new XPCollection<ElencoPDC>(DMTApplicationGlobals.Instance.GetSession(),
                new BinaryOperator("IDAzienda", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
            conti.Sorting.Add(new SortProperty("CodificaCompleta", DevExpress.Xpo.DB.SortingDirection.Ascending));
            this.gridControl.DataSource = conti;
        }
    }
}
