using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    /// <summary>
    /// Cronologia delle azioni eseguite non legate a un documento, nella scheda della finestra
    /// principale: una griglia in sola lettura legata, tramite una BindingSource, alla lista del view
    /// model.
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
        /// Griglia comune alle due cronologie: icona del tipo (info, errore, avviso, nell'ordine delle
        /// immagini), data, titolo e dettaglio, dalla più recente.
        /// </summary>
        internal static GridControl CreaGrigliaCronologia(Control owner)
        {
            var immagini = new ImageCollection();
            immagini.AddImage(Properties.Resources.info_16);
            immagini.AddImage(Properties.Resources.error_16);
            immagini.AddImage(Properties.Resources.warning_16);
            var tipo = new RepositoryItemImageComboBox { SmallImages = immagini };
            tipo.Items.AddRange(new[] { new ImageComboBoxItem("", TipoHistory.Info, 0), new ImageComboBoxItem("", TipoHistory.Error, 1), new ImageComboBoxItem("", TipoHistory.Warning, 2) });

            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "TipoHistory", Caption = " ", ColumnEdit = tipo, Width = 26, Visible = true },
                new GridColumn { FieldName = "DataCreazione", Caption = "Data", Width = 120, Visible = true, SortOrder = ColumnSortOrder.Descending },
                new GridColumn { FieldName = "Titolo", Caption = "Titolo", Width = 160, Visible = true },
                new GridColumn { FieldName = "Dettaglio", Caption = "Dettaglio", Width = 600, Visible = true }
            });
            view.Columns[1].DisplayFormat.FormatType = FormatType.DateTime;
            view.Columns[1].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

            var grid = new GridControl { Dock = DockStyle.Fill, DataSource = new BindingSource { DataSource = typeof(AttivitaPianificataHistory) }, MainView = view };
            grid.RepositoryItems.Add(tipo);
            owner.Controls.Add(grid);
            return grid;
        }
    }
}
