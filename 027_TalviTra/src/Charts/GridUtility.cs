/*
 * Rebuilds a DevExpress grid into a fixed three-column layout over a given source: an argument
 * column at position 0, then two currency columns. Each public overload pair runs the same
 * sequence. It suspends the grid, unbinds the source and applies SetGridOptions, then clears and
 * recreates the columns. It closes the view update that SetGridOptions opened, rebinds the source
 * and resumes the grid. The sales variants bind "Fatturato Netto Iva" and "Fatturato Lordo Iva";
 * the orders variant binds "Totale da evadere" and "Totale evaso".
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TalviTra.Charts {

    internal static class GridUtility {

        /// <summary>
        /// Reuses argumentMember as the caption, so passing "Categoria fiscale" gives a first
        /// column both bound to and headed "Categoria fiscale".
        /// </summary>
        public static void CreateColumnsSalesOrdersByArticle(GridControl grid,SourceContainer source,string argumentMember) {
            GridUtility.CreateColumnsSalesOrdersByArticle(grid, source, argumentMember, argumentMember);

        }

        public static void CreateColumnsSalesOrdersByArticle(GridControl grid,SourceContainer source,
                                                 string argumentMember, string argumentCaption) {
            // The grid BeginUpdate is matched by the grid EndUpdate at the end. The source is set
            // to null so the old one stays detached while the columns are replaced; it is bound
            // again only once the new columns exist.
            grid.BeginUpdate();
            grid.DataSource = null;
            // SetGridOptions also opens a BeginUpdate on the main view, and that is the update
            // closed by the view's EndUpdate after AddRange. Moving this call would leave the two
            // view update calls unbalanced. It also turns AutoPopulateColumns off, so only the
            // columns built here appear.
            SetGridOptions(grid);
            ((GridView)grid.MainView).Columns.Clear();
            // The argument column always sits at VisibleIndex 0, and its FieldName has to match a
            // field name in the bound source's data.
            GridColumn categories = new GridColumn();
            categories.Caption = argumentCaption;
            categories.FieldName = argumentMember;
            categories.Visible = true;
            categories.VisibleIndex = 0;


            // Numeric display with format "c" shows the value as currency, using the current
            // culture's symbol and decimal digits.
            GridColumn ordineNetto = new GridColumn();
            ordineNetto.Caption = "Fatturato netto Iva";
            ordineNetto.FieldName = "Fatturato Netto Iva";
            ordineNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineNetto.DisplayFormat.FormatString = "c";
            ordineNetto.Visible = true;
            ordineNetto.VisibleIndex = 1;

            GridColumn ordineLordo = new GridColumn();
            ordineLordo.Caption = "Fatturato lordo Iva";
            ordineLordo.FieldName = "Fatturato Lordo Iva";
            ordineLordo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineLordo.DisplayFormat.FormatString = "c";
            ordineLordo.Visible = true;
            ordineLordo.VisibleIndex = 2;

            ((GridView)grid.MainView).Columns.AddRange(new GridColumn[] { categories, ordineNetto, ordineLordo });
            ((GridView)grid.MainView).EndUpdate();
            // Rebinding comes after the view's EndUpdate, so the source meets the finished column
            // set.
            grid.DataSource = source;
            grid.EndUpdate();
        }



        /// <summary>
        /// Builds the same three columns and field names as CreateColumnsSalesOrdersByArticle,
        /// again using argumentMember as its own caption.
        /// </summary>
        public static void CreateColumnsSalesOrders(GridControl grid,SourceContainer source,string argumentMember) {
            CreateColumnsSalesOrders(grid, source, argumentMember, argumentMember);
        }


        public static void CreateColumnsSalesOrders(GridControl grid,SourceContainer source,
                                                 string argumentMember,string argumentCaption) {
            grid.BeginUpdate();
            grid.DataSource = null;
            SetGridOptions(grid);
            ((GridView)grid.MainView).Columns.Clear();
            GridColumn categories = new GridColumn();
            categories.Caption = argumentCaption;
            categories.FieldName = argumentMember;
            categories.Visible = true;
            categories.VisibleIndex = 0;


            GridColumn ordineNetto = new GridColumn();
            ordineNetto.Caption = "Fatturato netto Iva";
            ordineNetto.FieldName = "Fatturato Netto Iva";
            ordineNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineNetto.DisplayFormat.FormatString = "c";
            ordineNetto.Visible = true;
            ordineNetto.VisibleIndex = 1;

            GridColumn ordineLordo = new GridColumn();
            ordineLordo.Caption = "Fatturato lordo Iva";
            ordineLordo.FieldName = "Fatturato Lordo Iva";
            ordineLordo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineLordo.DisplayFormat.FormatString = "c";
            ordineLordo.Visible = true;
            ordineLordo.VisibleIndex = 2;

            ((GridView)grid.MainView).Columns.AddRange(new GridColumn[] { categories, ordineNetto, ordineLordo });
            ((GridView)grid.MainView).EndUpdate();
            grid.DataSource = source;
            grid.EndUpdate();
        }



        /// <summary>
        /// Both UI builders in this namespace call this, with "Categoria fiscale" or "Categoria
        /// merceologica" as the argument member.
        /// </summary>
        public static void CreateColumnsOrdersByArticle(GridControl grid,SourceContainer source,string argumentMember) {
            CreateColumnsOrdersByArticle(grid, source, argumentMember, argumentMember);
        }

        public static void CreateColumnsOrdersByArticle(GridControl grid,SourceContainer source,
                                                 string argumentMember,string argumentCaption) {
            grid.BeginUpdate();
            grid.DataSource = null;
            SetGridOptions(grid);
            ((GridView)grid.MainView).Columns.Clear();
            GridColumn categories = new GridColumn();
            categories.Caption = argumentCaption;
            categories.FieldName = argumentMember;
            categories.Visible = true;
            categories.VisibleIndex = 0;


            // "Totale da evadere" and "Totale evaso" are the same value field names that the
            // result options pass to ChartUtility.CrateSeries, so grid and chart read the same
            // fields.
            GridColumn ordineDaEvadere = new GridColumn();
            ordineDaEvadere.Caption = "Ordinato da evadere";
            ordineDaEvadere.FieldName = "Totale da evadere";
            ordineDaEvadere.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineDaEvadere.DisplayFormat.FormatString = "c";
            ordineDaEvadere.Visible = true;
            ordineDaEvadere.VisibleIndex = 1;

            GridColumn ordineEvaso = new GridColumn();
            ordineEvaso.Caption = "Ordinato evaso";
            ordineEvaso.FieldName = "Totale evaso";
            ordineEvaso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ordineEvaso.DisplayFormat.FormatString = "c";
            ordineEvaso.Visible = true;
            ordineEvaso.VisibleIndex = 2;

            ((GridView)grid.MainView).Columns.AddRange(new GridColumn[] { categories, ordineDaEvadere, ordineEvaso });
            ((GridView)grid.MainView).EndUpdate();
            grid.DataSource = source;
            grid.EndUpdate();
        }

        /// <summary>
        /// grid.MainView must be a GridView, because every line casts it. This makes the view
        /// read-only and locks its layout, with no group panel, auto-filter row or menus and no
        /// moving, filtering or grouping. The view BeginUpdate here is left open; each caller
        /// closes it after adding its columns.
        /// </summary>
        static void SetGridOptions(GridControl grid)
        {
            ((GridView)grid.MainView).BeginUpdate();
            ((GridView)grid.MainView).OptionsBehavior.AutoPopulateColumns = false;
            ((GridView)grid.MainView).OptionsBehavior.Editable = false;
            ((GridView)grid.MainView).OptionsView.ShowDetailButtons = false;
            ((GridView)grid.MainView).OptionsView.ShowGroupPanel = false;
            ((GridView)grid.MainView).OptionsView.ShowAutoFilterRow = false;
            ((GridView)grid.MainView).OptionsMenu.EnableColumnMenu = false;
            ((GridView)grid.MainView).OptionsMenu.EnableFooterMenu = false;
            ((GridView)grid.MainView).OptionsMenu.EnableGroupPanelMenu = false;
            ((GridView)grid.MainView).OptionsCustomization.AllowColumnMoving = false;
            ((GridView)grid.MainView).OptionsCustomization.AllowFilter = false;
            ((GridView)grid.MainView).OptionsCustomization.AllowGroup = false;
        }
    }
}
