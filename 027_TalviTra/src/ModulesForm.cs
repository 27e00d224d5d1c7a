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

namespace TalviTra
{
    /// <summary>
    /// Elenco dei moduli del programma abilitati dalla licenza (i componenti software visibili),
    /// con il numero di licenze di ciascuno.
    /// </summary>
    public class ModulesForm : XtraForm
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();

        public ModulesForm()
        {
            this.Text = "Moduli";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(460, 360);
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.Add(new GridColumn { Caption = "Modulo", FieldName = "Descrizione", Visible = true, VisibleIndex = 0 });
            this.gridView.Columns.Add(new GridColumn { Caption = "Licenze", FieldName = "NumeroLicenze", Visible = true, VisibleIndex = 1 });
            this.gridControl.MainView = this.gridView;
            this.gridControl.Dock = DockStyle.Fill;
            SimpleButton chiudi = new SimpleButton { Text = "Chiudi", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.Add(this.gridControl);
            this.Controls.Add(chiudi);
            this.AcceptButton = chiudi;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            XPCollection<ComponenteSwAbilitata> moduli = new XPCollection<ComponenteSwAbilitata>(DMTApplicationGlobals.Instance.GetSession(),
                new BinaryOperator("Visibile", true));
            moduli.Sorting.Add(new SortProperty("Descrizione", DevExpress.Xpo.DB.SortingDirection.Ascending));
            this.gridControl.DataSource = moduli;
        }
    }
}
