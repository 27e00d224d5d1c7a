using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using MelnoRa.ViewModel;
using SeltaRen.View;

namespace MelnoRa.View
{
    /// <summary>
    /// Cronologia delle attività non legate a un documento: griglia in sola lettura legata, tramite
    /// una BindingSource, alla lista del view model.
    /// </summary>
    public class CronologiaGlobaleView : BaseView
    {
        private readonly GridControl _gridControl;

        public CronologiaGlobaleView()
        {
            _gridControl = CreaGrigliaCronologia(this);
        }

        [Browsable(false)]
        public GridControl Grid
        {
            get { return _gridControl; }
        }

        public CronologiaGlobaleViewModel ViewModel { get; set; }

        /// <summary>
        /// Griglia comune alle due cronologie: tipo, data, titolo e dettaglio, dalla più recente.
        /// </summary>
        internal static GridControl CreaGrigliaCronologia(Control owner)
        {
            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "TipoHistory", Caption = "Tipo", Width = 60, Visible = true },
                new GridColumn { FieldName = "DataCreazione", Caption = "Data", Width = 120, Visible = true, SortOrder = ColumnSortOrder.Descending },
                new GridColumn { FieldName = "Titolo", Caption = "Titolo", Width = 160, Visible = true },
                new GridColumn { FieldName = "Dettaglio", Caption = "Dettaglio", Width = 600, Visible = true }
            });
            view.Columns[1].DisplayFormat.FormatType = FormatType.DateTime;
            view.Columns[1].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

            var grid = new GridControl { Dock = DockStyle.Fill, DataSource = new BindingSource { DataSource = typeof(AttivitaPianificataHistory) }, MainView = view };
            owner.Controls.Add(grid);
            return grid;
        }
    }
}
