/*
 * Shows customer payment instalments in two read-only grids on two tabs: one lists instalments
 * already past due, the other lists those falling due within a chosen window. Each grid is grouped
 * by client and shows per-client sums, and each tab title shows an overall total. OnDoWork runs on
 * the background worker: it builds XPO criteria from the company, the user's permitted branches
 * and date bounds, queries ElencoScadenzeIncassi through its own Session, and wraps each result in
 * InformationAboutExpiry; OnRunWorkerCompleted then binds the results to the grids. Binding raises
 * the DataSourceChanged handlers, which refresh the tab totals and cache the collections in the
 * container's SettingsDashboard, from which the Load handler restores them. The chosen window is
 * saved under the key "DataRangeScadutoCliente"; changing the combo box rewrites that key and
 * calls DoWork again with the previous arguments.
 */
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.UI
{
    public partial class ScadutoClienteDashboardControl : DashboardControl
    {

        #region Constants

        /// <summary>
        /// Each constant is both a combo box item and a case label in BuildCriteriaInScadenza, so
        /// the displayed text is exactly the value matched against the saved setting; renaming one
        /// means a previously saved value matches no case and the due-soon query loses its date
        /// bound.
        /// </summary>
        const string TODAY = "Oggi";
        const string SEVENDAY = "7 Giorni";
        const string FOURTEENDAY = "14 Giorni";
        const string ONEMONTH = "1 Mese";
        const string THREEMONTH = "3 Mesi";
        const string ONEYEAR = "12 Mesi";

        #endregion

        #region Controls

        /// <summary>
        /// Both grids are created in InitGrid rather than InitializeComponent, and the constructor
        /// places them into the tab pages.
        /// </summary>
        GridControl gridControlScaduto;
        GridControl gridControlInScadenza;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDateRange;
        private System.Windows.Forms.Panel panelHorizontalSeparator;
        private System.Windows.Forms.Panel panelGridControl;
        private System.Windows.Forms.Label labelDateRange;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInScadenza;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageScaduto;

        #endregion

        #region Private Fields

        /// <summary>
        /// Assigned by OnDoWork on the worker thread and again from each grid's DataSource in the
        /// DataSourceChanged handlers; null when the user has no branch permission, in which case
        /// the tab total is zero.
        /// </summary>
        ElencoScadenzeCollection _incassiScaduti;
        ElencoScadenzeCollection _incassiInScadenza;
        /// <summary>
        /// Mirrors the combo box choice; InitControls starts it at SEVENDAY, and the Load handler
        /// uses it only to seed the saved setting when none exists yet.
        /// </summary>
        string _dateRange;
        /// <summary>
        /// Null until the first OnDoWork; the combo box handler and OpenScadenza reuse it, so
        /// changing the range before any load only saves the setting and starts no query.
        /// </summary>
        ArgumentDashboardControls _arguments;
        /// <summary>
        /// Created on the first background run and reused by every later run; it is separate from
        /// _arguments.Session, which OpenScadenza uses on the UI thread.
        /// </summary>
        Session backgroundWorkerSession;

        #endregion

        #region Public Properties

        /// <summary>
        /// Read by ComputeTotalInScadenza and written from the grid's DataSource; setting it does
        /// not rebind the grid or recompute the total.
        /// </summary>
        public ElencoScadenzeCollection IncassiInScadenzaCollections
        {
            get { return _incassiInScadenza; }
            set { _incassiInScadenza = value; }
        }

        public ElencoScadenzeCollection IncassiScadutiCollections
        {
            get { return _incassiScaduti; }
            set { _incassiScaduti = value; }
        }

        /// <summary>
        /// Plain accessor; assigning it changes neither the combo box nor the saved setting and
        /// starts no reload.
        /// </summary>
        public string DateRange
        {
            get
            {
                return _dateRange;
            }

            set
            {
                _dateRange = value;
            }
        }
        #endregion

        #region Public Constructors

        public ScadutoClienteDashboardControl()
            : base()
        {
            // InitializeComponent runs first because it sets the title, size and the Load handler;
            // the remaining controls are then built by hand and placed under ControlsContainer.
            InitializeComponent();
            _arguments = null;

            // ControlsContainer fills the control and scrolling is off on both, so the docked tab
            // control resizes with the panel instead of scrolling.
            ControlsContainer.Dock = DockStyle.Fill;
            ControlsContainer.AutoScroll = false;
            this.AutoScroll = false;

            // Layout is suspended on both containers while the tree is built, so the many Dock and
            // Size assignments do not each trigger a layout pass; ResumeLayout(false) re-enables
            // layout without forcing an immediate pass.
            this.SuspendLayout();
            ControlsContainer.SuspendLayout();

            this.InitControls();
            this.InitGrid();
            // The overdue grid fills its tab page directly, while the due-soon grid sits in
            // panelGridControl, which is docked to the top so that the range label and combo box
            // added by InitControls stay visible beneath it.
            this.xtraTabPageScaduto.Controls.Add(gridControlScaduto);
            this.panelGridControl.Controls.Add(gridControlInScadenza);
            this.xtraTabPageInScadenza.Controls.Add(panelGridControl);
            this.ControlsContainer.Controls.Add(xtraTabControl);

            this.ControlsContainer.ResumeLayout(false);
            this.ResumeLayout(false);

            ((GridView)this.gridControlScaduto.MainView).Columns["ImportoRata"].DisplayFormat.FormatString = "c2";
            ((GridView)this.gridControlScaduto.MainView).Columns["ImportoRata"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((GridView)this.gridControlInScadenza.MainView).Columns["ImportoRata"].DisplayFormat.FormatString = "c2";
            ((GridView)this.gridControlInScadenza.MainView).Columns["ImportoRata"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            //numero documento allineato a destra
            ((GridView)this.gridControlInScadenza.MainView).Columns["NumDoc"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((GridView)this.gridControlScaduto.MainView).Columns["NumDoc"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// e.Argument must be an ArgumentDashboardControls; the Hashtable placed in e.Result is
        /// read by key in OnRunWorkerCompleted.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // Kept for the range combo box handler and OpenScadenza, which reuse these arguments
            // after the load has finished.
            _arguments = (ArgumentDashboardControls)e.Argument;

            // Only the first run creates the session, so its connection string comes from the
            // first arguments; AutoCreateOption.None stops XPO from creating or altering database
            // schema.
            if (backgroundWorkerSession == null)
            {
                backgroundWorkerSession = new Session();
                backgroundWorkerSession.ConnectionString = _arguments.ConnectionString;
                backgroundWorkerSession.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
            }
            // The user object is loaded by OID; its branch permissions determine whether either
            // query runs at all.
            Utente u = backgroundWorkerSession.GetObjectByKey<Utente>(_arguments.OIDUtente);

            // Both criteria are built before either query runs; a null result means no branch
            // permission produced a condition, and that query is skipped.
            GroupOperator criteriaInScadenza = this.BuildCriteriaInScadenza(u);
            GroupOperator criteriaScaduto = this.BuildCriteriaScaduto(u);
            // ConvertFromXpCollectionToArrayList enumerates the XPCollection straight away, so the
            // database read happens here on the worker thread, and the grids receive plain
            // InformationAboutExpiry objects rather than persistent ones.
            if (criteriaScaduto != null)
            {
                this._incassiScaduti = new ElencoScadenzeCollection(this.ConvertFromXpCollectionToArrayList(new XPCollection(backgroundWorkerSession, typeof(ElencoScadenzeIncassi), criteriaScaduto)));
            }
            else
            {
                this._incassiScaduti = null;
            }
            if (criteriaInScadenza != null)
            {
                this._incassiInScadenza = new ElencoScadenzeCollection(this.ConvertFromXpCollectionToArrayList(new XPCollection(backgroundWorkerSession, typeof(ElencoScadenzeIncassi), criteriaInScadenza)));
            }
            else
            {
                this._incassiInScadenza = null;
            }


            // The keys must match those read in OnRunWorkerCompleted; null values are stored as
            // they are and end up as null grid data sources.
            Hashtable t = new Hashtable();
            t.Add("IncassiScaduti", _incassiScaduti);
            t.Add("IncassiInScadenza", _incassiInScadenza);

            e.Result = t;
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);
            // The combo box is restored from the saved setting before the error check, so it shows
            // the saved range even when the load failed.
            comboBoxDateRange.EditValue = this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"];
            // On a failed load the grids keep their previous data sources and totals.
            if (e.Error != null)
                return;
            // Assigning DataSource raises DataSourceChanged; the total computed there reads the
            // field OnDoWork already set, so it matches the newly bound rows.
            gridControlScaduto.DataSource = ((Hashtable)e.Result)["IncassiScaduti"];
            gridControlInScadenza.DataSource = ((Hashtable)e.Result)["IncassiInScadenza"];
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Wraps each persistent item in query order; for example, three ElencoScadenzeIncassi give
        /// a three-element list. An empty collection gives an empty list, which still produces a
        /// non-null ElencoScadenzeCollection and a zero total.
        /// </summary>
        private ArrayList ConvertFromXpCollectionToArrayList(XPCollection collection)
        {
            ArrayList returnValue = new ArrayList();
            foreach (ElencoScadenzeIncassi item in collection)
            {
                returnValue.Add(new InformationAboutExpiry(item));
            }
            return returnValue;
        }

        /// <summary>
        /// Hooked in InitializeComponent. Rebinds the collections cached in SettingsDashboard, so
        /// the grids show earlier results before the next background load; rebinding also runs the
        /// DataSourceChanged handlers.
        /// </summary>
        private void ScadutoClienteDashboardControl_Load(object sender, EventArgs e)
        {
            gridControlScaduto.DataSource = this.DashboardContainerControl.SettingsDashboard["IncassiScadutiCollections"];
            gridControlInScadenza.DataSource = this.DashboardContainerControl.SettingsDashboard["IncassiInScadenzaCollections"];
            // The setting is seeded with DateRange (SEVENDAY unless changed) only when nothing is
            // saved yet, so an earlier user choice is preserved.
            if (this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"] == null)
                this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"] = DateRange;
            // The combo box is made to show the saved choice; BuildCriteriaInScadenza reads that
            // same key rather than the combo box.
            comboBoxDateRange.EditValue = this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"];
        }

        private void comboBoxDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The setting is saved before the reload because BuildCriteriaInScadenza reads the
            // key, not DateRange; for example, choosing "14 Giorni" makes the next query cover
            // today through today plus 14 days.
            DateRange = (string)comboBoxDateRange.EditValue;
            this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"] = DateRange;
            // Without arguments from an earlier load there is nothing to query with, so only the
            // setting changes and the next load picks it up.
            if (_arguments != null)
                DoWork(_arguments);

        }

        private void gridControlInScadenza_DataSourceChanged(object sender, EventArgs e)
        {
            // The total is computed from the property before the property is replaced from
            // DataSource, so it relies on the property already holding the newly bound collection.
            this.ComputeTotalInScadenza();
            // Only ElencoScadenzeCollection sources are kept; a null source, which is what a user
            // without branch permission produces, leaves the property and the cached setting
            // unchanged.
            if (gridControlInScadenza.DataSource is ElencoScadenzeCollection)
            {
                IncassiInScadenzaCollections = (ElencoScadenzeCollection)gridControlInScadenza.DataSource;
                this.DashboardContainerControl.SettingsDashboard["IncassiInScadenzaCollections"] = IncassiInScadenzaCollections;
            }
        }

        private void gridControlScaduto_DataSourceChanged(object sender, EventArgs e)
        {
            this.ComputeTotalScaduto();
            if (gridControlScaduto.DataSource is ElencoScadenzeCollection)
            {
                IncassiScadutiCollections = (ElencoScadenzeCollection)gridControlScaduto.DataSource;
                this.DashboardContainerControl.SettingsDashboard["IncassiScadutiCollections"] = IncassiScadutiCollections;
            }
        }

        /// <summary>
        /// Both grids route their double-click to OpenScadenza, passing the grid itself as sender.
        /// </summary>
        private void gridControlInScadenza_DoubleClick(object sender, EventArgs e)
        {
            this.OpenScadenza(sender);
        }

        private void gridControlScaduto_DoubleClick(object sender, EventArgs e)
        {
            this.OpenScadenza(sender);
        }
        #endregion

        #region Init Controls
        /// <summary>
        /// Builds the grid panel, the separator, the range selector and the tab pages. The
        /// constructor calls it before InitGrid, so it cannot refer to the grids, which are still
        /// null at that point.
        /// </summary>
        private void InitControls()
        {
            this.panelGridControl = new System.Windows.Forms.Panel();
            this.panelHorizontalSeparator = new System.Windows.Forms.Panel();
            this.comboBoxDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDateRange = new System.Windows.Forms.Label();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInScadenza = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageScaduto = new DevExpress.XtraTab.XtraTabPage();

            // 
            // panelGridControl
            // 
            this.panelGridControl.BackColor = System.Drawing.Color.Transparent;
            // Docked to the top with a fixed height of 140, the panel leaves room underneath for
            // the label and combo box, which sit near y 196 on the same page.
            this.panelGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGridControl.Location = new System.Drawing.Point(2, 20);
            this.panelGridControl.Name = "panelGridControl";
            this.panelGridControl.Size = new System.Drawing.Size(583, 140);
            this.panelGridControl.TabIndex = 0;

            //
            //panelHorizontalSeparator
            //
            this.panelHorizontalSeparator.Name = "panelHorizontalSeparator";
            // A panel 1 pixel high, docked to the bottom of panelGridControl in dark grey, draws a
            // divider line under the due-soon grid.
            this.panelHorizontalSeparator.Size = new System.Drawing.Size(613, 1);
            this.panelHorizontalSeparator.TabIndex = 1;
            this.panelHorizontalSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.panelHorizontalSeparator.Dock = DockStyle.Bottom;
            this.panelGridControl.Controls.Add(this.panelHorizontalSeparator);

            // 
            // comboBoxDateRange
            // 
            this.comboBoxDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored bottom-right, so it keeps its distance from the lower-right corner when the
            // tab page resizes.
            this.comboBoxDateRange.Location = new System.Drawing.Point(520, 196);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            // The item texts are the constants that BuildCriteriaInScadenza matches, so the
            // selected value can be stored and compared directly.
            this.comboBoxDateRange.Properties.Items.AddRange(new object[] {
            TODAY,
            SEVENDAY,
            FOURTEENDAY,
            ONEMONTH,
            THREEMONTH,
            ONEYEAR});
            this.comboBoxDateRange.Size = new System.Drawing.Size(100, 20);
            this.comboBoxDateRange.TabIndex = 2;
            // HideTextEditor prevents typing, so EditValue can only become a listed item or a
            // value assigned in code.
            this.comboBoxDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // The initial value is set before the handler is attached on the next line, so it does
            // not start a reload during construction.
            this.comboBoxDateRange.EditValue = SEVENDAY;
            this.comboBoxDateRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateRange_SelectedIndexChanged);
            this.comboBoxDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // Keeps DateRange in step with the combo box's initial value, because the Load handler
            // seeds the setting from it.
            DateRange = SEVENDAY;
            // 
            // labelDateRange
            // 
            this.labelDateRange.AutoSize = true;
            this.labelDateRange.BackColor = System.Drawing.Color.Transparent;
            this.labelDateRange.Location = new System.Drawing.Point(390, 198);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(74, 13);
            this.labelDateRange.TabIndex = 3;
            this.labelDateRange.Text = "Incassi in scadenza entro";
            this.labelDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 20);
            this.xtraTabControl.Name = "xtraTabControl";
            // The due-soon tab is the one shown first.
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageInScadenza;
            this.xtraTabControl.Size = new System.Drawing.Size(638, 258);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInScadenza,
            this.xtraTabPageScaduto});
            this.xtraTabControl.Text = "xtraTabControl1";
            this.xtraTabControl.Appearance.BackColor = Color.White;
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            // 
            // xtraTabPageInScadenza
            // 
            this.xtraTabPageInScadenza.Name = "xtraTabPageInScadenza";
            this.xtraTabPageInScadenza.Size = new System.Drawing.Size(629, 228);
            this.xtraTabPageInScadenza.Text = "In scadenza";
            // The range controls are placed only on the due-soon page because the range affects
            // only that query; the overdue query always takes everything before today.
            this.xtraTabPageInScadenza.Controls.Add(this.comboBoxDateRange);
            this.xtraTabPageInScadenza.Controls.Add(this.labelDateRange);
            this.xtraTabPageInScadenza.Appearance.PageClient.BackColor = Color.White;
            // 
            // xtraTabPageScaduto
            // 
            this.xtraTabPageScaduto.Name = "xtraTabPageScaduto";
            this.xtraTabPageScaduto.Size = new System.Drawing.Size(629, 228);
            this.xtraTabPageScaduto.Text = "Scaduto";
        }

        /// <summary>
        /// Builds the two grids with the same layout: read-only, grouped by client, with a
        /// per-group sum of ImportoRata. Each FieldName must match a property of
        /// InformationAboutExpiry, and the constructor later looks up the ImportoRata and NumDoc
        /// columns.
        /// </summary>
        private void InitGrid()
        {
            this.gridControlScaduto = new DevExpress.XtraGrid.GridControl();
            GridView viewIncassiScaduti = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn colClientiIncassiScaduti = new GridColumn();
            GridColumn colNumDocIncassiScaduti = new GridColumn();
            GridColumn colDataDocumentoIncassiScaduti = new GridColumn();
            GridColumn colDataScadenzaIncassiScaduti = new GridColumn();
            GridColumn colImportoRataIncassiScaduti = new GridColumn();
            GridColumn colTipoPagamentoIncassiScaduti = new GridColumn();
            GridColumn colNRataIncassiScaduti = new GridColumn();

            // 
            // gridControlIncassiScaduti
            // 
            this.gridControlScaduto.Dock = System.Windows.Forms.DockStyle.Fill;
            // The handlers are attached here, so every DataSource assignment, from Load as well as
            // from OnRunWorkerCompleted, refreshes the total and the cache.
            this.gridControlScaduto.DataSourceChanged += new EventHandler(this.gridControlScaduto_DataSourceChanged);
            this.gridControlScaduto.EmbeddedNavigator.Name = "";
            this.gridControlScaduto.Location = new System.Drawing.Point(0, 0);
            this.gridControlScaduto.MainView = viewIncassiScaduti;
            this.gridControlScaduto.Name = "gridControlIncassiScaduti";
            this.gridControlScaduto.Size = new System.Drawing.Size(400, 200);
            this.gridControlScaduto.TabIndex = 0;
            this.gridControlScaduto.ViewCollection.Add(viewIncassiScaduti);
            this.gridControlScaduto.DoubleClick += new EventHandler(this.gridControlScaduto_DoubleClick);

            viewIncassiScaduti.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 192, 128);
            viewIncassiScaduti.Appearance.FocusedRow.BorderColor = Color.White;
            viewIncassiScaduti.Appearance.FocusedRow.ForeColor = Color.Black;
            viewIncassiScaduti.Appearance.FocusedRow.Options.UseBackColor = true;
            viewIncassiScaduti.Appearance.FocusedRow.Options.UseBorderColor = true;
            viewIncassiScaduti.Appearance.FocusedRow.Options.UseForeColor = true;
            viewIncassiScaduti.Appearance.GroupRow.BackColor = Color.White;
            viewIncassiScaduti.Appearance.GroupRow.BackColor2 = Color.White;
            viewIncassiScaduti.Appearance.GroupRow.BorderColor = Color.White;
            viewIncassiScaduti.Appearance.GroupRow.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            viewIncassiScaduti.Appearance.GroupRow.Options.UseBackColor = true;
            viewIncassiScaduti.Appearance.GroupRow.Options.UseBorderColor = true;
            viewIncassiScaduti.Appearance.GroupRow.Options.UseFont = true;
            viewIncassiScaduti.OptionsDetail.ShowDetailTabs = false;
            viewIncassiScaduti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            viewIncassiScaduti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            viewIncassiScaduti.Columns.AddRange(new GridColumn[] {
            colClientiIncassiScaduti,
            colNumDocIncassiScaduti,
            colDataDocumentoIncassiScaduti,
            colDataScadenzaIncassiScaduti,
            colImportoRataIncassiScaduti,
            colTipoPagamentoIncassiScaduti,
            colNRataIncassiScaduti});
            viewIncassiScaduti.GridControl = this.gridControlScaduto;
            // With GroupCount set to 1, the first SortInfo entry (the client column added below)
            // becomes the grouping column, so rows are grouped by Soggetto in ascending order.
            viewIncassiScaduti.GroupCount = 1;
            // Each group row shows the client's sum of ImportoRata; for example, instalments of
            // 120 and 80 give "Totale = " followed by 200 formatted as currency.
            viewIncassiScaduti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoRata", null, "Totale = {0:c2}")});
            viewIncassiScaduti.Name = "viewIncassiScaduti";
            // Editing and every user customisation are turned off, so the columns, grouping and
            // layout stay as configured here.
            viewIncassiScaduti.OptionsBehavior.Editable = false;
            viewIncassiScaduti.OptionsCustomization.AllowColumnMoving = false;
            viewIncassiScaduti.OptionsCustomization.AllowColumnResizing = false;
            viewIncassiScaduti.OptionsCustomization.AllowFilter = false;
            viewIncassiScaduti.OptionsCustomization.AllowGroup = false;
            viewIncassiScaduti.OptionsCustomization.AllowSort = false;
            viewIncassiScaduti.OptionsMenu.EnableColumnMenu = false;
            viewIncassiScaduti.OptionsMenu.EnableFooterMenu = false;
            viewIncassiScaduti.OptionsMenu.EnableGroupPanelMenu = false;
            viewIncassiScaduti.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewIncassiScaduti.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            viewIncassiScaduti.OptionsView.ShowGroupedColumns = true;
            viewIncassiScaduti.OptionsView.ShowGroupPanel = false;
            viewIncassiScaduti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            viewIncassiScaduti.OptionsView.ShowIndicator = true;
            viewIncassiScaduti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewIncassiScaduti.OptionsView.ShowIndicator = false;
            viewIncassiScaduti.OptionsView.RowAutoHeight = true;
            viewIncassiScaduti.OptionsView.ColumnAutoWidth = true;
            viewIncassiScaduti.Appearance.HideSelectionRow.BackColor = Color.White;
            viewIncassiScaduti.Appearance.HideSelectionRow.ForeColor = Color.Black;
            // In the group format, {1} is the group value text and {2} the summary text, so a
            // group row reads as the client followed by its total, without the column caption.
            viewIncassiScaduti.GroupFormat = "[#image]{1} {2}";
            viewIncassiScaduti.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            viewIncassiScaduti.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            viewIncassiScaduti.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            // This sort entry supplies the grouping column for GroupCount, so it must remain the
            // first entry.
            viewIncassiScaduti.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new GridColumnSortInfo(colClientiIncassiScaduti,
                    DevExpress.Data.ColumnSortOrder.Ascending)
            });

            // 
            // colClientiIncassiScaduti
            // 
            colClientiIncassiScaduti.Caption = "Cliente";
            colClientiIncassiScaduti.FieldName = "Soggetto";
            colClientiIncassiScaduti.Name = "colClientiIncassiScaduti";
            colClientiIncassiScaduti.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colNumDocIncassiScaduti
            // 
            colNumDocIncassiScaduti.Caption = "N° Documento";
            colNumDocIncassiScaduti.FieldName = "NumDoc";
            colNumDocIncassiScaduti.Name = "colNumDocIncassiScaduti";
            colNumDocIncassiScaduti.Visible = true;
            // The VisibleIndex values place the columns in this order: DataScadenza 0, ImportoRata
            // 1, NumDoc 2, DataDocumento 3, TipoPagamento 4, NumeroRata 5, which differs from the
            // order in which they were added.
            colNumDocIncassiScaduti.VisibleIndex = 2;
            colNumDocIncassiScaduti.AppearanceCell.TextOptions.HAlignment =
                        DevExpress.Utils.HorzAlignment.Far;

            // 
            // colDataDocumentoIncassiScaduti
            // 
            colDataDocumentoIncassiScaduti.Caption = "Data Documento";
            colDataDocumentoIncassiScaduti.FieldName = "DataDocumento";
            colDataDocumentoIncassiScaduti.Name = "colDataDocumentoIncassiScaduti";
            colDataDocumentoIncassiScaduti.Visible = true;
            colDataDocumentoIncassiScaduti.VisibleIndex = 3;
            // 
            // colDataScadenzaIncassiScaduti
            // 
            colDataScadenzaIncassiScaduti.Caption = "Data Scadenza";
            colDataScadenzaIncassiScaduti.FieldName = "DataScadenza";
            colDataScadenzaIncassiScaduti.Name = "colDataScadenzaIncassiScaduti";
            colDataScadenzaIncassiScaduti.Visible = true;
            colDataScadenzaIncassiScaduti.VisibleIndex = 0;
            // The column-level AllowSort overrides the view's AllowSort false, so this is the one
            // column the user can sort; its ascending order sorts instalments by due date within
            // each client group.
            colDataScadenzaIncassiScaduti.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colDataScadenzaIncassiScaduti.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // 
            // colImportoRataIncassiScaduti
            // 
            colImportoRataIncassiScaduti.Caption = "Importo Rata";
            colImportoRataIncassiScaduti.FieldName = "ImportoRata";
            colImportoRataIncassiScaduti.Name = "colImportoRataIncassiScaduti";
            colImportoRataIncassiScaduti.Visible = true;
            colImportoRataIncassiScaduti.VisibleIndex = 1;
            // "c2" shows amounts as currency with two decimals in the current culture.
            colImportoRataIncassiScaduti.DisplayFormat.FormatString = "c2";
            colImportoRataIncassiScaduti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colTipoPagamentoIncassiScaduti
            // 
            colTipoPagamentoIncassiScaduti.Caption = "Tipo Pagamento";
            colTipoPagamentoIncassiScaduti.FieldName = "TipoPagamento";
            colTipoPagamentoIncassiScaduti.Name = "colTipoPagamentoIncassiScaduti";
            colTipoPagamentoIncassiScaduti.Visible = true;
            colTipoPagamentoIncassiScaduti.VisibleIndex = 4;
            // 
            // colNRataIncassiScaduti
            // 
            colNRataIncassiScaduti.Caption = "N° Rata";
            colNRataIncassiScaduti.FieldName = "NumeroRata";
            colNRataIncassiScaduti.Name = "colNRataIncassiScaduti";
            colNRataIncassiScaduti.Visible = true;
            colNRataIncassiScaduti.VisibleIndex = 5;

            // The due-soon grid is built the same way; a change to one grid's layout has to be
            // repeated here to keep the two tabs alike.
            this.gridControlInScadenza = new DevExpress.XtraGrid.GridControl();
            GridView viewIncassiInScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn colClientiIncassiInScadenza = new GridColumn();
            GridColumn colNumDocIncassiInScadenza = new GridColumn();
            GridColumn colDataDocumentoIncassiInScadenza = new GridColumn();
            GridColumn colDataScadenzaIncassiInScadenza = new GridColumn();
            GridColumn colImportoRataIncassiInScadenza = new GridColumn();
            GridColumn colTipoPagamentoIncassiInScadenza = new GridColumn();
            GridColumn colNRataIncassiInScadenza = new GridColumn();
            // 
            // gridControlIncassiInScadenza
            // 
            this.gridControlInScadenza.Dock = System.Windows.Forms.DockStyle.Fill;
            // Hooked here for the same reason as the overdue grid, so that binding updates the
            // due-soon tab title and the cache.
            this.gridControlInScadenza.DataSourceChanged += new EventHandler(this.gridControlInScadenza_DataSourceChanged);
            this.gridControlInScadenza.EmbeddedNavigator.Name = "";
            this.gridControlInScadenza.Location = new System.Drawing.Point(0, 0);
            this.gridControlInScadenza.MainView = viewIncassiInScadenza;
            this.gridControlInScadenza.Name = "gridControlIncassiInScadenza";
            this.gridControlInScadenza.Size = new System.Drawing.Size(400, 200);
            this.gridControlInScadenza.TabIndex = 0;
            this.gridControlInScadenza.ViewCollection.Add(viewIncassiInScadenza);
            this.gridControlInScadenza.DoubleClick += new EventHandler(this.gridControlInScadenza_DoubleClick);

            viewIncassiInScadenza.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 192, 128);
            viewIncassiInScadenza.Appearance.FocusedRow.BorderColor = Color.White;
            viewIncassiInScadenza.Appearance.FocusedRow.ForeColor = Color.Black;
            viewIncassiInScadenza.Appearance.FocusedRow.Options.UseBackColor = true;
            viewIncassiInScadenza.Appearance.FocusedRow.Options.UseBorderColor = true;
            viewIncassiInScadenza.Appearance.FocusedRow.Options.UseForeColor = true;
            viewIncassiInScadenza.Appearance.GroupRow.BackColor = Color.White;
            viewIncassiInScadenza.Appearance.GroupRow.BackColor2 = Color.White;
            viewIncassiInScadenza.Appearance.GroupRow.BorderColor = Color.White;
            viewIncassiInScadenza.Appearance.GroupRow.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            viewIncassiInScadenza.Appearance.GroupRow.Options.UseBackColor = true;
            viewIncassiInScadenza.Appearance.GroupRow.Options.UseBorderColor = true;
            viewIncassiInScadenza.Appearance.GroupRow.Options.UseFont = true;
            viewIncassiInScadenza.OptionsDetail.ShowDetailTabs = false;
            viewIncassiInScadenza.Appearance.HideSelectionRow.BackColor = Color.White;
            viewIncassiInScadenza.Appearance.HideSelectionRow.ForeColor = Color.Black;
            viewIncassiInScadenza.GroupFormat = "[#image]{1} {2}";
            viewIncassiInScadenza.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            viewIncassiInScadenza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            viewIncassiInScadenza.Columns.AddRange(new GridColumn[] {
            colClientiIncassiInScadenza,
            colNumDocIncassiInScadenza,
            colDataDocumentoIncassiInScadenza,
            colDataScadenzaIncassiInScadenza,
            colImportoRataIncassiInScadenza,
            colTipoPagamentoIncassiInScadenza,
            colNRataIncassiInScadenza});
            viewIncassiInScadenza.GridControl = this.gridControlInScadenza;
            viewIncassiInScadenza.GroupCount = 1;
            // Same per-client sum as the overdue grid.
            viewIncassiInScadenza.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoRata", null, "Totale = {0:c2}")});
            viewIncassiInScadenza.Name = "viewIncassiInScadenza";
            viewIncassiInScadenza.OptionsView.RowAutoHeight = true;
            viewIncassiInScadenza.OptionsBehavior.Editable = false;
            viewIncassiInScadenza.OptionsCustomization.AllowColumnMoving = false;
            viewIncassiInScadenza.OptionsCustomization.AllowColumnResizing = false;
            viewIncassiInScadenza.OptionsCustomization.AllowFilter = false;
            viewIncassiInScadenza.OptionsCustomization.AllowGroup = false;
            viewIncassiInScadenza.OptionsCustomization.AllowSort = false;
            viewIncassiInScadenza.OptionsMenu.EnableColumnMenu = false;
            viewIncassiInScadenza.OptionsMenu.EnableFooterMenu = false;
            viewIncassiInScadenza.OptionsMenu.EnableGroupPanelMenu = false;
            viewIncassiInScadenza.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewIncassiInScadenza.OptionsView.ShowGroupedColumns = true;
            viewIncassiInScadenza.OptionsView.ShowGroupPanel = false;
            viewIncassiInScadenza.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            viewIncassiInScadenza.OptionsView.ShowIndicator = true;
            viewIncassiInScadenza.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewIncassiInScadenza.OptionsView.ShowIndicator = false;
            viewIncassiInScadenza.OptionsView.ColumnAutoWidth = true;
            viewIncassiInScadenza.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            viewIncassiInScadenza.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            viewIncassiInScadenza.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            viewIncassiInScadenza.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new GridColumnSortInfo(colClientiIncassiInScadenza, DevExpress.Data.ColumnSortOrder.Ascending)});

            // 
            // colClientiIncassiInScadenza
            // 
            colClientiIncassiInScadenza.Caption = "Cliente";
            colClientiIncassiInScadenza.FieldName = "Soggetto";
            colClientiIncassiInScadenza.Name = "colClientiIncassiInScadenza";
            colClientiIncassiInScadenza.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colNumDocIncassiInScadenza
            // 
            colNumDocIncassiInScadenza.Caption = "N° Documento";
            colNumDocIncassiInScadenza.FieldName = "NumDoc";
            colNumDocIncassiInScadenza.Name = "colNumDocIncassiInScadenza";
            colNumDocIncassiInScadenza.Visible = true;
            colNumDocIncassiInScadenza.VisibleIndex = 2;
            colNumDocIncassiInScadenza.AppearanceCell.TextOptions.HAlignment =
                        DevExpress.Utils.HorzAlignment.Far;
            // 
            // colDataDocumentoIncassiInScadenza
            // 
            colDataDocumentoIncassiInScadenza.Caption = "Data Documento";
            colDataDocumentoIncassiInScadenza.FieldName = "DataDocumento";
            colDataDocumentoIncassiInScadenza.Name = "colDataDocumentoIncassiInScadenza";
            colDataDocumentoIncassiInScadenza.Visible = true;
            colDataDocumentoIncassiInScadenza.VisibleIndex = 3;
            // 
            // colDataScadenzaIncassiInScadenza
            // 
            colDataScadenzaIncassiInScadenza.Caption = "Data Scadenza";
            colDataScadenzaIncassiInScadenza.FieldName = "DataScadenza";
            colDataScadenzaIncassiInScadenza.Name = "colDataScadenzaIncassiInScadenza";
            colDataScadenzaIncassiInScadenza.Visible = true;
            colDataScadenzaIncassiInScadenza.VisibleIndex = 0;
            colDataScadenzaIncassiInScadenza.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colDataScadenzaIncassiInScadenza.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // 
            // colImportoRataIncassiInScadenza
            // 
            colImportoRataIncassiInScadenza.Caption = "Importo Rata";
            colImportoRataIncassiInScadenza.FieldName = "ImportoRata";
            colImportoRataIncassiInScadenza.Name = "colImportoRataIncassiInScadenza";
            colImportoRataIncassiInScadenza.Visible = true;
            colImportoRataIncassiInScadenza.VisibleIndex = 1;
            colImportoRataIncassiInScadenza.DisplayFormat.FormatString = "c2";
            colImportoRataIncassiInScadenza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colTipoPagamentoIncassiInScadenza
            // 
            colTipoPagamentoIncassiInScadenza.Caption = "Tipo Pagamento";
            colTipoPagamentoIncassiInScadenza.FieldName = "TipoPagamento";
            colTipoPagamentoIncassiInScadenza.Name = "colTipoPagamentoIncassiInScadenza";
            colTipoPagamentoIncassiInScadenza.Visible = true;
            colTipoPagamentoIncassiInScadenza.VisibleIndex = 4;
            // 
            // colNRataIncassiInScadenza
            // 
            colNRataIncassiInScadenza.Caption = "N° Rata";
            colNRataIncassiInScadenza.FieldName = "NumeroRata";
            colNRataIncassiInScadenza.Name = "colNRataIncassiInScadenza";
            colNRataIncassiInScadenza.Visible = true;
            colNRataIncassiInScadenza.VisibleIndex = 5;
        }

        #endregion

        #region Costruisce criteri per query

        /// <summary>
        /// Combines, with AND, the company, the permitted branches and the date window from the
        /// saved setting; returns null, which skips the query, when the user has no branch
        /// permission.
        /// </summary>
        private GroupOperator BuildCriteriaInScadenza(Utente utente)
        {

            GroupOperator criterias = new GroupOperator();
            criterias.OperatorType = GroupOperatorType.And;
            criterias.Operands.Add(new BinaryOperator("IDAzienda",
                this._arguments.Azienda.OID, BinaryOperatorType.Equal));

            if (!this.BuildCriteriaFilialeOggetto(utente, criterias))
                return null;

            // Reads the saved setting rather than DateRange or the combo box, on the worker
            // thread; a null or unmatched value adds no date condition, so every instalment of the
            // company and branches qualifies, including overdue ones.
            var daysToShow = (String)(this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"]);
            if (daysToShow != null)
            {
                switch (daysToShow)
                {
                    // An exact equality with DateTime.Today, whose time part is midnight.
                    case TODAY:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.Equal));
                        break;
                    // Both bounds are inclusive; for example, on 10 March the window runs from 10
                    // March through 17 March, which is eight calendar dates.
                    case SEVENDAY:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today.AddDays(7), BinaryOperatorType.LessOrEqual));
                        break;
                    case FOURTEENDAY:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today.AddDays(14), BinaryOperatorType.LessOrEqual));
                        break;
                    // AddMonths keeps the day of the month and clamps to the month's end, so on 31
                    // January the upper bound is 28 or 29 February.
                    case ONEMONTH:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today.AddMonths(1), BinaryOperatorType.LessOrEqual));
                        break;
                    case THREEMONTH:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today.AddMonths(3), BinaryOperatorType.LessOrEqual));
                        break;
                    // Twelve months ahead; for example, 15 May gives an upper bound of 15 May of
                    // the following year.
                    case ONEYEAR:
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                        criterias.Operands.Add(new BinaryOperator("DataScadenza",
                            DateTime.Today.AddMonths(12), BinaryOperatorType.LessOrEqual));
                        break;
                }
            }
            return criterias;
        }

        /// <summary>
        /// Overdue means the company, the permitted branches and DataScadenza strictly before
        /// today, with no lower bound, so instalments past due for any length of time appear;
        /// instalments due today belong to the due-soon list.
        /// </summary>
        private GroupOperator BuildCriteriaScaduto(Utente utente)
        {
            GroupOperator criterias = new GroupOperator();
            criterias.OperatorType = GroupOperatorType.And;
            criterias.Operands.Add(new BinaryOperator("IDAzienda",
                this._arguments.Azienda.OID, BinaryOperatorType.Equal));

            // Same permission rule as the due-soon query: without any branch condition the result
            // is null and no query runs.
            if (!this.BuildCriteriaFilialeOggetto(utente, criterias))
                return null;

            criterias.Operands.Add(new BinaryOperator("DataScadenza",
                DateTime.Today, BinaryOperatorType.Less));

            return criterias;
        }

        /// <summary>
        /// Builds an OR group from the conditions Utente.GetFilialiPermessi returns for the two
        /// codes used below, appends it to the caller's group, and returns true only if at least
        /// one condition was non-null.
        /// </summary>
        private bool BuildCriteriaFilialeOggetto(Utente utente, GroupOperator criterias)
        {
            GroupOperator subCriterias = new GroupOperator();
            subCriterias.OperatorType = GroupOperatorType.Or;

            CriteriaOperator criteria;
            // The out variable is overwritten by each call, so each result is added to the group
            // before the next call.
            utente.GetFilialiPermessi(131, out criteria);
            if (criteria != null)
                subCriterias.Operands.Add(criteria);

            utente.GetFilialiPermessi(1, out criteria);
            if (criteria != null)
                subCriterias.Operands.Add(criteria);

            // An empty OR group is never added; returning false makes both criteria builders
            // return null, so that list gets no query.
            if (subCriterias.Operands.Count > 0)
            {
                criterias.Operands.Add(subCriterias);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Sums ImportoRata over the current property and writes the result into the tab title; a
        /// null or empty collection gives zero. For example, 100.50 and 49.50 give "Scaduto (" plus
        /// 150.00 in currency format plus ")".
        /// </summary>
        private void ComputeTotalScaduto()
        {
            decimal somma = new decimal();
            if (this.IncassiScadutiCollections != null && this.IncassiScadutiCollections.Count > 0)
            {
                foreach (InformationAboutExpiry info in this.IncassiScadutiCollections)
                {
                    somma += info.ImportoRata;
                }
            }
            // "C2" formats the total with the current culture's currency symbol and two decimals.
            this.xtraTabPageScaduto.Text = "Scaduto (" + somma.ToString("C2") + ")";
        }

        /// <summary>
        /// Same computation for the due-soon tab, using its own collection and title text.
        /// </summary>
        private void ComputeTotalInScadenza()
        {
            decimal somma = new decimal();
            if (this.IncassiInScadenzaCollections != null && this.IncassiInScadenzaCollections.Count > 0)
            {
                foreach (InformationAboutExpiry info in this.IncassiInScadenzaCollections)
                {
                    somma += info.ImportoRata;
                }
            }
            this.xtraTabPageInScadenza.Text = "In scadenza (" + somma.ToString("C2") + ")";
        }

        /// <summary>
        /// sender must be a GridControl. The hit test uses the current mouse position converted to
        /// the grid's client coordinates, so it acts on the spot that was double-clicked rather
        /// than on the focused cell.
        /// </summary>
        private void OpenScadenza(object sender)
        {
            GridControl grid = sender as GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            // Acts only when the click lands on a row whose focused row is not a group row, so
            // double-clicking a client header opens nothing.
            if (info.InRow && !view.IsGroupRow(view.FocusedRowHandle))
            {
                // The cast assumes the bound rows are InformationAboutExpiry, as produced by
                // ConvertFromXpCollectionToArrayList.
                InformationAboutExpiry row = (InformationAboutExpiry)((DevExpress.XtraGrid.Views.Grid.GridView)(sender as GridControl).MainView).GetRow(info.RowHandle);
                // Requires _arguments from an earlier load. Filiale and Funzione are loaded
                // through _arguments.Session on the UI thread, not through the worker's session,
                // and the instalment header id is passed with TipoAnagrafica.Nessuna.
                VbLegacy.ExecuteFunction(this._arguments.ConnectionString, this, this._arguments.Utente, (Filiale)this._arguments.Session.GetObjectByKey(typeof(Filiale), this._arguments.IDFiliale), (Funzione)this._arguments.Session.GetObjectByKey(typeof(Funzione), row.IDFunzione), row.IDTestataScadenza, TipoAnagrafica.Nessuna);
            }
        }
    }
}
