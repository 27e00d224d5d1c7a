using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.DorriNex.Data;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    /// <summary>
    /// Mappatura dei codici IVA senza aliquota sui codici IVA AssoSoftware: il codice scelto va in
    /// Iva.IDAswIva. I pulsanti chiedono al view model il salvataggio e la chiusura.
    /// </summary>
    public class MappaturaDatiASWView : XtraUserControl
    {
        private readonly GridControl _gridControl = new GridControl();

        public MappaturaDatiASWView()
        {
            Size = new Size(680, 460);
            BindingSourceCodiciIva.DataSource = typeof(Iva);
            BindingSourceAswIva.DataSource = typeof(AswIva);

            var asw = new RepositoryItemLookUpEdit { DataSource = BindingSourceAswIva, DisplayMember = "ID", ValueMember = "ID" };
            var view = new GridView();
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Codice", Caption = "Codice IVA", Width = 80, Visible = true },
                new GridColumn { FieldName = "Descrizione", Caption = "Descrizione", Width = 300, Visible = true },
                new GridColumn { FieldName = "IDAswIva", Caption = "Codice IVA AssoSoftware", ColumnEdit = asw, Width = 150, Visible = true }
            });
            view.Columns[0].OptionsColumn.AllowEdit = view.Columns[1].OptionsColumn.AllowEdit = false;
            _gridControl.MainView = view;
            _gridControl.DataSource = BindingSourceCodiciIva;
            _gridControl.RepositoryItems.Add(asw);
            _gridControl.SetBounds(8, 8, 664, 400);

            var salva = new SimpleButton { Text = "Salva", Bounds = new Rectangle(496, 420, 80, 28) };
            var annulla = new SimpleButton { Text = "Annulla", Bounds = new Rectangle(592, 420, 80, 28) };
            Controls.AddRange(new Control[] { _gridControl, salva, annulla });
            Load += (s, e) =>
            {
                salva.BindCommand(() => ViewModel.Salva(), ViewModel);
                annulla.BindCommand(() => ViewModel.Annulla(), ViewModel);
            };
        }

        public MappaturaDatiASWViewModel ViewModel { get; set; }

        [Browsable(false)] public GridControl GridControl { get { return _gridControl; } }
        [Browsable(false)] public BindingSource BindingSourceCodiciIva { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceAswIva { get; } = new BindingSource();
    }
}
