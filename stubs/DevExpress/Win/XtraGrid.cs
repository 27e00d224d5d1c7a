// Sostituisce la griglia di DevExpress.XtraGrid con un DataGridView WinForms in modalità virtuale:
// GridControl mostra le righe della sua DataSource (lista, BindingSource, DataTable, IListSource)
// con le colonne visibili del GridView (o, se non ne ha, con una colonna per proprietà), in ordine di
// VisibleIndex, col formato e l'allineamento delle colonne; la vista dà la riga con il fuoco, le righe
// selezionate e i valori delle celle, lancia FocusedRowChanged, ordina cliccando le intestazioni o da
// SortInfo, si aggiorna quando la lista notifica modifiche, scrive nella sorgente i valori modificati
// se la vista è modificabile, e prima di mostrare il menu contestuale lancia PopupMenuShowing.
// Applica i filtri delle colonne e ActiveFilterCriteria; una griglia con DataMember mostra la lista
// della riga corrente della sua sorgente e la segue; le righe master aperte mostrano sotto di sé la
// vista di dettaglio. Raggruppamenti e riepiloghi sono solo conservati.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class GridLevelTree : GridLevelNode { }

    public class ControlNavigator
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Griglia: un DataGridView riempito e gestito dalla vista principale.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object _dataSource;
        private string _dataMember = "";
        private BaseView _mainView;

        public GridControl()
        {
            Griglia = new DoppioBufferDataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None, RowHeadersWidth = 22, AutoGenerateColumns = false };
            Griglia.Click += (s, e) => OnClick(e);
            Griglia.DoubleClick += (s, e) => OnDoubleClick(e);
            Griglia.MouseDown += (s, e) => OnMouseDown(Converti(e));
            Griglia.MouseUp += (s, e) => OnMouseUp(Converti(e));
            Griglia.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); };
            Controls.Add(Griglia);
            MainView = new GridView();
        }

        private sealed class DoppioBufferDataGridView : DataGridView
        {
            public DoppioBufferDataGridView() { DoubleBuffered = true; }
        }

        private MouseEventArgs Converti(MouseEventArgs e)
        {
            var p = PointToClient(Griglia.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>Il DataGridView che mostra le righe.</summary>
        internal DataGridView Griglia { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; _mainView?.RefreshData(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? ""; _mainView?.RefreshData(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView != null && _mainView != value) _mainView.Scollega();
                _mainView = value;
                if (value != null) { value.GridControl = this; value.RefreshData(); }
            }
        }

        public BaseView DefaultView => _mainView;
        public BaseView FocusedView => _mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>Il gestore dei menu (un ribbon o un BarManager), conservato.</summary>
        public object MenuManager { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        public event EventHandler DataSourceChanged;

        public event KeyEventHandler ProcessGridKey;

        public void RefreshDataSource() { _mainView?.RefreshData(); }

        public void ForceInitialize() { _mainView?.RefreshData(); }

        public void BeginUpdate() { }

        public void EndUpdate() { _mainView?.RefreshData(); }

        public void BeginInit() { }

        public void EndInit() { _mainView?.RefreshData(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _mainView?.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnColumnCustomization,
        MenuColumnGroup, MenuColumnUnGroup, MenuColumnBestFit, MenuColumnFilterEditor, MenuColumnRemoveColumn, MenuColumnShowColumn,
        CardViewNewCard, CardViewQuickCustomizationButton, CardViewQuickCustomizationButtonFilter,
        CardViewQuickCustomizationButtonSort, ColumnViewExceptionMessage, CustomFilterDialog2FieldCheck,
        CustomFilterDialogCancelButton, CustomFilterDialogCaption, CustomFilterDialogClearFilter, CustomFilterDialogEmptyOperator,
        CustomFilterDialogEmptyValue, CustomFilterDialogFormCaption, CustomFilterDialogHint, CustomFilterDialogOkButton,
        CustomFilterDialogRadioAnd, CustomFilterDialogRadioOr, CustomizationBands, CustomizationCaption, CustomizationColumns,
        CustomizationFormBandHint, CustomizationFormColumnHint, FileIsNotFoundError, FilterBuilderApplyButton,
        FilterBuilderCancelButton, FilterBuilderCaption, FilterPanelCustomizeButton, FindControlClearButton,
        FindControlFindButton, GridGroupPanelText, GridNewRowText, GridOutlookIntervals, GroupSummaryEditorFormCancelButton,
        GroupSummaryEditorFormCaption, GroupSummaryEditorFormItemsTabCaption, GroupSummaryEditorFormOrderTabCaption,
        GroupSummaryEditorSummaryAverage, GroupSummaryEditorSummaryCount, GroupSummaryEditorSummarySum,
        MenuColumnAutoFilterRowHide, MenuColumnAutoFilterRowShow, MenuColumnAverageSummaryTypeDescription,
        MenuColumnBandCustomization, MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearGroupSummarySorting,
        MenuColumnCountSummaryTypeDescription, MenuColumnCustomSummaryTypeDescription, MenuColumnExpressionEditor,
        MenuColumnFilter, MenuColumnFilterMode, MenuColumnFilterModeDisplayText, MenuColumnFilterModeValue,
        MenuColumnFindFilterHide, MenuColumnFindFilterShow, MenuColumnGroupBox, MenuColumnGroupInterval,
        MenuColumnGroupIntervalDay, MenuColumnGroupIntervalMonth, MenuColumnGroupIntervalNone, MenuColumnGroupIntervalSmart,
        MenuColumnGroupIntervalYear, MenuColumnGroupSummaryEditor, MenuColumnGroupSummarySortFormat,
        MenuColumnSortGroupBySummaryMenu, MenuColumnSumSummaryTypeDescription, MenuFooterAddSummaryItem, MenuFooterAverage,
        MenuFooterAverageFormat, MenuFooterClearSummaryItems, MenuFooterCount, MenuFooterCountFormat, MenuFooterCountGroupFormat,
        MenuFooterCustomFormat, MenuFooterMax, MenuFooterMaxFormat, MenuFooterMin, MenuFooterMinFormat, MenuFooterNone,
        MenuFooterSum, MenuFooterSumFormat, MenuGroupPanelClearGrouping, MenuGroupPanelFullCollapse, MenuGroupPanelFullExpand,
        MenuGroupPanelHide, MenuGroupPanelShow, PopupFilterAll, PopupFilterBlanks, PopupFilterCustom, PopupFilterNonBlanks,
        PrintDesignerBandHeader, PrintDesignerBandedView, PrintDesignerCardView, PrintDesignerDescription, PrintDesignerGridView,
        PrintDesignerLayoutView, SearchLookUpAddNewButton, WindowErrorCaption
    }

    /// <summary>Testi della griglia.</summary>
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.MenuColumnSortAscending: return "Ordinamento crescente";
                case GridStringId.MenuColumnSortDescending: return "Ordinamento decrescente";
                case GridStringId.MenuColumnClearSorting: return "Rimuovi ordinamento";
                case GridStringId.MenuColumnColumnCustomization: return "Scelta colonne";
                case GridStringId.MenuColumnBestFit: return "Adatta larghezza";
                default: return id.ToString();
            }
        }

        public virtual string Language { get { return "English"; } }
    }
}

