using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    /// <summary>
    /// Mappatura dei codici IVA senza aliquota sui codici del dialetto EFattura dell'hub: una riga di
    /// HUB_Mappatura per codice IVA, con il codice del dialetto da scegliere (ValoreCodice). I
    /// pulsanti chiedono al view model lo scaricamento del dialetto, il salvataggio e la chiusura.
    /// </summary>
    public class MappaturaDatiView : XtraUserControl
    {
        private readonly GridControl _gridControl = new GridControl();

        public MappaturaDatiView()
        {
            Size = new Size(680, 460);
            BindingSourceHubMappaturaIva.DataSource = typeof(HUB_Mappatura);
            BindingSourceCodiciIva.DataSource = typeof(Iva);
            BindingSourceDCodiceIva.DataSource = typeof(CodiceIva);

            var dialetto = new RepositoryItemLookUpEdit { DataSource = BindingSourceDCodiceIva, DisplayMember = "Codice", ValueMember = "Codice" };
            var view = new GridView();
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "IDTabella", Caption = "Codice IVA", ColumnEdit = new RepositoryItemLookUpEdit { DataSource = BindingSourceCodiciIva, DisplayMember = "Codice", ValueMember = "ID" }, Width = 80, Visible = true },
                new GridColumn { FieldName = "ValoreDescrizione", Caption = "Descrizione", Width = 300, Visible = true },
                new GridColumn { FieldName = "ValoreCodice", Caption = "Codice dialetto (natura)", ColumnEdit = dialetto, Width = 150, Visible = true }
            });
            view.Columns[0].OptionsColumn.AllowEdit = view.Columns[1].OptionsColumn.AllowEdit = false;
            _gridControl.MainView = view;
            _gridControl.DataSource = BindingSourceHubMappaturaIva;
            _gridControl.RepositoryItems.Add(dialetto);
            _gridControl.SetBounds(8, 8, 664, 400);

            var scarica = new SimpleButton { Text = "Scarica dialetto", Bounds = new Rectangle(8, 420, 130, 28) };
            var salva = new SimpleButton { Text = "Salva", Bounds = new Rectangle(496, 420, 80, 28) };
            var annulla = new SimpleButton { Text = "Annulla", Bounds = new Rectangle(592, 420, 80, 28) };
            Controls.AddRange(new Control[] { _gridControl, scarica, salva, annulla });
            Load += (s, e) =>
            {
                scarica.BindCommand(() => ViewModel.LeggiDialetto(), ViewModel);
                salva.BindCommand(() => ViewModel.Salva(), ViewModel);
                annulla.BindCommand(() => ViewModel.Annulla(), ViewModel);
            };
        }

        public MappaturaDatiViewModel ViewModel { get; set; }

        [Browsable(false)] public GridControl GridControl { get { return _gridControl; } }
        [Browsable(false)] public BindingSource BindingSourceHubMappaturaIva { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceCodiciIva { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceDCodiceIva { get; } = new BindingSource();
    }
}
