/*
 * Shows a company's supplier payment instalments in two grouped, read-only grids on a tab control.
 * One tab lists instalments due before today; the other lists those falling due within a range
 * picked in a combo box. OnDoWork builds XPO criteria from the company, the user's branch
 * permissions and the stored range, loads ElencoScadenzePagamenti rows through its own Session,
 * wraps each as InformationAboutExpiry and returns both lists in a Hashtable. OnRunWorkerCompleted
 * binds that Hashtable to the grids. Binding raises DataSourceChanged, which writes the summed
 * amount into each tab title and caches the list in the dashboard settings for Load to rebind
 * later; changing the combo saves the range and reruns DoWork, and double-clicking a row opens its
 * document through VbLegacy.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;

using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorbemex.OBRAZO.VisualBasic;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
namespace Lorbemex.OBRAZO.UI
{
    /// <summary>
    /// The two lists and the chosen range are kept both in fields and in
    /// DashboardContainerControl.SettingsDashboard. The criteria builder and Load read the settings
    /// copy, so the handlers below must keep the two in step.
    /// </summary>
    public class ScadutoFornitoreDashboardControl : DashboardControl
    {
        /// <summary>
        /// Each constant serves three purposes: it is a combo item text, the value saved under
        /// DataRangeScadutoFornitore, and a case label in BuildCriteriaInScadenza. Changing a text
        /// therefore changes what a saved setting must equal to select that range, and a saved
        /// value that matches none of them adds no date condition at all.
        /// </summary>
        private const string TODAY = "Oggi";
        private const string SEVENDAY = "7 Giorni";
        private const string FOURTEENDAY = "14 Giorni";
        private const string ONEMONTH = "1 Mese";
        private const string THREEMONTH = "3 Mesi";
        private const string ONEYEAR = "12 Mesi";
        /// <summary>
        /// Created in InitGrid rather than InitializeComponent; the constructor nests them in the
        /// tabs only after both Init methods have run.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControlScaduto;
        DevExpress.XtraGrid.GridControl gridControlInScadenza;
        #region instances
        /// <summary>
        /// Hold the last loaded lists. OnDoWork assigns them before the grids are rebound, and the
        /// ComputeTotal methods read these fields rather than the grids' DataSource. Either one is
        /// null when the user has no permission criteria.
        /// </summary>
        private ElencoScadenzeCollection _pagamentiScaduti;
        private ElencoScadenzeCollection _pagamentiInScadenza;
        /// <summary>
        /// Mirrors the combo selection. InitControls sets it to SEVENDAY, and Load uses it as the
        /// default when no range has been saved yet.
        /// </summary>
        private string _dateRange;
        #endregion

        #region properties
        /// <summary>
        /// Setting these properties neither rebinds a grid nor recomputes a tab total; only the
        /// DataSourceChanged handlers do that.
        /// </summary>
        public ElencoScadenzeCollection PagamentiScadutiCollections
        {
            get { return _pagamentiScaduti; }
            set { _pagamentiScaduti = value; }
        }
        public ElencoScadenzeCollection PagamentiInScadenzaCollections
        {
            get { return _pagamentiInScadenza; }
            set { _pagamentiInScadenza = value; }
        }
        public string DataRange
        {
            get { return _dateRange; }
            set { _dateRange = value; }
        }
        #endregion

        #region ctor
        /// <summary>
        /// Layout is suspended on the control and its container while the child controls are built
        /// and nested, then resumed without forcing a layout pass once the tab control is inside
        /// ControlsContainer. The column lookups at the end fetch columns by field name, so they
        /// need InitGrid to have run, and a field name with no matching column would throw on the
        /// null result.
        /// </summary>
        public ScadutoFornitoreDashboardControl()
        {
            InitializeComponent();
            ControlsContainer.Dock = DockStyle.Fill;
            ControlsContainer.AutoScroll = false;
            this.AutoScroll = false;
            this.SuspendLayout();
            ControlsContainer.SuspendLayout();
            InitControls();
            InitGrid();
            // The overdue grid sits directly on its tab. The upcoming grid goes into
            // panelGridControl, which is docked to the top and 140 pixels high, so the range label
            // and combo below it stay visible on the same tab.
            this.xtraTabPageScaduto.Controls.Add(this.gridControlScaduto);
            this.panelGridControl.Controls.Add(this.gridControlInScadenza);
            this.xtraTabPageInScadenza.Controls.Add(this.panelGridControl);
            this.ControlsContainer.Controls.Add(this.xtraTabControl);
            this.ControlsContainer.ResumeLayout(false);
            this.ResumeLayout(false);

            // Formattazione columns numeriche...
            ((GridView)gridControlScaduto.MainView).Columns["ImportoRata"].DisplayFormat.FormatString = "c2";
            ((GridView)gridControlScaduto.MainView).Columns["ImportoRata"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((GridView)gridControlInScadenza.MainView).Columns["ImportoRata"].DisplayFormat.FormatString = "c2";
            ((GridView)gridControlInScadenza.MainView).Columns["ImportoRata"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // ... e di allineamento.
            ((GridView)gridControlInScadenza.MainView).Columns["NumDoc"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((GridView)gridControlScaduto.MainView).Columns["NumDoc"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
        #endregion

        #region overridden
        /// <summary>
        /// Receives an ArgumentDashboardControls as e.Argument and hands its results back only
        /// through e.Result, never touching the grids. The Session is created once from that
        /// argument's connection string, with AutoCreateOption.None so XPO does not create schema.
        /// It is then reused by every later run, even if a later argument carries a different
        /// connection string.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // Kept so the combo handler can rerun DoWork with the same arguments and so
            // OpenScadenza can reach the session, user and branch.
            _arguments = (ArgumentDashboardControls)e.Argument;

            if (backgroundWorkerSession == null)
            {
                backgroundWorkerSession = new Session();
                backgroundWorkerSession.ConnectionString = _arguments.ConnectionString;
                backgroundWorkerSession.AutoCreateOption = AutoCreateOption.None;
            }

            // Reloads the user by OID in the worker session. XPO's GetObjectByKey returns null for
            // an unknown key, and the user is dereferenced by the permission lookups that follow.
            Utente utente = backgroundWorkerSession.GetObjectByKey<Utente>(_arguments.OIDUtente);

            // Each builder returns null when the user yields no permission criteria, and that case
            // produces a null list rather than an empty one.
            GroupOperator inScadenza = BuildCriteriaInScadenza(utente);
            GroupOperator scaduto = BuilCriteriaScaduto(utente);
            // Enumerating the XPCollection inside ConvertFromXpCollectionToArrayList runs the
            // query here, so the grids receive an already filled list of InformationAboutExpiry
            // objects.
            if (scaduto != null)
                _pagamentiScaduti = new ElencoScadenzeCollection(this.ConvertFromXpCollectionToArrayList(new XPCollection(backgroundWorkerSession, typeof(ElencoScadenzePagamenti), scaduto)));
            else
                _pagamentiScaduti = null;
            if (inScadenza != null)
                _pagamentiInScadenza = new ElencoScadenzeCollection(this.ConvertFromXpCollectionToArrayList(new XPCollection(backgroundWorkerSession, typeof(ElencoScadenzePagamenti), inScadenza)));
            else
                _pagamentiInScadenza = null;
            // These keys must match the ones read in OnRunWorkerCompleted. A null list is stored
            // as a null value, which later clears the matching grid.
            Hashtable returnValues = new Hashtable();
            returnValues.Add("PagamentiScaduti", _pagamentiScaduti);
            returnValues.Add("PagamentiInScadenza", _pagamentiInScadenza);
            e.Result = returnValues;
        }
        /// <summary>
        /// The range combo is reset from the saved setting before the error check, so it is
        /// restored even when loading failed. On error the method returns early and the grids keep
        /// their previous data. Otherwise each DataSource assignment raises that grid's
        /// DataSourceChanged, which updates the tab total and caches the list.
        /// </summary>
        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);
            this.comboBoxDateRange.EditValue = this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"];
            if (e.Error != null)
                return;
            // Only reached when e.Error is null; the result is assumed to be the Hashtable built
            // by OnDoWork.
            gridControlScaduto.DataSource = ((Hashtable)e.Result)["PagamentiScaduti"];
            gridControlInScadenza.DataSource = ((Hashtable)e.Result)["PagamentiInScadenza"];
        }
        #endregion

        #region pubblic method
        public void LoadOldSetting(string savedDataRange)
        {
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Rebinds the grids to lists cached in the dashboard settings by an earlier
        /// DataSourceChanged, so the control shows data before any new load completes. When no
        /// range has been saved, the current DataRange (SEVENDAY unless changed) is stored first,
        /// so BuildCriteriaInScadenza finds a value.
        /// </summary>
        private void ScadutoFornitoreDashboardControl_Load(object sender, EventArgs e)
        {
            gridControlScaduto.DataSource = this.DashboardContainerControl.SettingsDashboard["PagamentiScadutiCollections"];
            gridControlInScadenza.DataSource = this.DashboardContainerControl.SettingsDashboard["PagamentiInScadenzaCollections"];
            if (this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"] == null)
                this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"] = this.DataRange;
            this.comboBoxDateRange.EditValue = this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"];
        }
        /// <summary>
        /// Stores the new range in both the property and the settings before reloading, because
        /// BuildCriteriaInScadenza reads it from the settings. The reload happens only once
        /// OnDoWork has run at least once, since it needs the saved arguments.
        /// </summary>
        private void comboBoxDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is cast to ComboBoxEdit, so this handler fits only that editor.
            this.DataRange = (string)((DevExpress.XtraEditors.ComboBoxEdit)sender).EditValue;
            this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"] = this.DataRange;
            if (_arguments != null)
                DoWork(_arguments);
        }
        /// <summary>
        /// The total is computed first, from the list OnDoWork already assigned, and only then is
        /// the property refreshed. When the new DataSource is null or not an
        /// ElencoScadenzeCollection, the property and the cached setting keep their old values.
        /// </summary>
        private void gridControlInScadenza_DataSourceChanged(object sender, EventArgs e)
        {
            ComputeTotalInScadenza();

            if (gridControlInScadenza.DataSource is ElencoScadenzeCollection)
            {
                PagamentiInScadenzaCollections = (ElencoScadenzeCollection)gridControlInScadenza.DataSource;
                this.DashboardContainerControl.SettingsDashboard["PagamentiInScadenzaCollections"] = PagamentiInScadenzaCollections;
            }
        }

        /// <summary>
        /// Same order and rules as the upcoming-payments handler, applied to the overdue grid and
        /// its own settings key.
        /// </summary>
        private void gridControlScaduto_DataSourceChanged(object sender, EventArgs e)
        {
            ComputeTotalScaduto();

            if (gridControlScaduto.DataSource is ElencoScadenzeCollection)
            {
                PagamentiScadutiCollections = (ElencoScadenzeCollection)gridControlScaduto.DataSource;
                this.DashboardContainerControl.SettingsDashboard["PagamentiScadutiCollections"] = PagamentiScadutiCollections;
            }
        }
        /// <summary>
        /// Both grids share OpenScadenza, which recovers the grid and its view from sender.
        /// </summary>
        private void gridControlScaduto_DoubleClick(object sender, EventArgs e)
        {
            OpenScadenza(sender);
        }

        private void gridControlInScadenza_DoubleClick(object sender, EventArgs e)
        {
            OpenScadenza(sender);
        }
        #endregion

        #region private method
        /// <summary>
        /// Creates and configures the range selector, the separator and the tab control but does
        /// not place the grids; the constructor adds those after InitGrid. The combo disables text
        /// entry, so its value can only be one of the six constants.
        /// </summary>
        private void InitControls()
        {
            //GridControl
            this.panelGridControl = new System.Windows.Forms.Panel();
            this.panelHorizontalSeparator = new System.Windows.Forms.Panel();
            this.comboBoxDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDateRange = new System.Windows.Forms.Label();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInScadenza = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageScaduto = new DevExpress.XtraTab.XtraTabPage();
            //
            //panelGridControl
            //
            this.panelGridControl.BackColor = System.Drawing.Color.Transparent;
            this.panelGridControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGridControl.Location = new System.Drawing.Point(2, 20);
            this.panelGridControl.Name = "panelGridControl";
            this.panelGridControl.Size = new System.Drawing.Size(583, 140);
            this.panelGridControl.TabIndex = 0;
            //
            //panelHorizontalSeparator
            //
            this.panelHorizontalSeparator.Name = "panelHorizontalSeparator";
            this.panelHorizontalSeparator.Size = new System.Drawing.Size(613, 1);
            this.panelHorizontalSeparator.TabIndex = 1;
            this.panelHorizontalSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.panelHorizontalSeparator.Dock = DockStyle.Bottom;
            // A one-pixel dark grey panel docked to the bottom of panelGridControl, drawing a line
            // between the upcoming grid and the range controls.
            this.panelGridControl.Controls.Add(this.panelHorizontalSeparator);
            //
            //comboBoxDateRange
            //
            this.comboBoxDateRange.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.comboBoxDateRange.Location = new System.Drawing.Point(520, 196);
            this.comboBoxDateRange.Name = "comboBoxDateRange";
            this.comboBoxDateRange.Properties.Items.AddRange(new object[] { TODAY, SEVENDAY, FOURTEENDAY, ONEMONTH, THREEMONTH, ONEYEAR });
            this.comboBoxDateRange.Size = new System.Drawing.Size(100, 20);
            this.comboBoxDateRange.TabIndex = 2;
            this.comboBoxDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The initial value is set before the SelectedIndexChanged handler is attached, so it
            // cannot trigger a reload while the control is still being built.
            this.comboBoxDateRange.EditValue = SEVENDAY;
            this.comboBoxDateRange.SelectedIndexChanged += new System.EventHandler(comboBoxDateRange_SelectedIndexChanged);
            this.comboBoxDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.DataRange = SEVENDAY;
            //
            // labelDateRange
            //
            this.labelDateRange.AutoSize = true;
            this.labelDateRange.BackColor = System.Drawing.Color.Transparent;
            this.labelDateRange.Location = new System.Drawing.Point(370, 198);
            this.labelDateRange.Name = "labelDateRange";
            this.labelDateRange.Size = new System.Drawing.Size(74, 13);
            this.labelDateRange.TabIndex = 3;
            this.labelDateRange.Text = "Pagamenti in scadenza entro";
            this.labelDateRange.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            //
            // xtraTabControl
            //
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 20);
            this.xtraTabControl.Name = "xtraTabControl";
            // The upcoming tab is listed first and starts selected.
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
            this.xtraTabPageInScadenza.Controls.Add(this.comboBoxDateRange);
            this.xtraTabPageInScadenza.Controls.Add(this.labelDateRange);
            xtraTabPageInScadenza.Appearance.PageClient.BackColor = Color.White;
            // 
            // xtraTabPageScaduto
            // 
            this.xtraTabPageScaduto.Name = "xtraTabPageScaduto";
            this.xtraTabPageScaduto.Size = new System.Drawing.Size(629, 228);
            this.xtraTabPageScaduto.Text = "Scaduto";
        }
        /// <summary>
        /// Builds two grids with identical columns and behaviour; they differ only in names, event
        /// handlers and focused-row colours. Each view has GroupCount 1, with the supplier column
        /// (Soggetto) as its only SortInfo entry, so rows are grouped by supplier in descending
        /// order. Each group row shows a currency sum of ImportoRata. User editing, sorting,
        /// filtering, grouping, column moving and resizing are all turned off, and the vertical
        /// scroll bar is never shown.
        /// </summary>
        private void InitGrid()
        {
            #region gridControlScaduto
            this.gridControlScaduto = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView viewPagamentiScaduti = new DevExpress.XtraGrid.Views.Grid.GridView();
            DevExpress.XtraGrid.Columns.GridColumn colFornitoriPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colNumDocPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDataDocumentoPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDataScadenzaPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colImportoRataPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colTipoPagamentoPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colNRataPagamentiScaduti = new DevExpress.XtraGrid.Columns.GridColumn();
            // 
            // gridControlPagamentiScaduti
            // 
            this.gridControlScaduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlScaduto.DataSourceChanged += gridControlScaduto_DataSourceChanged;
            this.gridControlScaduto.EmbeddedNavigator.Name = "";
            this.gridControlScaduto.Location = new System.Drawing.Point(0, 0);
            this.gridControlScaduto.MainView = viewPagamentiScaduti;
            this.gridControlScaduto.Name = "gridControlPagamentiScaduti";
            this.gridControlScaduto.Size = new System.Drawing.Size(400, 200);
            this.gridControlScaduto.TabIndex = 0;
            this.gridControlScaduto.ViewCollection.Add(viewPagamentiScaduti);
            this.gridControlScaduto.DoubleClick += new System.EventHandler(this.gridControlScaduto_DoubleClick);
            // 
            // viewPagamentiScaduti
            // 
            viewPagamentiScaduti.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            viewPagamentiScaduti.Appearance.FocusedRow.BorderColor = System.Drawing.Color.White;
            viewPagamentiScaduti.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            viewPagamentiScaduti.Appearance.FocusedRow.Options.UseBackColor = true;
            viewPagamentiScaduti.Appearance.FocusedRow.Options.UseBorderColor = true;
            viewPagamentiScaduti.Appearance.FocusedRow.Options.UseForeColor = true;
            viewPagamentiScaduti.Appearance.GroupRow.BackColor = System.Drawing.Color.White;
            viewPagamentiScaduti.Appearance.GroupRow.BackColor2 = System.Drawing.Color.White;
            viewPagamentiScaduti.Appearance.GroupRow.BorderColor = System.Drawing.Color.White;
            viewPagamentiScaduti.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            viewPagamentiScaduti.Appearance.GroupRow.Options.UseBackColor = true;
            viewPagamentiScaduti.Appearance.GroupRow.Options.UseBorderColor = true;
            viewPagamentiScaduti.Appearance.GroupRow.Options.UseFont = true;
            viewPagamentiScaduti.OptionsDetail.ShowDetailTabs = false;
            // In this format {1} is the group value and {2} the group summary text, so each group
            // row shows the supplier followed by its Totale line.
            viewPagamentiScaduti.GroupFormat = "[#image]{1} {2}";
            viewPagamentiScaduti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            viewPagamentiScaduti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            viewPagamentiScaduti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colFornitoriPagamentiScaduti,
            colNumDocPagamentiScaduti,
            colDataDocumentoPagamentiScaduti,
            colDataScadenzaPagamentiScaduti,
            colImportoRataPagamentiScaduti,
            colTipoPagamentoPagamentiScaduti,
            colNRataPagamentiScaduti});
            viewPagamentiScaduti.GridControl = this.gridControlScaduto;
            // Combined with the Soggetto entry added to SortInfo below, this makes the supplier
            // column the single grouping level.
            viewPagamentiScaduti.GroupCount = 1;
            viewPagamentiScaduti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoRata", null, "Totale = {0:c2}")});
            viewPagamentiScaduti.Name = "viewPagamentiScaduti";
            viewPagamentiScaduti.OptionsView.RowAutoHeight = true;
            viewPagamentiScaduti.OptionsBehavior.Editable = false;
            viewPagamentiScaduti.Appearance.HideSelectionRow.BackColor = Color.White;
            viewPagamentiScaduti.Appearance.HideSelectionRow.ForeColor = Color.Black;
            viewPagamentiScaduti.OptionsCustomization.AllowColumnMoving = false;
            viewPagamentiScaduti.OptionsCustomization.AllowColumnResizing = false;
            viewPagamentiScaduti.OptionsCustomization.AllowFilter = false;
            viewPagamentiScaduti.OptionsCustomization.AllowGroup = false;
            viewPagamentiScaduti.OptionsCustomization.AllowSort = false;
            viewPagamentiScaduti.OptionsMenu.EnableColumnMenu = false;
            viewPagamentiScaduti.OptionsMenu.EnableFooterMenu = false;
            viewPagamentiScaduti.OptionsMenu.EnableGroupPanelMenu = false;
            viewPagamentiScaduti.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewPagamentiScaduti.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            viewPagamentiScaduti.OptionsView.ShowGroupedColumns = true;
            viewPagamentiScaduti.OptionsView.ShowGroupPanel = false;
            viewPagamentiScaduti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            viewPagamentiScaduti.OptionsView.ShowIndicator = true;
            viewPagamentiScaduti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // This later assignment overrides the true set two lines earlier, so no row indicator
            // is shown.
            viewPagamentiScaduti.OptionsView.ShowIndicator = false;
            viewPagamentiScaduti.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            viewPagamentiScaduti.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            viewPagamentiScaduti.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            viewPagamentiScaduti.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colFornitoriPagamentiScaduti, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colFornitoriPagamentiScaduti
            // 
            colFornitoriPagamentiScaduti.Caption = "Fornitore";
            colFornitoriPagamentiScaduti.FieldName = "Soggetto";
            colFornitoriPagamentiScaduti.Name = "colFornitoriPagamentiScaduti";
            colFornitoriPagamentiScaduti.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNumDocPagamentiScaduti
            // 
            colNumDocPagamentiScaduti.Caption = "N° Documento";
            colNumDocPagamentiScaduti.FieldName = "NumDoc";
            colNumDocPagamentiScaduti.Name = "colNumDocPagamentiScaduti";
            colNumDocPagamentiScaduti.Visible = true;
            // Display order comes from VisibleIndex rather than the order in which columns were
            // added: Data Scadenza, Importo Rata, N° Documento, Data Documento, Tipo Pagamento, N°
            // Rata.
            colNumDocPagamentiScaduti.VisibleIndex = 2;
            // The constructor later replaces this Center alignment with Far when it looks the
            // column up by field name.
            colNumDocPagamentiScaduti.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colDataDocumentoPagamentiScaduti
            // 
            colDataDocumentoPagamentiScaduti.Caption = "Data Documento";
            colDataDocumentoPagamentiScaduti.FieldName = "DataDocumento";
            colDataDocumentoPagamentiScaduti.Name = "colDataDocumentoPagamentiScaduti";
            colDataDocumentoPagamentiScaduti.Visible = true;
            colDataDocumentoPagamentiScaduti.VisibleIndex = 3;
            // 
            // colDataScadenzaPagamentiScaduti
            // 
            colDataScadenzaPagamentiScaduti.Caption = "Data Scadenza";
            colDataScadenzaPagamentiScaduti.FieldName = "DataScadenza";
            colDataScadenzaPagamentiScaduti.Name = "colDataScadenzaPagamentiScaduti";
            colDataScadenzaPagamentiScaduti.Visible = true;
            colDataScadenzaPagamentiScaduti.VisibleIndex = 0;
            colDataScadenzaPagamentiScaduti.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // Within each supplier group rows run from the latest due date to the earliest, and
            // the user cannot change this because AllowSort is off for the column.
            colDataScadenzaPagamentiScaduti.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            // 
            // colImportoRataPagamentiScaduti
            // 
            colImportoRataPagamentiScaduti.Caption = "Importo Rata";
            colImportoRataPagamentiScaduti.FieldName = "ImportoRata";
            colImportoRataPagamentiScaduti.Name = "colImportoRataPagamentiScaduti";
            colImportoRataPagamentiScaduti.Visible = true;
            colImportoRataPagamentiScaduti.VisibleIndex = 1;
            // The constructor applies the same c2 currency format again through a lookup by field
            // name.
            colImportoRataPagamentiScaduti.DisplayFormat.FormatString = "c2";
            colImportoRataPagamentiScaduti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colTipoPagamentoPagamentiScaduti
            // 
            colTipoPagamentoPagamentiScaduti.Caption = "Tipo Pagamento";
            colTipoPagamentoPagamentiScaduti.FieldName = "TipoPagamento";
            colTipoPagamentoPagamentiScaduti.Name = "colTipoPagamentoPagamentiScaduti";
            colTipoPagamentoPagamentiScaduti.Visible = true;
            colTipoPagamentoPagamentiScaduti.VisibleIndex = 4;
            // 
            // colNRataPagamentiScaduti
            // 
            colNRataPagamentiScaduti.Caption = "N° Rata";
            colNRataPagamentiScaduti.FieldName = "NumeroRata";
            colNRataPagamentiScaduti.Name = "colNRataPagamentiScaduti";
            colNRataPagamentiScaduti.Visible = true;
            colNRataPagamentiScaduti.VisibleIndex = 5;
            #endregion

            #region gridControlInScadenza
            // Mirrors the overdue grid above. Only the focused-row border colour differs, and this
            // grid sets no explicit focused fore colour.
            this.gridControlInScadenza = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView viewPagamentiInScadenza = new DevExpress.XtraGrid.Views.Grid.GridView();
            DevExpress.XtraGrid.Columns.GridColumn colFornitoriPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colNumDocPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDataDocumentoPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colDataScadenzaPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colImportoRataPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colTipoPagamentoPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colNRataPagamentiInScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            // 
            // gridControlPagamentiInScadenza
            // 
            this.gridControlInScadenza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInScadenza.DataSourceChanged += gridControlInScadenza_DataSourceChanged;
            this.gridControlInScadenza.EmbeddedNavigator.Name = "";
            this.gridControlInScadenza.Location = new System.Drawing.Point(0, 0);
            this.gridControlInScadenza.MainView = viewPagamentiInScadenza;
            this.gridControlInScadenza.Name = "gridControlPagamentiInScadenza";
            this.gridControlInScadenza.Size = new System.Drawing.Size(400, 200);
            this.gridControlInScadenza.TabIndex = 0;
            this.gridControlInScadenza.ViewCollection.Add(viewPagamentiInScadenza);
            this.gridControlInScadenza.DoubleClick += new System.EventHandler(this.gridControlInScadenza_DoubleClick);
            // 
            // viewPagamentiInScadenza
            // 
            viewPagamentiInScadenza.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            viewPagamentiInScadenza.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(255, 192, 128);
            viewPagamentiInScadenza.Appearance.FocusedRow.Options.UseBackColor = true;
            viewPagamentiInScadenza.Appearance.FocusedRow.Options.UseBorderColor = true;
            viewPagamentiInScadenza.Appearance.FocusedRow.Options.UseForeColor = true;
            viewPagamentiInScadenza.Appearance.GroupRow.BackColor = System.Drawing.Color.White;
            viewPagamentiInScadenza.Appearance.GroupRow.BackColor2 = System.Drawing.Color.White;
            viewPagamentiInScadenza.Appearance.GroupRow.BorderColor = System.Drawing.Color.White;
            viewPagamentiInScadenza.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            viewPagamentiInScadenza.Appearance.GroupRow.Options.UseBackColor = true;
            viewPagamentiInScadenza.Appearance.GroupRow.Options.UseBorderColor = true;
            viewPagamentiInScadenza.Appearance.GroupRow.Options.UseFont = true;
            viewPagamentiInScadenza.OptionsDetail.ShowDetailTabs = false;
            viewPagamentiInScadenza.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            viewPagamentiInScadenza.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;

            viewPagamentiInScadenza.GroupFormat = "[#image]{1} {2}";
            viewPagamentiInScadenza.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            viewPagamentiInScadenza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            viewPagamentiInScadenza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colFornitoriPagamentiInScadenza,
            colNumDocPagamentiInScadenza,
            colDataDocumentoPagamentiInScadenza,
            colDataScadenzaPagamentiInScadenza,
            colImportoRataPagamentiInScadenza,
            colTipoPagamentoPagamentiInScadenza,
            colNRataPagamentiInScadenza});
            viewPagamentiInScadenza.GridControl = this.gridControlInScadenza;
            viewPagamentiInScadenza.GroupCount = 1;
            viewPagamentiInScadenza.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoRata", null, "Totale = {0:c2}")});
            viewPagamentiInScadenza.Name = "viewPagamentiInScadenza";
            viewPagamentiInScadenza.OptionsView.RowAutoHeight = true;
            viewPagamentiInScadenza.OptionsBehavior.Editable = false;
            viewPagamentiInScadenza.OptionsCustomization.AllowColumnMoving = false;
            viewPagamentiInScadenza.OptionsCustomization.AllowColumnResizing = false;
            viewPagamentiInScadenza.OptionsCustomization.AllowFilter = false;
            viewPagamentiInScadenza.OptionsCustomization.AllowGroup = false;
            viewPagamentiInScadenza.OptionsCustomization.AllowSort = false;
            viewPagamentiInScadenza.OptionsMenu.EnableColumnMenu = false;
            viewPagamentiInScadenza.OptionsMenu.EnableFooterMenu = false;
            viewPagamentiInScadenza.OptionsMenu.EnableGroupPanelMenu = false;
            viewPagamentiInScadenza.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewPagamentiInScadenza.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            viewPagamentiInScadenza.OptionsView.ShowGroupedColumns = true;
            viewPagamentiInScadenza.OptionsView.ShowGroupPanel = false;
            viewPagamentiInScadenza.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            viewPagamentiInScadenza.OptionsView.ShowIndicator = true;
            viewPagamentiInScadenza.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            viewPagamentiInScadenza.OptionsView.ShowIndicator = false;
            viewPagamentiInScadenza.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            viewPagamentiInScadenza.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            viewPagamentiInScadenza.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            viewPagamentiInScadenza.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colFornitoriPagamentiInScadenza, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colFornitoriPagamentiInScadenza
            // 
            colFornitoriPagamentiInScadenza.Caption = "Fornitore";
            colFornitoriPagamentiInScadenza.FieldName = "Soggetto";
            colFornitoriPagamentiInScadenza.Name = "colFornitoriPagamentiInScadenza";
            colFornitoriPagamentiInScadenza.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNumDocPagamentiInScadenza
            // 
            colNumDocPagamentiInScadenza.Caption = "N° Documento";
            colNumDocPagamentiInScadenza.FieldName = "NumDoc";
            colNumDocPagamentiInScadenza.Name = "colNumDocPagamentiInScadenza";
            colNumDocPagamentiInScadenza.Visible = true;
            colNumDocPagamentiInScadenza.VisibleIndex = 2;
            colNumDocPagamentiInScadenza.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // colDataDocumentoPagamentiInScadenza
            // 
            colDataDocumentoPagamentiInScadenza.Caption = "Data Documento";
            colDataDocumentoPagamentiInScadenza.FieldName = "DataDocumento";
            colDataDocumentoPagamentiInScadenza.Name = "colDataDocumentoPagamentiInScadenza";
            colDataDocumentoPagamentiInScadenza.Visible = true;
            colDataDocumentoPagamentiInScadenza.VisibleIndex = 3;
            // 
            // colDataScadenzaPagamentiInScadenza
            // 
            colDataScadenzaPagamentiInScadenza.Caption = "Data Scadenza";
            colDataScadenzaPagamentiInScadenza.FieldName = "DataScadenza";
            colDataScadenzaPagamentiInScadenza.Name = "colDataScadenzaPagamentiInScadenza";
            colDataScadenzaPagamentiInScadenza.Visible = true;
            colDataScadenzaPagamentiInScadenza.VisibleIndex = 0;
            colDataScadenzaPagamentiInScadenza.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDataScadenzaPagamentiInScadenza.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            // 
            // colImportoRataPagamentiInScadenza
            // 
            colImportoRataPagamentiInScadenza.Caption = "Importo Rata";
            colImportoRataPagamentiInScadenza.FieldName = "ImportoRata";
            colImportoRataPagamentiInScadenza.Name = "colImportoRataPagamentiInScadenza";
            colImportoRataPagamentiInScadenza.Visible = true;
            colImportoRataPagamentiInScadenza.VisibleIndex = 1;
            colImportoRataPagamentiInScadenza.DisplayFormat.FormatString = "c2";
            colImportoRataPagamentiInScadenza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colTipoPagamentoPagamentiInScadenza
            // 
            colTipoPagamentoPagamentiInScadenza.Caption = "Tipo Pagamento";
            colTipoPagamentoPagamentiInScadenza.FieldName = "TipoPagamento";
            colTipoPagamentoPagamentiInScadenza.Name = "colTipoPagamentoPagamentiInScadenza";
            colTipoPagamentoPagamentiInScadenza.Visible = true;
            colTipoPagamentoPagamentiInScadenza.VisibleIndex = 4;
            // 
            // colNRataPagamentiInScadenza
            // 
            colNRataPagamentiInScadenza.Caption = "N° Rata";
            colNRataPagamentiInScadenza.FieldName = "NumeroRata";
            colNRataPagamentiInScadenza.Name = "colNRataPagamentiInScadenza";
            colNRataPagamentiInScadenza.Visible = true;
            colNRataPagamentiInScadenza.VisibleIndex = 5;
            #endregion
        }
        /// <summary>
        /// ANDs three conditions: the company OID, the permission group, and a DataScadenza window
        /// that starts today and includes both ends. Returns null, with no date condition, when the
        /// permission check adds nothing. For example, with today 31 January and ONEMONTH,
        /// AddMonths clamps the end to 28 or 29 February, so due dates from 31 January through that
        /// day match.
        /// </summary>
        private GroupOperator BuildCriteriaInScadenza(Utente utente)
        {
            GroupOperator goInScadenza = new GroupOperator();
            goInScadenza.OperatorType = GroupOperatorType.And;
            goInScadenza.Operands.Add(new BinaryOperator("IDAzienda", _arguments.Azienda.OID));
            if (!BuildCriteriaFilialeOggetto(utente, goInScadenza))
                return null;
            // The range comes from SettingsDashboard, not from DataRange. If it is null or matches
            // no constant, no case runs and only the company and permission conditions apply.
            string dataRange = (string)this.DashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"];
            switch (dataRange)
            {
                case TODAY:
                    // Equality with DateTime.Today matches only due dates stored exactly at
                    // midnight of today.
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.Equal));
                    break;
                case SEVENDAY:
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                    // With today 10 March, this keeps due dates from 10 March through 17 March
                    // inclusive, which is eight calendar days.
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today.AddDays(7), BinaryOperatorType.LessOrEqual));
                    break;
                case FOURTEENDAY:
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today.AddDays(14), BinaryOperatorType.LessOrEqual));
                    break;
                case ONEMONTH:
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today.AddMonths(1), BinaryOperatorType.LessOrEqual));
                    break;
                case THREEMONTH:
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today.AddMonths(3), BinaryOperatorType.LessOrEqual));
                    break;
                case ONEYEAR:
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.GreaterOrEqual));
                    goInScadenza.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today.AddMonths(12), BinaryOperatorType.LessOrEqual));
                    break;
            }
            return goInScadenza;
        }
        /// <summary>
        /// Asks the user for permission criteria under the codes 131 and 1 and ORs whatever comes
        /// back, so a row passes if it satisfies either. The same out variable is reused, and each
        /// non-null result is added before the next call overwrites it. If neither call yields a
        /// criterion, nothing is added and false makes the caller return null instead of querying
        /// without permission limits.
        /// </summary>
        private bool BuildCriteriaFilialeOggetto(Utente utente, DevExpress.Data.Filtering.GroupOperator criterias)
        {
            GroupOperator goFilialeOggetto = new GroupOperator();
            goFilialeOggetto.OperatorType = GroupOperatorType.Or;
            CriteriaOperator criteriaFilialeOggetto;
            utente.GetFilialiPermessi(131, out criteriaFilialeOggetto);
            if (criteriaFilialeOggetto != null)
                goFilialeOggetto.Operands.Add(criteriaFilialeOggetto);
            utente.GetFilialiPermessi(1, out criteriaFilialeOggetto);
            if (criteriaFilialeOggetto != null)
                goFilialeOggetto.Operands.Add(criteriaFilialeOggetto);
            if (goFilialeOggetto.Operands.Count > 0)
                criterias.Operands.Add(goFilialeOggetto);
            else
                return false;
            return true;
        }
        /// <summary>
        /// Overdue means due strictly before today, with no lower bound, so a payment due today is
        /// counted as upcoming rather than overdue. The chosen date range plays no part here.
        /// </summary>
        private GroupOperator BuilCriteriaScaduto(Utente utente)
        {
            GroupOperator goScaduto = new GroupOperator();
            goScaduto.OperatorType = GroupOperatorType.And;
            goScaduto.Operands.Add(new BinaryOperator("IDAzienda", _arguments.Azienda.OID));
            if (!BuildCriteriaFilialeOggetto(utente, goScaduto))
                return null;
            goScaduto.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Today, BinaryOperatorType.Less));
            return goScaduto;
        }
        /// <summary>
        /// Sums ImportoRata over the cached list, not the grid rows, and writes the total into the
        /// tab title in the current culture's currency format with two decimals. For example, items
        /// of 100.50 and 20 give 'Scaduto (' followed by 120.50 as currency and a closing bracket.
        /// A null or empty list shows a zero total, and any item that is not an
        /// InformationAboutExpiry makes the foreach cast throw.
        /// </summary>
        private void ComputeTotalScaduto()
        {
            decimal imponibile = 0;
            if (!(this.PagamentiScadutiCollections == null || this.PagamentiScadutiCollections.Count == 0))
            {
                foreach (InformationAboutExpiry info in this.PagamentiScadutiCollections)
                    imponibile += info.ImportoRata;
            }
            this.xtraTabPageScaduto.Text = "Scaduto (" + imponibile.ToString("C2") + ")";
        }

        /// <summary>
        /// Same calculation as ComputeTotalScaduto, applied to the upcoming list and written into
        /// its tab title.
        /// </summary>
        private void ComputeTotalInScadenza()
        {
            decimal imponibile = 0;
            if (!(this.PagamentiInScadenzaCollections == null || this.PagamentiInScadenzaCollections.Count == 0))
            {
                foreach (InformationAboutExpiry info in this.PagamentiInScadenzaCollections)
                    imponibile += info.ImportoRata;
            }
            this.xtraTabPageInScadenza.Text = "In scadenza (" + imponibile.ToString("C2") + ")";
        }
        /// <summary>
        /// Enumerating the XPCollection loads its rows from the database. Each
        /// ElencoScadenzePagamenti is wrapped in a new InformationAboutExpiry, in collection order,
        /// and any other element type makes the foreach cast throw.
        /// </summary>
        private ArrayList ConvertFromXpCollectionToArrayList(XPCollection collection)
        {
            ArrayList hashtable = new ArrayList();
            foreach (ElencoScadenzePagamenti pagamento in collection)
            {
                hashtable.Add(new InformationAboutExpiry(pagamento));
            }
            return hashtable;
        }


        /// <summary>
        /// Converts the current mouse position into the grid's client coordinates to find what lies
        /// under the pointer. It acts only when that is a data row and the focused row is not a
        /// group row. The row's IDFunzione and IDTestataScadenza are passed to
        /// VbLegacy.ExecuteFunction, together with the Filiale and Funzione objects looked up
        /// through _arguments.Session and the supplier registry type. It depends on _arguments,
        /// which only OnDoWork sets.
        /// </summary>
        private void OpenScadenza(object sender)
        {
            GridView _view = (GridView)(sender as GridControl).MainView;
            GridHitInfo _hitInfo = _view.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            // The group-row test looks at the focused row, while the data below is read from the
            // row under the pointer.
            if (_hitInfo.InRow && !_view.IsGroupRow(_view.FocusedRowHandle))
            {
                InformationAboutExpiry _info = (InformationAboutExpiry)((GridView)(sender as GridControl).MainView).GetRow(_hitInfo.RowHandle);
                VbLegacy.ExecuteFunction(_arguments.ConnectionString, this, _arguments.Utente, (Filiale)_arguments.Session.GetObjectByKey(typeof(Filiale), _arguments.IDFiliale), (Funzione)_arguments.Session.GetObjectByKey(typeof(Funzione), _info.IDFunzione), _info.IDTestataScadenza, TipoAnagrafica.Fornitori);
            }
        }
        #endregion

        private System.Windows.Forms.Panel panelHorizontalSeparator;

        private System.ComponentModel.IContainer components = null;
        private  DevExpress.XtraEditors.ComboBoxEdit comboBoxDateRange;
        private System.Windows.Forms.Panel panelGridControl;
        private System.Windows.Forms.Label labelDateRange;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInScadenza;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageScaduto;

        /// <summary>
        /// Set on each OnDoWork run. Until then the combo handler does not reload, and OpenScadenza
        /// has no session or user to work with.
        /// </summary>
        private ArgumentDashboardControls _arguments;
        /// <summary>
        /// Created on the first OnDoWork and reused by every later load. It is separate from
        /// _arguments.Session, which OpenScadenza uses for its lookups.
        /// </summary>
        private Session backgroundWorkerSession;

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ScadutoFornitoreDashboardControl";
            this.Size = new System.Drawing.Size(643, 235);
            this.TitleText = "ScadutoFornitoreDashboardControl";
            this.Load += new System.EventHandler(this.ScadutoFornitoreDashboardControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