namespace DevExpress.XtraGrid.EditForm
{
    public enum EditFormColumnCaptionLocation { Default, Near, Top }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Come la colonna compare nel modulo di modifica della riga (qui conservato).</summary>
    public class OptionsColumnEditForm
    {
        public string Caption { get; set; }
        public EditForm.EditFormColumnCaptionLocation CaptionLocation { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>Colonna della griglia: il campo che mostra, la didascalia, la posizione, il formato.</summary>
    public partial class GridColumn : Component
    {
        private string _fieldName = "", _caption;
        private bool _visible;
        private int _visibleIndex = -1, _width = 75;
        private ColumnSortOrder _sortOrder;

        internal Action Changed;

        public string Name { get; set; }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed?.Invoke(); } }
        public string Caption { get { return _caption ?? Regex.Replace(FieldName, "(?<=[a-z])(?=[A-Z])", " "); } set { _caption = value; Changed?.Invoke(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public int Width { get { return _width; } set { _width = value; Changed?.Invoke(); } }
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>Espressione della colonna non associata: qui vale solo una costante di testo ('...').</summary>
        public string UnboundExpression { get; set; }
        public Type ColumnType { get; internal set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        private ColumnFilterInfo _filterInfo = new ColumnFilterInfo();
        public ColumnFilterInfo FilterInfo { get { return _filterInfo; } set { _filterInfo = value; Changed?.Invoke(); } }
        public BaseView View { get; internal set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; if (!value) _visibleIndex = -1; Changed?.Invoke(); }
        }

        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set { _visibleIndex = value; _visible = value >= 0; Changed?.Invoke(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; Changed?.Invoke(); }
        }

        /// <summary>Posizione tra le colonne visibili (quelle senza indice vanno in fondo).</summary>
        internal int Ordine => _visibleIndex >= 0 ? _visibleIndex : int.MaxValue;

        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal Action<GridColumn> Added;
        internal Action Changed;

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }

        public GridColumn AddVisible(string fieldName, string caption = null) { var c = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true }; Add(c); return c; }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal Action Changed;

        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }

        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Items.Clear(); AddRange(infos); }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = item.SortOrder;
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            foreach (var i in this) i.Column.SortOrder = ColumnSortOrder.None;
            base.ClearItems();
            Changed?.Invoke();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ScrollVisibility { Never, Always, Auto }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Richiesta (IsGetData) del valore di una colonna non associata per una riga.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>Vista di una griglia.</summary>
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }
        public string LevelName { get; set; }
        public string ViewCaption { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { _gridControl = value; }
        }

        public virtual void RefreshData() { }

        /// <summary>
        /// Salva nella chiave di registro (percorso completo, con l'hive) posizione, larghezza e
        /// ordinamento di ogni colonna, un valore per colonna; la posizione è quella mostrata
        /// (anche per le colonne rese visibili senza indice).
        /// </summary>
        public void SaveLayoutToRegistry(string path)
        {
            if (this is ColumnView v)
                foreach (var c in v.Columns)
                    Microsoft.Win32.Registry.SetValue(path, c.Name ?? c.FieldName, string.Join(";", c.Visible && this is GridView g ? g.VisibleColumns.IndexOf(c) : c.VisibleIndex, c.Width, (int)c.SortOrder));
        }

        /// <summary>Riprende le colonne salvate da <see cref="SaveLayoutToRegistry"/>; le altre restano come sono.</summary>
        public void RestoreLayoutFromRegistry(string path)
        {
            if (!(this is ColumnView v)) return;
            foreach (var c in v.Columns)
            {
                var p = (Microsoft.Win32.Registry.GetValue(path, c.Name ?? c.FieldName, null) as string)?.Split(';');
                if (p == null || p.Length != 3) continue;
                c.Width = int.Parse(p[1]);
                c.SortOrder = (ColumnSortOrder)int.Parse(p[2]);
                c.VisibleIndex = int.Parse(p[0]);
            }
        }

        /// <summary>La disposizione delle colonne si legge dal designer: qui non si salva né si ripristina.</summary>
        public virtual void SaveLayoutToStream(System.IO.Stream stream) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream) { }

        internal virtual void Scollega() { }

        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
    }

    /// <summary>Vista a colonne: righe della sorgente dati e colonne che ne mostrano i campi.</summary>
    public abstract class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; }

        /// <summary>La disposizione delle colonne (visibilità, posizione, larghezza, ordinamento) in XML.</summary>
        public override void SaveLayoutToStream(System.IO.Stream stream)
        {
            new System.Xml.Linq.XElement("View", Columns.Select(c => new System.Xml.Linq.XElement("Column",
                new System.Xml.Linq.XAttribute("Name", string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name), new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex),
                new System.Xml.Linq.XAttribute("Width", c.Width), new System.Xml.Linq.XAttribute("SortOrder", c.SortOrder)))).Save(stream);
        }

        /// <summary>Riapplica alle colonne con lo stesso nome la disposizione salvata.</summary>
        public override void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            foreach (var e in System.Xml.Linq.XElement.Load(stream).Elements("Column"))
                foreach (var c in Columns.Where(c => (string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name) == (string)e.Attribute("Name")))
                {
                    c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                    c.Width = (int)e.Attribute("Width");
                    c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder"));
                }
        }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridColumn FocusedColumn { get; set; }
        public string ActiveFilterString { get; set; }
        private object _activeFilterCriteria;
        /// <summary>Il criterio del filtro (un CriteriaOperator): con quelli delle colonne sceglie le righe mostrate.</summary>
        public object ActiveFilterCriteria { get { return _activeFilterCriteria; } set { _activeFilterCriteria = value; ColonneCambiate(); } }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; internal set; }

        public void ClearColumnsFilter() { foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo(); ActiveFilterCriteria = null; }
        public bool ActiveFilterEnabled { get; set; } = true;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        protected ColumnView()
        {
            Columns = new GridColumnCollection();
            Columns.Added = c => { c.View = this; c.Changed = ColonneCambiate; };
            Columns.Changed = ColonneCambiate;
            SortInfo.Changed = ColonneCambiate;
        }

        protected abstract void ColonneCambiate();

        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;

        protected virtual void OnFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged?.Invoke(this, e);
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(e.FocusedRowHandle, (this as Grid.GridView)?.GetRow(e.FocusedRowHandle)));
        }
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e) { CellValueChanged?.Invoke(this, e); }

        internal string TestoDaMostrare(GridColumn col, object valore, int riga)
        {
            var testo = col.ColumnEdit is RepositoryItemImageComboBox ic ? ic.Items.GetItem(valore)?.Description ?? Convert.ToString(valore)
                : col.ColumnEdit is RepositoryItemLookUpEdit lu ? TestoDellaRicerca(lu, valore)
                : !string.IsNullOrEmpty(col.DisplayFormat.FormatString) ? col.DisplayFormat.GetDisplayText(valore)
                : col.ColumnEdit != null ? col.ColumnEdit.DisplayFormat.GetDisplayText(valore)
                : valore == null || valore == DBNull.Value ? "" : Convert.ToString(valore);
            if (CustomColumnDisplayText == null) return testo;
            var e = new CustomColumnDisplayTextEventArgs { Column = col, Value = valore, ListSourceRowIndex = riga, DisplayText = testo };
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>Per una colonna a ricerca il DisplayMember della riga della sua sorgente che ha il valore (vuoto se non c'è).</summary>
        private static string TestoDellaRicerca(RepositoryItemLookUpEdit lu, object valore)
        {
            if (valore == null || valore == DBNull.Value) return lu.NullText;
            var riga = DevExpress.XtraEditors.SorgenteDati.Righe(lu.DataSource).Cast<object>().FirstOrDefault(r => DevExpress.XtraEditors.SorgenteDati.Uguali(DevExpress.XtraEditors.SorgenteDati.Valore(r, lu.ValueMember), valore));
            return riga == null ? "" : Convert.ToString(DevExpress.XtraEditors.SorgenteDati.Valore(riga, lu.DisplayMember));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public enum GridMenuType { Column, Group, Summary, Row, User, AutoFilter }

    public enum NewItemRowPosition { None, Top, Bottom }

    public partial class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>Come si selezionano più righe (con MultiSelect): qui sempre per riga.</summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        /// <summary>Larghezza della colonna delle caselle di selezione: qui solo conservata.</summary>
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DXPopupMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; private set; }
        public DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point => HitInfo?.HitPoint ?? Point.Empty;
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text;
    }

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column, RepositoryItemComboBox comboBox) { Column = column; ComboBox = comboBox; }
        public GridColumn Column { get; private set; }
        public RepositoryItemComboBox ComboBox { get; private set; }
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Vista a tabella della griglia.</summary>
    public partial class GridView : ColumnView
    {
        private IList _lista;
        private PropertyDescriptorCollection _proprieta;
        private IBindingList _notifiche;
        private CurrencyManager _corrente;
        private readonly Dictionary<object, GridControl> _dettagli = new Dictionary<object, GridControl>();
        private List<object> _righe = new List<object>();
        private int _rigaConFuoco = GridControl.InvalidRowHandle;
        private object _oggettoConFuoco;
        private bool _colonneDaRifare = true, _aggiornando, _inAttesa, _daRifare;
        private DataGridView _griglia;

        public GridView() { }

        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public GridColumn GroupFormatColumn { get; set; }
        public string GroupFormat { get; set; }
        public int GroupCount { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }

        /// <summary>
        /// Apre (o chiude) la riga master sul livello di dettaglio dato: sotto la riga una griglia con le colonne
        /// della vista modello del livello mostra le righe della relazione (la proprietà RelationName della riga).
        /// </summary>
        public void SetMasterRowExpandedEx(int rowHandle, int relationIndex, bool expand)
        {
            var riga = GetRow(rowHandle);
            var nodi = GridControl?.LevelTree.Nodes;
            if (riga == null || _griglia == null || nodi == null || relationIndex < 0 || relationIndex >= nodi.Count) return;
            GridControl dettaglio;
            if (_dettagli.TryGetValue(riga, out dettaglio)) { _dettagli.Remove(riga); dettaglio.Dispose(); }
            var modello = nodi[relationIndex].LevelTemplate as GridView;
            if (expand && modello != null)
            {
                var vista = new GridView();
                vista.OptionsBehavior.Editable = modello.OptionsBehavior.Editable;
                vista.OptionsBehavior.ReadOnly = modello.OptionsBehavior.ReadOnly;
                vista.OptionsView.ShowIndicator = modello.OptionsView.ShowIndicator;
                vista.OptionsView.ShowColumnHeaders = modello.OptionsView.ShowColumnHeaders;
                foreach (var c in modello.Columns)
                {
                    var copia = new GridColumn { Name = c.Name, FieldName = c.FieldName, Caption = c.Caption, Width = c.Width, ColumnEdit = c.ColumnEdit, VisibleIndex = c.VisibleIndex };
                    copia.OptionsColumn.FixedWidth = c.OptionsColumn.FixedWidth;
                    copia.DisplayFormat.FormatType = c.DisplayFormat.FormatType;
                    copia.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    vista.Columns.Add(copia);
                }
                dettaglio = new GridControl { MainView = vista, DataSource = Proprieta(nodi[relationIndex].RelationName)?.GetValue(riga) };
                _dettagli[riga] = dettaglio;
                _griglia.Controls.Add(dettaglio);
            }
            PosizionaDettagli(true);
        }

        /// <summary>
        /// Pone ogni griglia di dettaglio sotto la sua riga master, che si allunga per farle posto
        /// (<paramref name="altezze"/>: rifà le altezze delle righe).
        /// </summary>
        private void PosizionaDettagli(bool altezze)
        {
            if (_griglia == null) return;
            var riga = _griglia.RowTemplate.Height;
            // Prima tutte le altezze, poi i posti: una riga allungata dopo aver posto il dettaglio di una riga più in basso lo lascerebbe sopra di sé.
            for (var passo = altezze ? 0 : 1; passo < 2; passo++)
                foreach (var d in _dettagli)
                {
                    var r = _righe.IndexOf(d.Key);
                    if (r < 0 || r >= _griglia.RowCount) continue;
                    var vista = (GridView)d.Value.MainView;
                    if (passo == 0) { _griglia.Rows[r].Height = riga + Math.Min(240, (vista.RowCount + 1) * riga + 6); continue; }
                    var area = _griglia.GetRowDisplayRectangle(r, false);
                    var x = _griglia.RowHeadersVisible ? _griglia.RowHeadersWidth : 0;
                    // La riga di Mono passa sotto la barra verticale: il dettaglio si ferma prima, o la coprirebbe.
                    var barra = _griglia.Controls.OfType<VScrollBar>().FirstOrDefault(b => b.Visible);
                    d.Value.Bounds = new Rectangle(x + 12, area.Y + riga, Math.Max(0, (barra?.Left ?? area.Width) - x - 14), Math.Max(0, area.Height - riga - 2));
                    d.Value.Visible = area.Height > riga;
                }
        }
        public string NewItemRowText { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event RowClickEventHandler RowClick;
        public event KeyEventHandler KeyDown;

        // ---- Righe e valori ----

        public int RowCount => _righe.Count;

        public int DataRowCount => _righe.Count;

        /// <summary>La sorgente dati della griglia.</summary>
        public object DataSource => GridControl?.DataSource;

        public ReadOnlyCollection<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.Ordine).ThenBy(x => x.i).Select(x => x.c).ToList().AsReadOnly();

        public bool IsFirstRow => FocusedRowHandle == 0;

        public bool IsLastRow => FocusedRowHandle == RowCount - 1;

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _righe.Count;

        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);

        public bool IsGroupRow(int rowHandle) => false;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? _righe[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) && _lista != null ? _lista.IndexOf(_righe[rowHandle]) : -1;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null
            : column.UnboundType != UnboundColumnType.Bound ? ValoreNonAssociato(rowHandle, column) : GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>Le colonne non associate (UnboundType) chiedono il valore a CustomUnboundColumnData.</summary>
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        private object ValoreNonAssociato(int rowHandle, GridColumn column)
        {
            var riga = GetRow(rowHandle);
            var espressione = column.UnboundExpression;
            if (riga != null && espressione != null && espressione.Length > 1 && espressione[0] == '\'' && espressione[espressione.Length - 1] == '\'')
                return espressione.Substring(1, espressione.Length - 2);
            if (riga == null || CustomUnboundColumnData == null) return null;
            var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), riga, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var p = Proprieta(fieldName);
            var riga = GetRow(rowHandle);
            return p == null || riga == null ? null : p.GetValue(riga);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => TestoDaMostrare(column, GetRowCellValue(rowHandle, column), rowHandle);

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>Il valore della cella con il fuoco.</summary>
        public object GetFocusedValue() => GetFocusedRowCellValue(FocusedColumn);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public string GetFocusedDisplayText() => FocusedColumn == null ? "" : GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column?.FieldName, value);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var p = Proprieta(fieldName);
            var riga = GetRow(rowHandle);
            if (p == null || riga == null || p.IsReadOnly) return;
            p.SetValue(riga, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            _griglia?.InvalidateRow(rowHandle);
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        public void DeleteRow(int rowHandle)
        {
            var riga = GetRow(rowHandle);
            if (riga == null || _lista == null || _lista.IsReadOnly || _lista.IsFixedSize) return;
            _lista.Remove(riga);
            if (_notifiche == null) RefreshData();
        }

        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Select(GetRow).ToList()) DeleteRow(_righe.IndexOf(r)); }

        // ---- Fuoco e selezione ----

        public int FocusedRowHandle
        {
            get { return _rigaConFuoco; }
            set
            {
                if (!IsValidRowHandle(value)) return;
                if (_griglia != null && _griglia.ColumnCount > 0)
                {
                    var col = _griglia.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                    if (col != null) { _griglia.CurrentCell = _griglia[col.Index, value]; return; }
                }
                CambiaFuoco(value);
            }
        }

        public int[] GetSelectedRows()
        {
            if (_griglia == null || _griglia.SelectedRows.Count == 0)
                return IsValidRowHandle(_rigaConFuoco) ? new[] { _rigaConFuoco } : new int[0];
            return _griglia.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public void SelectRow(int rowHandle) { if (_griglia != null && IsValidRowHandle(rowHandle)) _griglia.Rows[rowHandle].Selected = true; }

        public void UnselectRow(int rowHandle) { if (_griglia != null && IsValidRowHandle(rowHandle)) _griglia.Rows[rowHandle].Selected = false; }

        public void ClearSelection() { _griglia?.ClearSelection(); }

        public void SelectAll() { _griglia?.SelectAll(); }

        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public void MoveFirst() { FocusedRowHandle = 0; }

        public void MoveLast() { FocusedRowHandle = _righe.Count - 1; }

        public void MoveNext() { FocusedRowHandle = _rigaConFuoco + 1; }

        public void MovePrev() { FocusedRowHandle = _rigaConFuoco - 1; }

        public int TopRowIndex
        {
            get { return _griglia?.FirstDisplayedScrollingRowIndex ?? 0; }
            set { if (_griglia != null && IsValidRowHandle(value)) _griglia.FirstDisplayedScrollingRowIndex = value; }
        }

        // ---- Modifica ----

        public bool IsEditing => _griglia != null && _griglia.IsCurrentCellInEditMode;

        public void CloseEditor() { _griglia?.EndEdit(); }

        public bool PostEditor() { return _griglia == null || _griglia.EndEdit(); }

        /// <summary>Apre l'editor della cella con il fuoco; per una colonna a combo con immagini è un <see cref="DevExpress.XtraEditors.ImageComboBoxEdit"/>.</summary>
        public void ShowEditor()
        {
            var cella = _griglia?.CurrentCell;
            if (cella != null && cella.OwningColumn.Tag is GridColumn col && col.ColumnEdit is RepositoryItemImageComboBox ic) MostraCombo(cella, col, ic);
            else _griglia?.BeginEdit(true);
        }

        /// <summary>
        /// Combo con immagini sopra la cella: la scelta lancia EditValueChanged delle proprietà della colonna
        /// (mittente l'editor, come l'editor nella cella) e poi va nella riga; lasciata la combo, si chiude.
        /// </summary>
        private void MostraCombo(DataGridViewCell cella, GridColumn col, RepositoryItemImageComboBox ic)
        {
            if (_griglia.ReadOnly || cella.ReadOnly) return;
            (ActiveEditor as DevExpress.XtraEditors.ImageComboBoxEdit)?.Dispose();
            var riga = cella.RowIndex;
            var editor = new DevExpress.XtraEditors.ImageComboBoxEdit { Bounds = _griglia.GetCellDisplayRectangle(cella.ColumnIndex, riga, false) };
            editor.Properties.SmallImages = ic.SmallImages;
            editor.Properties.Items.AddRange(ic.Items);
            editor.EditValue = GetRowCellValue(riga, col);
            editor.EditValueChanged += (s, e) => { ic.OnEditValueChanged(s, e); SetRowCellValue(riga, col, editor.EditValue); };
            editor.Leave += (s, e) => { if (ActiveEditor == editor) ActiveEditor = null; editor.BeginInvoke((Action)editor.Dispose); };
            _griglia.Controls.Add(editor);
            ActiveEditor = editor;
            editor.Focus();
        }

        public void HideEditor() { _griglia?.CancelEdit(); ActiveEditor?.Dispose(); ActiveEditor = null; }

        public bool UpdateCurrentRow() { return PostEditor(); }

        // ---- Aspetto ----

        public void BestFitColumns() { _griglia?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        public void ExpandAllGroups() { }

        public void CollapseAllGroups() { }

        /// <summary>Chiude le righe master aperte.</summary>
        public void CollapseAllDetails()
        {
            foreach (var riga in _dettagli.Keys.ToList()) SetMasterRowExpandedEx(_righe.IndexOf(riga), 0, false);
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            if (_proprieta == null) return;
            var i = 0;
            foreach (PropertyDescriptor p in _proprieta)
                if (p.IsBrowsable) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName == p.Name ? null : p.DisplayName, VisibleIndex = i++ });
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            if (_griglia == null) return info;
            var p = _griglia.PointToClient(GridControl.PointToScreen(pt));
            var hit = _griglia.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = hit.RowIndex;
                info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.RowIndicator;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else info.HitTest = GridHitTest.EmptyRow;
            if (hit.ColumnIndex >= 0) info.Column = _griglia.Columns[hit.ColumnIndex].Tag as GridColumn;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        // ---- Sorgente dati e disegno ----

        protected override void ColonneCambiate()
        {
            _colonneDaRifare = true;
            var grid = GridControl;
            if (_aggiornando || _inAttesa || grid == null || !grid.IsHandleCreated) return;
            _inAttesa = true;
            grid.BeginInvoke((Action)(() => { _inAttesa = false; RefreshData(); }));
        }

        private PropertyDescriptor Proprieta(string nome)
        {
            if (_proprieta == null || string.IsNullOrEmpty(nome)) return null;
            var p = _proprieta.Find(nome, false) ?? _proprieta.Find(nome, true);
            if (p != null || !nome.Contains(".")) return p;
            // Campo di un oggetto collegato ("Oggetto.Numero"): un descrittore per ogni passo.
            var passi = new List<PropertyDescriptor>();
            foreach (var parte in nome.Split('.'))
            {
                var d = passi.Count == 0 ? _proprieta.Find(parte, true) : TypeDescriptor.GetProperties(passi[passi.Count - 1].PropertyType).Find(parte, true);
                if (d == null) return null;
                passi.Add(d);
            }
            return new ProprietaAnnidata(nome, passi);
        }

        /// <summary>Legge (e scrive) il campo in fondo al percorso; un passo null dà null.</summary>
        private sealed class ProprietaAnnidata : PropertyDescriptor
        {
            private readonly List<PropertyDescriptor> _passi;

            public ProprietaAnnidata(string nome, List<PropertyDescriptor> passi) : base(nome, null) { _passi = passi; }

            private object Padre(object riga)
            {
                for (int i = 0; riga != null && i < _passi.Count - 1; i++) riga = _passi[i].GetValue(riga);
                return riga;
            }

            public override object GetValue(object component) { var padre = Padre(component); return padre == null ? null : _passi[_passi.Count - 1].GetValue(padre); }
            public override void SetValue(object component, object value) { var padre = Padre(component); if (padre != null) _passi[_passi.Count - 1].SetValue(padre, value); }
            public override Type ComponentType => _passi[0].ComponentType;
            public override Type PropertyType => _passi[_passi.Count - 1].PropertyType;
            public override bool IsReadOnly => _passi[_passi.Count - 1].IsReadOnly;
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        /// <summary>Rilegge le righe dalla sorgente dati e le mostra.</summary>
        public override void RefreshData()
        {
            var grid = GridControl;
            if (grid == null || grid.MainView != this) return;
            // Da un altro thread (la lista riempita da EF) si aggiorna nel thread della griglia, una volta per le richieste in coda.
            if (grid.InvokeRequired) { if (grid.IsHandleCreated && !_inAttesa) { _inAttesa = true; grid.BeginInvoke((Action)RefreshData); } return; }
            // Chiesto mentre la vista si aggiorna (la lista cambiata da un gestore): le righe lette possono essere vecchie, si rifà alla fine.
            if (_aggiornando) { _daRifare = true; return; }
            _aggiornando = true;
            _daRifare = _inAttesa = false;
            var scelte = GetSelectedRows().Select(GetRow).ToList();
            try
            {
                Collega(grid);
                var ds = grid.DataSource;
                var lista = Lista(ds, grid.DataMember, SeguiCorrente(grid));
                if (!ReferenceEquals(lista, _lista)) _colonneDaRifare = true;
                _lista = lista;
                var proprieta = lista == null ? null : ProprietaElementi(lista);
                if (_notifiche != null) _notifiche.ListChanged -= ListaCambiata;
                _notifiche = lista as IBindingList;
                if (_notifiche != null) _notifiche.ListChanged += ListaCambiata;
                _proprieta = proprieta;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && proprieta != null && proprieta.Count > 0) PopulateColumns();
                var precedente = GetRow(_rigaConFuoco);
                _righe = lista == null ? new List<object>() : Ordina(lista.Cast<object>().Where(Filtra)).ToList();
                ApplicaOpzioni();
                if (_colonneDaRifare) RifaiColonne();
                _griglia.RowCount = 0;
                if (_griglia.ColumnCount > 0) _griglia.RowCount = _righe.Count;
                var nuova = precedente == null ? -1 : _righe.IndexOf(precedente);
                if (nuova < 0 && _righe.Count > 0) nuova = 0;
                _griglia.ClearSelection();
                if (nuova >= 0 && _griglia.ColumnCount > 0 && _griglia.Columns.Cast<DataGridViewColumn>().Any(c => c.Visible))
                {
                    var col = _griglia.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
                    _griglia.CurrentCell = _griglia[col.Index, nuova];
                    _griglia.Rows[nuova].Selected = true;
                }
                CambiaFuoco(nuova >= 0 ? nuova : GridControl.InvalidRowHandle);
                foreach (var chiusa in _dettagli.Keys.Where(r => !_righe.Contains(r)).ToList()) { _dettagli[chiusa].Dispose(); _dettagli.Remove(chiusa); }
                PosizionaDettagli(true);
                _griglia.Invalidate();
            }
            finally { _aggiornando = false; }
            // La griglia ha rifatto la selezione mentre si aggiornava: il programma sa delle righe selezionate cambiate.
            if (!scelte.SequenceEqual(GetSelectedRows().Select(GetRow))) OnSelectionChanged(new SelectionChangedEventArgs());
            if (_daRifare) RefreshData();
        }

        /// <summary>
        /// La lista delle righe: la sorgente stessa, la lista di un IListSource o del suo membro; per una lista
        /// di righe il membro è quello della riga corrente (<paramref name="corrente"/>).
        /// </summary>
        private static IList Lista(object ds, string membro, CurrencyManager corrente)
        {
            if (ds is IListSource ls) ds = ls.GetList();
            if (!string.IsNullOrEmpty(membro) && ds != null)
            {
                var elenco = ds as IList;
                var p = (elenco != null ? ProprietaElementi(elenco) : TypeDescriptor.GetProperties(ds)).Find(membro, true);
                var origine = elenco == null ? ds : corrente != null && corrente.Position >= 0 && corrente.Position < elenco.Count ? elenco[corrente.Position] : null;
                ds = p == null || origine == null ? null : p.GetValue(origine);
                if (ds is IListSource ls2) ds = ls2.GetList();
            }
            return ds as IList ?? (ds is IEnumerable e && !(ds is string) ? e.Cast<object>().ToList() : null);
        }

        /// <summary>Le proprietà degli elementi della lista (dal tipo degli elementi o dal primo elemento).</summary>
        private static PropertyDescriptorCollection ProprietaElementi(IList lista)
        {
            if (lista is ITypedList tl) return tl.GetItemProperties(null);
            var tipo = lista.GetType().GetInterfaces().Concat(new[] { lista.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault()
                ?? lista.GetType().GetProperty("Item", new[] { typeof(int) })?.PropertyType;
            if ((tipo == null || tipo == typeof(object)) && lista.Count > 0) return TypeDescriptor.GetProperties(lista[0]);
            return TypeDescriptor.GetProperties(tipo ?? typeof(object));
        }

        /// <summary>Il gestore della riga corrente della sorgente (per il DataMember, o da spostare col fuoco).</summary>
        private static CurrencyManager Gestore(GridControl grid) =>
            grid.DataSource == null ? null : grid.DataSource is ICurrencyManagerProvider p ? p.CurrencyManager : grid.BindingContext?[grid.DataSource] as CurrencyManager;

        /// <summary>Con un DataMember le righe sono quelle della riga corrente della sorgente: la vista si aggiorna quando cambia.</summary>
        private CurrencyManager SeguiCorrente(GridControl grid)
        {
            var gestore = string.IsNullOrEmpty(grid.DataMember) ? null : Gestore(grid);
            if (gestore == _corrente) return gestore;
            if (_corrente != null) _corrente.CurrentChanged -= CorrenteCambiata;
            _corrente = gestore;
            if (gestore != null) gestore.CurrentChanged += CorrenteCambiata;
            return gestore;
        }

        private void CorrenteCambiata(object sender, EventArgs e)
        {
            var grid = GridControl;
            if (grid != null && grid.IsHandleCreated) grid.BeginInvoke((Action)RefreshData);
        }

        /// <summary>Le righe che soddisfano i filtri delle colonne e ActiveFilterCriteria.</summary>
        private bool Filtra(object riga) =>
            !ActiveFilterEnabled || Columns.Select(c => c.FilterInfo?.FilterCriteria).Concat(new[] { ActiveFilterCriteria }).OfType<DevExpress.Data.Filtering.CriteriaOperator>()
                .All(c => new DevExpress.Data.Filtering.Helpers.ExpressionEvaluator(_proprieta, c).Fit(riga));

        private void ListaCambiata(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { _griglia?.Invalidate(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                _colonneDaRifare = true;
            RefreshData();
        }

        private IEnumerable<object> Ordina(IEnumerable<object> righe)
        {
            var colonne = SortInfo.Select(s => s.Column).Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None))
                .Where(c => c.SortOrder != ColumnSortOrder.None).Distinct().ToList();
            if (colonne.Count == 0) return righe;
            IOrderedEnumerable<object> ordinate = null;
            foreach (var c in colonne)
            {
                var col = c;
                Func<object, object> chiave = r =>
                {
                    var v = Proprieta(col.FieldName)?.GetValue(r);
                    return col.SortMode == ColumnSortMode.DisplayText ? TestoDaMostrare(col, v, -1) : v;
                };
                var comparatore = Comparer<object>.Create(Confronta);
                ordinate = ordinate == null
                    ? (col.SortOrder == ColumnSortOrder.Descending ? righe.OrderByDescending(chiave, comparatore) : righe.OrderBy(chiave, comparatore))
                    : (col.SortOrder == ColumnSortOrder.Descending ? ordinate.ThenByDescending(chiave, comparatore) : ordinate.ThenBy(chiave, comparatore));
            }
            return ordinate;
        }

        private static int Confronta(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture); }
        }

        private void Collega(GridControl grid)
        {
            if (_griglia == grid.Griglia) return;
            _griglia = grid.Griglia;
            _griglia.CellValueNeeded += (s, e) => { if (e.RowIndex < _righe.Count) e.Value = ValoreCella(e.RowIndex, e.ColumnIndex); };
            _griglia.CellValuePushed += (s, e) =>
            {
                // La griglia è anche di una vista sostituita (la vista predefinita): solo la vista principale risponde.
                if (GridControl?.MainView != this || !(_griglia.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                SetRowCellValue(e.RowIndex, c, e.Value);
                (c.ColumnEdit as RepositoryItemCheckEdit)?.OnCheckedChanged(this, EventArgs.Empty);
            };
            _griglia.CellFormatting += FormattaCella;
            _griglia.CellPainting += DisegnaCella;
            _griglia.CurrentCellChanged += (s, e) => { if (!_aggiornando) CambiaFuoco(_griglia.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle); FocusedColumn = _griglia.CurrentCell == null ? null : _griglia.Columns[_griglia.CurrentCell.ColumnIndex].Tag as GridColumn; };
            _griglia.SelectionChanged += (s, e) => { if (!_aggiornando) OnSelectionChanged(new SelectionChangedEventArgs()); };
            _griglia.ColumnHeaderMouseClick += IntestazioneCliccata;
            _griglia.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.Button == MouseButtons.Left) RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
                if (e.Button == MouseButtons.Right) MostraMenu(e);
            };
            _griglia.Click += (s, e) => Click?.Invoke(this, e);
            _griglia.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            _griglia.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            _griglia.DataError += (s, e) => e.ThrowException = false;
            _griglia.Scroll += (s, e) => PosizionaDettagli(false);
            _griglia.SizeChanged += (s, e) => PosizionaDettagli(false);
            // La barra verticale che compare o sparisce (anche all'apertura della scheda) cambia la larghezza dei dettagli.
            foreach (var b in _griglia.Controls.OfType<VScrollBar>()) b.VisibleChanged += (s, e) => PosizionaDettagli(false);
            // La casella cliccata va subito nella riga (la griglia di Mono non segnala la cella modificata).
            _griglia.CellContentClick += (s, e) => { if (_griglia.IsCurrentCellInEditMode && _griglia.CurrentCell is DataGridViewCheckBoxCell) _griglia.EndEdit(); };
            _griglia.CellClick += (s, e) =>
            {
                if (GridControl?.MainView != this || e.RowIndex < 0 || e.ColumnIndex < 0 || !(_griglia.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                if (c.ColumnEdit is RepositoryItemImageComboBox) ShowEditor();
                // La cella a pulsante: il clic è dell'editor della cella (Click) e del suo pulsante (ButtonClick).
                else if (_griglia.Columns[e.ColumnIndex] is DataGridViewButtonColumn && c.ColumnEdit is RepositoryItemButtonEdit b)
                {
                    b.OnClick(GridControl, EventArgs.Empty);
                    var pulsante = b.Buttons.FirstOrDefault(p => p.Visible);
                    if (pulsante != null) b.OnButtonClick(GridControl, new ButtonPressedEventArgs(pulsante));
                }
            };
        }

        internal override void Scollega()
        {
            if (_notifiche != null) _notifiche.ListChanged -= ListaCambiata;
            _notifiche = null;
            if (_corrente != null) _corrente.CurrentChanged -= CorrenteCambiata;
            _corrente = null;
        }

        private object ValoreCella(int riga, int colonna)
        {
            var col = _griglia.Columns[colonna].Tag as GridColumn;
            var v = GetRowCellValue(riga, col);
            return v == DBNull.Value ? null : v;
        }

        private void FormattaCella(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(_griglia.Columns[e.ColumnIndex].Tag is GridColumn col) || _griglia.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || _griglia.Columns[e.ColumnIndex] is DataGridViewImageColumn) return;
            e.Value = TestoDaMostrare(col, GetRowCellValue(e.RowIndex, col), e.RowIndex);
            if (_griglia.Columns[e.ColumnIndex] is DataGridViewButtonColumn && (string)e.Value == "") e.Value = "...";
            e.FormattingApplied = true;
            // Nella riga master aperta il testo sta in alto, sopra il dettaglio.
            if (e.RowIndex < _righe.Count && _dettagli.ContainsKey(_righe[e.RowIndex]) && e.CellStyle.Alignment >= DataGridViewContentAlignment.MiddleLeft)
                e.CellStyle.Alignment = (DataGridViewContentAlignment)((int)e.CellStyle.Alignment >> 4);
        }

        /// <summary>Per le colonne a combo con immagini disegna l'immagine dell'elemento del valore.</summary>
        private void DisegnaCella(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(_griglia.Columns[e.ColumnIndex].Tag is GridColumn col) || !(col.ColumnEdit is RepositoryItemImageComboBox ic)) return;
            var item = ic.Items.GetItem(GetRowCellValue(e.RowIndex, col));
            var immagine = item == null ? null : ImageCollection.GetImage(ic.SmallImages, item.ImageIndex);
            if (immagine == null) return;
            e.PaintBackground(e.CellBounds, true);
            var x = ic.GlyphAlignment == HorzAlignment.Center && string.IsNullOrEmpty(item.Description) ? e.CellBounds.X + (e.CellBounds.Width - immagine.Width) / 2 : e.CellBounds.X + 2;
            e.Graphics.DrawImage(immagine, x, e.CellBounds.Y + (e.CellBounds.Height - immagine.Height) / 2, immagine.Width, immagine.Height);
            if (!string.IsNullOrEmpty(item.Description))
                TextRenderer.DrawText(e.Graphics, item.Description, e.CellStyle.Font, new Rectangle(x + immagine.Width + 3, e.CellBounds.Y, e.CellBounds.Right - x - immagine.Width - 3, e.CellBounds.Height), e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        private void CambiaFuoco(int nuova)
        {
            // Come la griglia legata a una sorgente: la riga con il fuoco (anche filtrata o riordinata) è la riga corrente.
            var gestore = GridControl == null || GridControl.DataMember != "" || _lista == null || !IsValidRowHandle(nuova) ? null : Gestore(GridControl);
            if (gestore != null && gestore.Count == _lista.Count)
            {
                // Mentre la lista si accorcia (e dopo un reset, nel CurrencyManager di Mono) il gestore tiene la posizione di prima,
                // fuori dalla lista: spostarlo da lì chiuderebbe la modifica di una riga che non c'è più, quindi prima va su nessuna riga.
                if (gestore.Position >= gestore.Count) PosizioneGestore.SetValue(gestore, -1);
                gestore.Position = _lista.IndexOf(_righe[nuova]);
            }
            // Il fuoco cambia anche sulla stessa riga quando sotto c'è un altro oggetto (la sorgente riletta).
            if (nuova == _rigaConFuoco && ReferenceEquals(GetRow(nuova), _oggettoConFuoco)) return;
            var precedente = _rigaConFuoco;
            _rigaConFuoco = nuova;
            _oggettoConFuoco = GetRow(nuova);
            OnFocusedRowChanged(new FocusedRowChangedEventArgs(precedente, nuova));
        }

        /// <summary>La posizione del CurrencyManager (il suo campo protetto listposition).</summary>
        private static readonly System.Reflection.FieldInfo PosizioneGestore = typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        private void IntestazioneCliccata(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(_griglia.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            if (e.Button == MouseButtons.Right) { MostraMenu(e); return; }
            if (e.Button != MouseButtons.Left || !PuoOrdinare(col)) return;
            Ordina(col, col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
        }

        private bool PuoOrdinare(GridColumn col) => col.OptionsColumn.AllowSort == DefaultBoolean.True || col.OptionsColumn.AllowSort == DefaultBoolean.Default && OptionsCustomization.AllowSort;

        private void Ordina(GridColumn col, ColumnSortOrder verso)
        {
            _aggiornando = true;
            try
            {
                SortInfo.Clear();
                foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None;
                if (verso != ColumnSortOrder.None) SortInfo.Add(new GridColumnSortInfo(col, verso));
            }
            finally { _aggiornando = false; }
            _colonneDaRifare = true;
            RefreshData();
        }

        private void MostraMenu(DataGridViewCellMouseEventArgs e)
        {
            var punto = GridControl.PointToClient(_griglia.PointToScreen(_griglia.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(e.X, e.Y)));
            var info = CalcHitInfo(punto);
            var menu = new DXPopupMenu();
            var tipo = e.RowIndex < 0 ? GridMenuType.Column : GridMenuType.Row;
            if (tipo == GridMenuType.Column && info.Column != null && OptionsMenu.EnableColumnMenu)
            {
                var col = info.Column;
                var loc = GridLocalizer.Active;
                if (PuoOrdinare(col))
                {
                    menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(GridStringId.MenuColumnSortAscending), (s, a) => Ordina(col, ColumnSortOrder.Ascending)));
                    menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(GridStringId.MenuColumnSortDescending), (s, a) => Ordina(col, ColumnSortOrder.Descending)));
                    menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(GridStringId.MenuColumnClearSorting), (s, a) => Ordina(col, ColumnSortOrder.None)));
                }
                menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(GridStringId.MenuColumnColumnCustomization), (s, a) => MostraSceltaColonne(punto)) { BeginGroup = true });
                menu.Items.Add(new DXMenuItem(loc.GetLocalizedString(GridStringId.MenuColumnBestFit), (s, a) => BestFitColumns()));
            }
            var args = new PopupMenuShowingEventArgs(tipo, menu, info);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Any(i => i.Visible))
                args.Menu.ToContextMenu().Show(GridControl, punto);
        }

        private void MostraSceltaColonne(Point punto)
        {
            var menu = new ContextMenuStrip();
            foreach (var c in Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm))
            {
                var col = c;
                menu.Items.Add(new ToolStripMenuItem(col.Caption, null, (s, a) => { if (col.Visible) col.Visible = false; else col.VisibleIndex = Columns.Count(x => x.Visible); }) { Checked = col.Visible });
            }
            menu.Show(GridControl, punto);
        }

        private void ApplicaOpzioni()
        {
            var modificabile = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            _griglia.ReadOnly = !modificabile;
            _griglia.EditMode = modificabile ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
            _griglia.MultiSelect = OptionsSelection.MultiSelect;
            _griglia.RowHeadersVisible = OptionsView.ShowIndicator;
            _griglia.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            _griglia.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            _griglia.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            _griglia.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            _griglia.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            var oriz = OptionsView.ShowHorizontalLines != DefaultBoolean.False;
            var vert = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            _griglia.CellBorderStyle = oriz && vert ? DataGridViewCellBorderStyle.Single : oriz ? DataGridViewCellBorderStyle.SingleHorizontal : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (RowHeight > 0) _griglia.RowTemplate.Height = RowHeight;
            var focus = Appearance.FocusedRow;
            if (focus.Options.UseBackColor && !focus.BackColor.IsEmpty) _griglia.DefaultCellStyle.SelectionBackColor = focus.BackColor;
            if (focus.Options.UseForeColor && !focus.ForeColor.IsEmpty) _griglia.DefaultCellStyle.SelectionForeColor = focus.ForeColor;
        }

        /// <summary>Ricrea le colonne del DataGridView dalle colonne visibili.</summary>
        private void RifaiColonne()
        {
            _colonneDaRifare = false;
            _griglia.Columns.Clear();
            foreach (var col in VisibleColumns)
            {
                var tipo = Proprieta(col.FieldName)?.PropertyType;
                col.ColumnType = tipo;
                tipo = Nullable.GetUnderlyingType(tipo ?? typeof(object)) ?? tipo;
                DataGridViewColumn dgc = tipo == typeof(bool) || col.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn()
                    : typeof(Image).IsAssignableFrom(tipo) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : col.ColumnEdit?.GetType() == typeof(RepositoryItemButtonEdit) ? new DataGridViewButtonColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dgc.Tag = col;
                dgc.Name = col.Name ?? col.FieldName;
                dgc.HeaderText = col.OptionsColumn.ShowCaption ? col.Caption : "";
                dgc.ReadOnly = col.OptionsColumn.ReadOnly || !col.OptionsColumn.AllowEdit || (Proprieta(col.FieldName)?.IsReadOnly ?? true);
                dgc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dgc.HeaderCell.SortGlyphDirection = col.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : col.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                dgc.Resizable = col.OptionsColumn.AllowSize && !col.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (OptionsView.ColumnAutoWidth && !col.OptionsColumn.FixedWidth) { dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dgc.FillWeight = Math.Max(1, col.Width); }
                dgc.Width = Math.Max(5, col.Width);
                var allineamento = col.AppearanceCell.TextOptions.HAlignment;
                var numerico = tipo != null && (tipo.IsPrimitive && tipo != typeof(bool) && tipo != typeof(char) || tipo == typeof(decimal));
                dgc.DefaultCellStyle.Alignment = allineamento == HorzAlignment.Far || allineamento == HorzAlignment.Default && numerico ? DataGridViewContentAlignment.MiddleRight
                    : allineamento == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                if (col.AppearanceCell.Options.UseBackColor && !col.AppearanceCell.BackColor.IsEmpty) dgc.DefaultCellStyle.BackColor = col.AppearanceCell.BackColor;
                if (col.AppearanceCell.Options.UseForeColor && !col.AppearanceCell.ForeColor.IsEmpty) dgc.DefaultCellStyle.ForeColor = col.AppearanceCell.ForeColor;
                _griglia.Columns.Add(dgc);
            }
        }

        protected internal void RaiseShowFilterPopupListBox(FilterPopupListBoxEventArgs e) { ShowFilterPopupListBox?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnPanel, RowIndicator, RowCell, Row, EmptyRow, GroupPanel, Footer }

    /// <summary>Che cosa si trova in un punto della griglia.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool IsValid => HitTest != GridHitTest.None;
    }
}

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Aspetto delle celle che soddisfano una condizione (qui conservato).</summary>
    public partial class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Columns.GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Filtro di una colonna: il criterio (un CriteriaOperator) come dato.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(object filterCriteria) { FilterCriteria = filterCriteria; }
        public object FilterCriteria { get; private set; }
        public override string ToString() => Convert.ToString(FilterCriteria);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool SearchInPreview { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
}
