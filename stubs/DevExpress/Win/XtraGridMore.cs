// Altre parti della griglia di DevExpress.XtraGrid: i riepiloghi di colonna, le modalità del filtro
// e i metodi della vista che passano dalla riga della sorgente alla riga mostrata.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>Riepilogo nel piede di una colonna: conservato.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : this(summaryType, fieldName, displayFormat) { Tag = tag; }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date, DateAlt, Excel }

    public partial class OptionsColumnFilter
    {
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    public partial class GridColumn
    {
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        /// <summary>La sorgente dati della griglia della vista.</summary>
        public object DataSource => GridControl?.DataSource;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsBehavior
    {
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }

    public partial class GridView
    {
        public string GroupPanelText { get; set; }
        /// <summary>La finestra di scelta delle colonne: non c'è.</summary>
        public Form CustomizationForm => null;

        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;

        public void BeginSort() { }
        public void EndSort() { RefreshData(); }

        /// <summary>La DataRow della riga (se la sorgente è una tabella).</summary>
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        /// <summary>La riga mostrata dell'elemento di indice dato nella sorgente.</summary>
        public int GetRowHandle(int listSourceRowIndex) =>
            _lista != null && listSourceRowIndex >= 0 && listSourceRowIndex < _lista.Count ? _righe.IndexOf(_lista[listSourceRowIndex]) : -1;

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetRowCellValue(GetRowHandle(listSourceRowIndex), column);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        /// <summary>La riga mostrata in quella posizione, per le viste a righe; null per le altre.</summary>
        public object GetRow(int rowHandle) => (this as DevExpress.XtraGrid.Views.Grid.GridView)?.GetRow(rowHandle);
    }
}
