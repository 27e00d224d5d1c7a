/*
 * A list control that shows purchase payment due entries from the ElencoScadenzaAcquisti view in a
 * DevExpress grid, with toolbar search, a filter by due state and printing. Every reload goes
 * through the same path: an event handler calls BuildCriteria, the resulting GroupOperator is
 * passed to DoWork, OnDoWork wraps it in an XPView, and OnRunWorkerCompleted binds that view to
 * the grid. The Note column has no backing field; it is read from and saved to the
 * DettaglioScadenza object whose key is the row's OID, and missing objects are fetched by
 * reloading the rows of the same IDTestataScadenza. The grid layout is restored from user settings
 * on Load and stored again when the parent form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.Xpo;

using TalviTra.UserSettings;
using TalviTra.GridPrinting;
using TalviTra.Properties;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.OBRAZO.VisualBasic;

namespace TalviTra.Controls
{
    /// <summary>
    /// Hosted by a menu-driven shell through IMenuLoadableFindControl; the host must be a MainForm,
    /// because Load casts ParentForm to it.
    /// </summary>
    public class FindScadenzaAcquisti : Lorbemex.OBRAZO.UI.AsyncListControl, IMenuLoadableFindControl
    {
        /// <summary>
        /// When true, DoWork returns before the base worker starts, so the grid keeps whatever it
        /// last showed.
        /// </summary>
        private bool accessDenied = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn colFornitore;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colDataScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPosizioneScadenza;
        private System.Windows.Forms.ImageList imageListGeneral;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditSearchFieldText;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditSearchCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonFindAll;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarEditItem barEditViewTypeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditNote;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAInSospensione;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoIVASosp;
        private DevExpress.XtraGrid.Columns.GridColumn colGeneratoFile;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoPagato;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTestataScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoRataOriginario;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoOriginario;
        private DevExpress.XtraGrid.Columns.GridColumn colSimboloImportoOriginario;

        /// <summary>
        /// Spring context used only to resolve the "UserSettingsManager" object for loading and
        /// saving the grid layout.
        /// </summary>
        private Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();

        public FindScadenzaAcquisti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Explicit interface member, so the host receives this control itself as the Control to
        /// embed.
        /// </summary>
        Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Adds the toolbar icons at run time and then loads the unfiltered list for the current
        /// company. The order of the Images.Add calls fixes the indices that the designer already
        /// refers to: 0 and 1 for the two combo boxes, then 2 for Trova, 3 for Tutti and 4 for
        /// Stampa.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            // The BeginUpdate calls are paired with the EndUpdate calls below, so the bars take
            // all the icon changes in one update.
            bar1.BeginUpdate();
            bar2.BeginUpdate();
            bar3.BeginUpdate();
            barButtonFindAll.BeginUpdate();

            imageListGeneral.ColorDepth = ColorDepth.Depth32Bit;

            imageListGeneral.Images.Add("IDI_CAMPO_RICERCA", (Icon)Resources.ResourceManager.GetObject("IDI_CAMPO_RICERCA"));
            imageListGeneral.Images.Add("IDI_TIPO_VISTA", (Icon)Resources.ResourceManager.GetObject("IDI_TIPO_VISTA"));
            imageListGeneral.Images.Add("IDI_RICERCA", (Icon)Resources.ResourceManager.GetObject("IDI_RICERCA"));
            imageListGeneral.Images.Add("IDI_RICERCA_TUTTI", (Icon)Resources.ResourceManager.GetObject("IDI_RICERCA_TUTTI"));
            imageListGeneral.Images.Add("IDI_STAMPANTE_16", (Bitmap)Resources.ResourceManager.GetObject("IDI_STAMPANTE_16"));

            bar1.EndUpdate();
            bar2.EndUpdate();
            bar3.EndUpdate();
            barButtonFindAll.EndUpdate();

            // The company OID is read from the application globals each time, so the query follows
            // the currently selected branch.
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.NoSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        #region Structural functions

        /// <summary>
        /// Starts the base worker with the given criteria and moves focus to the first row; a null
        /// argument still runs, and OnDoWork turns it into an empty result.
        /// </summary>
        public override void DoWork(object argument)
        {
            if (this.accessDenied) return;

            base.DoWork(argument);

            this.gridViewMain.FocusedRowHandle = 0;
        }

        #endregion

        #region Criteria Builder

        /// <summary>
        /// Combines the base criteria, the due-state filter and a permission filter, then adds the
        /// search-field condition only for SearchByField. Returns null when the user has neither
        /// permission, and OnDoWork then binds no data, so the grid empties instead of showing
        /// unfiltered rows.
        /// </summary>
        protected override GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            GroupOperator topCriteria = base.BuildCriteria(selectedSearchType, idAzienda);

            topCriteria = GetViewTypeCriteria(topCriteria);

            // The permission filter is an OR group: a row is visible if either permission
            // criterion (code 131 or code 1) matches. With only one of them granted, the group
            // holds one operand.
            GroupOperator filterByReadingAccess = new GroupOperator();

            filterByReadingAccess.OperatorType = GroupOperatorType.Or;

            CriteriaOperator filialiPermessiLetturaRegistrazioni;

            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(131,
                out filialiPermessiLetturaRegistrazioni);

            if (filialiPermessiLetturaRegistrazioni != null)
            {
                filterByReadingAccess.Operands.Add(filialiPermessiLetturaRegistrazioni);
            }

            CriteriaOperator filialiPermessiLetturaAnagrafiche;

            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(1,
                out filialiPermessiLetturaAnagrafiche);

            if (filialiPermessiLetturaAnagrafiche != null)
            {
                filterByReadingAccess.Operands.Add(filialiPermessiLetturaAnagrafiche);
            }

            // Each null out-criterion is skipped, so zero operands here means no branch grants
            // either permission.
            if (filterByReadingAccess.Operands.Count > 0)
            {
                topCriteria.Operands.Add(filterByReadingAccess);
            }
            else
            {
                return null;
            }

            if (selectedSearchType == AsyncListControlSearchType.SearchByField)
            {
                topCriteria = GetSearchFieldCriteria(topCriteria);
            }

            return topCriteria;
        }

        /// <summary>
        /// Adds the conditions chosen in the "Scadenze visualizzate" combo, whose values must match
        /// these lowercase case labels. "tutte" matches no case and adds no date condition.
        /// DateTime.Now is taken when the criteria are built, so a list left open does not move its
        /// cut-off until the next reload.
        /// </summary>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            switch (barEditViewTypeCombo.EditValue.ToString().ToLower())
            {
                case "scaduteaperte":
                    criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.LessOrEqual));
                    criteria.Operands.Add(new BinaryOperator("IDTipoPosizioneScadenza", 2,
                        BinaryOperatorType.NotEqual));
                    break;

                case "scadutechiuse":
                    criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.LessOrEqual));
                    criteria.Operands.Add(new BinaryOperator("IDTipoPosizioneScadenza", 2,
                        BinaryOperatorType.Equal));
                    break;

                case "nonscadute":
                    criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.Greater));
                    break;

            }

            // These two conditions apply to every view type, including "tutte".
            criteria.Operands.Add(new BinaryOperator("VirtualDelete", 0, BinaryOperatorType.Equal));
            criteria.Operands.Add(new BinaryOperator("IDTipoStatoScadenza", 2,
                BinaryOperatorType.NotEqual));

            return criteria;
        }

        /// <summary>
        /// The search combo's value is used directly as the property name, so each combo item value
        /// must be a property of ElencoScadenzaAcquisti.
        /// </summary>
        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            string field = barEditSearchCombo.EditValue.ToString();
            object value;

            // A date editor yields a DateTime, which is matched exactly; any other value is
            // treated as text.
            if (barEditSearchFieldText.EditValue is DateTime)
            {
                value = barEditSearchFieldText.EditValue;
                criteria.Operands.Add(new BinaryOperator(field, value, BinaryOperatorType.Equal));
            }
            else
            {
                // Turns the text into a prefix LIKE pattern: "*" becomes "%" and a trailing "%" is
                // added, so "ab*c" becomes "ab%c%".
                value = barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + "%";
                criteria.Operands.Add(new BinaryOperator(field, value, BinaryOperatorType.Like));
            }

            return criteria;
        }

        #endregion

        #region Async access to database

        /// <summary>
        /// Builds the query definition for the completed handler to bind; it creates an XPView and
        /// does not load rows in this method.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);

            if (e.Argument == null)
            {
                e.Result = null;
                return;
            }

            XPView sql = new XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(ElencoScadenzaAcquisti));

            // The cast assumes BuildCriteria produced the argument; any other non-null type fails
            // here.
            sql.Criteria = (GroupOperator)e.Argument;

            // OID and IDTestataScadenza are fetched even though their columns are hidden, because
            // the Note handlers and the double-click handler read them from the row.
            // DataDocumento, Fornitore and DataScadenza carry an ascending sort, and ImportoRata
            // feeds the "Importo Scadenza" column.
            sql.Properties.AddRange(new ViewProperty[] {
                new ViewProperty("OID", SortDirection.None, "OID", false, true),
                new ViewProperty("IDTestataScadenza", SortDirection.None, "IDTestataScadenza", false, true),
                new ViewProperty("DataDocumento", SortDirection.Ascending, "DataDocumento", false, true),
                new ViewProperty("NumeroDocumento", SortDirection.None, "NumeroDocumento", false, true),
                new ViewProperty("Sezionale", SortDirection.None, "Sezionale", false, true),
                new ViewProperty("Fornitore", SortDirection.Ascending, "Fornitore", false, true),
                new ViewProperty("TipoScadenza", SortDirection.None, "TipoScadenza", false, true),
                new ViewProperty("DataScadenza", SortDirection.Ascending, "DataScadenza", false, true),
                new ViewProperty("TipoPagamento", SortDirection.None, "TipoPagamento", false, true),
                new ViewProperty("TipoPosizioneScadenza", SortDirection.None, "TipoPosizioneScadenza", false, true),
                new ViewProperty("IVAInSospensione", SortDirection.None, "IVAInSospensione", false, true),
                new ViewProperty("TipoIVASosp", SortDirection.None, "TipoIVASosp", false, true),
                new ViewProperty("GeneratoFile", SortDirection.None, "GeneratoFile", false, true),
                new ViewProperty("DataPagamento", SortDirection.None, "DataPagamento", false, true),
                new ViewProperty("ImportoPagato", SortDirection.None, "ImportoPagato", false, true),
                new ViewProperty("ImportoRata", SortDirection.None, "ImportoRata", false, true),
                new ViewProperty("SimboloImportoOriginario", SortDirection.None, "SimboloImportoOriginario", false, true),
                new ViewProperty("ImportoOriginario", SortDirection.None, "ImportoOriginario", false, true)
            });

            e.Result = sql;
        }

        /// <summary>
        /// Binds the worker's result; a null result clears the grid.
        /// </summary>
        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);

            // Data-source replacement is wrapped in update and sort batches so the view rebuilds
            // once, not after each change.
            this.gridViewMain.BeginUpdate();
            this.gridViewMain.BeginSort();

            this.gridControlMain.DataSource = e.Result;

            this.gridViewMain.EndSort();
            this.gridViewMain.EndUpdate();

            this.gridViewMain.FocusedRowHandle = 0;
        }

        #endregion

        #region Searching datagrid

        /// <summary>
        /// Runs a search from the toolbar text. Null is normalised to an empty string, values that
        /// are neither string nor DateTime are ignored, and empty text reloads the full list
        /// instead of filtering.
        /// </summary>
        private void SearchExpirations()
        {
            if (barEditSearchFieldText.EditValue == null)
            {
                barEditSearchFieldText.EditValue = string.Empty;
            }

            if (!((barEditSearchFieldText.EditValue is string) || (barEditSearchFieldText.EditValue is DateTime)))
            {
                return;
            }

            if (barEditSearchFieldText.EditValue.ToString() == string.Empty)
            {
                this.DoWork(this.BuildCriteria(AsyncListControlSearchType.NoSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                return;
            }

            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.SearchByField, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        #endregion

        #region GridViewMain Events

        /// <summary>
        /// Supplies the caption font for printing. When the control has no parent, a new
        /// GroupControl gives a default font; otherwise the grandparent is assumed to be a
        /// GroupControl, and the cast fails if it is not.
        /// </summary>
        private GroupControl GetGroupControl()
        {
            if (this.Parent == null)
            {
                return new GroupControl();
            }

            return (GroupControl)this.Parent.Parent;
        }

        /// <summary>
        /// Clears the search text and reloads with the due-state filter and permissions only.
        /// </summary>
        private void barButtonFindAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            barEditSearchFieldText.EditValue = string.Empty;

            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.NoSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Switches the search box to a date editor when the search field is DataScadenza and to a
        /// text editor otherwise, then empties it so a value of the old type is not passed on to
        /// the new editor.
        /// </summary>
        private void barEditSearchCombo_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditSearchCombo.EditValue.ToString().ToLower().Equals("datascadenza"))
            {
                barEditSearchFieldText.Edit = this.repositoryItemDateEdit1;
            }
            else
            {
                barEditSearchFieldText.Edit = this.repositoryItemTextEdit1;
            }

            barEditSearchFieldText.EditValue = string.Empty;
        }

        /// <summary>
        /// Hit-tests the mouse position so only double-clicks on data rows open a record; group
        /// rows and the auto-filter row have negative handles and are excluded. The focused row is
        /// read because the click has already focused it, and its IDTestataScadenza is passed to
        /// legacy function 88 as a supplier record.
        /// </summary>
        private void gridControlMain_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo ghi = gridViewMain.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

            // If you doubleclick on record open the record
            if (ghi.InRow && ghi.RowHandle >= 0)
            {
                ViewRecord row = (ViewRecord)gridViewMain.GetFocusedRow();

                VbLegacy.ExecuteFunction(
                    DMTApplicationGlobals.Instance.ConnectionString,
                    this,
                    DMTApplicationGlobals.Instance.Utente,
                    DMTApplicationGlobals.Instance.Filiale,
                    DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(88),
                    (int)row["IDTestataScadenza"],
                    TipoAnagrafica.Fornitori);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handler for the "Trova" button.
        /// </summary>
        private void barButtonFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SearchExpirations();
        }

        /// <summary>
        /// Searches again on every value change, including the programmatic clears made by the
        /// other handlers.
        /// </summary>
        private void barEditSearchFieldText_EditValueChanged(object sender, EventArgs e)
        {
            this.SearchExpirations();
        }

        /// <summary>
        /// A new due state needs new criteria, so the list reloads without the search-field
        /// condition.
        /// </summary>
        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e)
        {
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.NoSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }


        /// <summary>
        /// Closes the column-customisation window when focus leaves, so it does not stay open apart
        /// from the grid.
        /// </summary>
        private void FindScadenzaAcquisti_Leave(object sender, System.EventArgs e)
        {
            if (this.gridViewMain.CustomizationForm != null)
            {
                this.gridViewMain.CustomizationForm.Close();
            }
        }

        /// <summary>
        /// Subscribes to the parent form's closing and reload events and applies the saved layout
        /// under the key "DxGridControlFindScadenzaAcquisti", which FormClosing writes back.
        /// </summary>
        private void FindScadenzaAcquisti_Load(object sender, System.EventArgs e)
        {            
            base.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            ((MainForm)base.ParentForm).ReloadUserSettingsEvent += new EventHandler(ParentForm_ReloadUserSettings);
            UserSettingsManager settingManager = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            DxGridControlViewSetting gridViewsettings = (DxGridControlViewSetting)settingManager.GetSetting("DxGridControlFindScadenzaAcquisti",
                typeof(DxGridControlViewSetting));
            gridViewsettings.GetValue(this.gridViewMain);
        }

        /// <summary>
        /// Sets the setting stored under "DxGridControlFindDocumento" to null when the main form
        /// asks for settings to be reloaded.
        /// </summary>
        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            UserSettingsManager settingManager = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            settingManager.SetSetting("DxGridControlFindDocumento", null,
                typeof(DxGridControlViewSetting));
        }

        /// <summary>
        /// Writes the current grid layout under this control's key and saves the application
        /// settings at once.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettingsManager settingManager = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            settingManager.SetSetting("DxGridControlFindScadenzaAcquisti", this.gridViewMain,
                typeof(DxGridControlViewSetting));
            settingManager.ApplicationSettings.Save();
        }

        /// <summary>
        /// Reads and saves the note of each expiration detail
        /// </summary>
        private void gridViewMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound Note column is handled here; every other column gets its value from
            // the bound view.
            if (e.Column.FieldName != "Note") return;

            if (e.IsGetData)
            {
                ViewRecord record = (ViewRecord)e.Row;

                if (record == null) return;

                DettaglioScadenza documentHead = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(record["OID"]);

                // A missing object makes the handler reload the rows of the same
                // IDTestataScadenza, read the row again and retry the lookup once; if it is still
                // missing, e.Value stays unset and the cell shows empty.
                if (documentHead == null)
                {
                    ReloadByIDTestata(gridViewMain.GetRowHandle(e.ListSourceRowIndex), record);
                    record = (ViewRecord)e.Row;

                    if (record == null) return;

                    documentHead = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(record["OID"]);
                }

                if (documentHead != null)
                    e.Value = documentHead.Note;
            }

            // Writes the edited text to the detail object and saves it at once; there is no null
            // check, so it relies on ShowingEditor having loaded the object first.
            if (e.IsSetData)
            {
                ViewRecord record = (ViewRecord)e.Row;
                DettaglioScadenza documentHead = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(record["OID"]);

                documentHead.Note = (string)e.Value;
                documentHead.Save();
            }
        }

        /// <summary>
        /// Temporarily narrows the bound XPView to one IDTestataScadenza, reloads it, then puts the
        /// original criteria back without reloading again. Focus is then restored to the given row
        /// handle.
        /// </summary>
        private void ReloadByIDTestata(int rowHandle, ViewRecord focusedRow)
        {
            XPView xpView = (XPView)gridControlMain.DataSource;

            CriteriaOperator originalCriteria = xpView.Criteria;

            xpView.Criteria = new BinaryOperator("IDTestataScadenza", focusedRow["IDTestataScadenza"]);
            xpView.Reload();
            xpView.Criteria = originalCriteria;

            gridViewMain.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// The Note cell editor is made editable once shown; the other columns keep AllowEdit false
        /// from the designer.
        /// </summary>
        private void gridViewMain_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.FocusedColumn.FieldName != "Note") return;

            view.ActiveEditor.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Reload record in case it wasn't yet created
        /// </summary>
        private void gridViewMain_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Before the Note editor opens, a missing DettaglioScadenza triggers a reload, so the
            // save in CustomUnboundColumnData finds an object.
            if (gridViewMain.FocusedColumn == colNote)
            {
                var value = gridViewMain.GetFocusedRowCellValue(colOID);
                DettaglioScadenza documentHead = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(value);

                if (documentHead == null)
                {
                    ReloadByIDTestata(gridViewMain.FocusedRowHandle, (ViewRecord)gridViewMain.GetRow(gridViewMain.FocusedRowHandle));
                }
            }
        }

        /// <summary>
        /// Prints the grid with a fixed title, the host group's caption font and the due-entries
        /// icon, and shows a preview owned by this control.
        /// </summary>
        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridPrintingSystem gridPrintingSystem = new GridPrintingSystem();

            gridPrintingSystem.Title = "Scadenze Acquisti";
            gridPrintingSystem.Grid = this.gridControlMain;
            gridPrintingSystem.TitleFont = this.GetGroupControl().AppearanceCaption.Font;
            gridPrintingSystem.TitleIcon = Resources.IDI_SCADENZE.ToBitmap();
            
            gridPrintingSystem.PrintPreview(this);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Window title for the host, computed again on each read.
        /// </summary>
        public string Title
        {
            get { return this.GetTitle(); }
        }
        #endregion

        #region Util

        /// <summary>
        /// A negative branch OID means no branch is selected, so the product name is shown with a
        /// warning; otherwise the result is "company [branch]", e.g. "Acme [Main]".
        /// </summary>
        private string GetTitle()
        {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return String.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }

            return String.Format("{0} [{1}]",
                DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }
        #endregion

        /// <summary>
        /// The "Importo originario" rate column has no field of its own; its text joins the hidden
        /// currency-symbol column and the display text of the hidden ImportoOriginario column
        /// (format N2). Under an en-US culture, a symbol "USD" and an amount of 1234.5 give "USD
        /// 1,234.50".
        /// </summary>
        private void gridViewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView currentView = (GridView)sender;
            string simboloImpOriginario = "";
            string importoOriginario = "";
            int gridViewRowHandle = currentView.GetRowHandle(e.ListSourceRowIndex);

            if (e.Column == colImportoRataOriginario)
            {
                simboloImpOriginario = Convert.ToString(this.gridViewMain.GetRowCellValue(gridViewRowHandle, this.colSimboloImportoOriginario));
                importoOriginario = Convert.ToString(this.gridViewMain.GetRowCellDisplayText(gridViewRowHandle, this.colImportoOriginario));
                e.DisplayText = simboloImpOriginario + " " + importoOriginario;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the image list and bar manager, before the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Key values: the search combo's item values are property names used in
        /// criteria; the view-type values match GetViewTypeCriteria's cases, with "scaduteaperte"
        /// as default; the Note column is an unbound string edited in a memo of up to 4000
        /// characters; and the OID and IDTestataScadenza columns are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoRataOriginario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPosizioneScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEditNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colIDTestataScadenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVAInSospensione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoIVASosp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeneratoFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoPagato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoOriginario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimboloImportoOriginario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditSearchFieldText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barEditViewTypeCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridControlMain
            // 
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(0, 58);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEditNote});
            this.gridControlMain.Size = new System.Drawing.Size(825, 380);
            this.gridControlMain.TabIndex = 1;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            this.gridControlMain.DoubleClick += new System.EventHandler(this.gridControlMain_DoubleClick);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataDocumento,
            this.colNumeroDocumento,
            this.colSezionale,
            this.colFornitore,
            this.colTipoScadenza,
            this.colDataScadenza,
            this.colImportoScadenza,
            this.colImportoRataOriginario,
            this.colTipoPagamento,
            this.colTipoPosizioneScadenza,
            this.colNote,
            this.colIDTestataScadenza,
            this.colOID,
            this.colIVAInSospensione,
            this.colTipoIVASosp,
            this.colGeneratoFile,
            this.colDataPagamento,
            this.colImportoPagato,
            this.colImportoOriginario,
            this.colSimboloImportoOriginario});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMain_ShowingEditor);
            this.gridViewMain.ShownEditor += new System.EventHandler(this.gridViewMain_ShownEditor);
            this.gridViewMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewMain_CustomUnboundColumnData);
            this.gridViewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMain_CustomColumnDisplayText);
            // 
            // colDataDocumento
            // 
            this.colDataDocumento.Caption = "Data Documento";
            this.colDataDocumento.FieldName = "DataDocumento";
            this.colDataDocumento.Name = "colDataDocumento";
            this.colDataDocumento.OptionsColumn.AllowEdit = false;
            this.colDataDocumento.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataDocumento.Visible = true;
            this.colDataDocumento.VisibleIndex = 0;
            this.colDataDocumento.Width = 100;
            // 
            // colNumeroDocumento
            // 
            this.colNumeroDocumento.Caption = "Numero Documento";
            this.colNumeroDocumento.FieldName = "NumeroDocumento";
            this.colNumeroDocumento.Name = "colNumeroDocumento";
            this.colNumeroDocumento.OptionsColumn.AllowEdit = false;
            this.colNumeroDocumento.Visible = true;
            this.colNumeroDocumento.VisibleIndex = 1;
            this.colNumeroDocumento.Width = 110;
            // 
            // colSezionale
            // 
            this.colSezionale.Caption = "Sezionale";
            this.colSezionale.FieldName = "Sezionale";
            this.colSezionale.Name = "colSezionale";
            this.colSezionale.OptionsColumn.AllowEdit = false;
            this.colSezionale.Visible = true;
            this.colSezionale.VisibleIndex = 2;
            this.colSezionale.Width = 80;
            // 
            // colFornitore
            // 
            this.colFornitore.Caption = "Fornitore";
            this.colFornitore.FieldName = "Fornitore";
            this.colFornitore.Name = "colFornitore";
            this.colFornitore.OptionsColumn.AllowEdit = false;
            this.colFornitore.Visible = true;
            this.colFornitore.VisibleIndex = 3;
            this.colFornitore.Width = 200;
            // 
            // colTipoScadenza
            // 
            this.colTipoScadenza.Caption = "Tipo Scadenza";
            this.colTipoScadenza.FieldName = "TipoScadenza";
            this.colTipoScadenza.Name = "colTipoScadenza";
            this.colTipoScadenza.OptionsColumn.AllowEdit = false;
            this.colTipoScadenza.Visible = true;
            this.colTipoScadenza.VisibleIndex = 4;
            this.colTipoScadenza.Width = 90;
            // 
            // colDataScadenza
            // 
            this.colDataScadenza.Caption = "Data Scadenza";
            this.colDataScadenza.FieldName = "DataScadenza";
            this.colDataScadenza.Name = "colDataScadenza";
            this.colDataScadenza.OptionsColumn.AllowEdit = false;
            this.colDataScadenza.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataScadenza.Visible = true;
            this.colDataScadenza.VisibleIndex = 5;
            this.colDataScadenza.Width = 100;
            // 
            // colImportoScadenza
            // 
            this.colImportoScadenza.Caption = "Importo Scadenza";
            this.colImportoScadenza.DisplayFormat.FormatString = "C";
            this.colImportoScadenza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportoScadenza.FieldName = "ImportoRata";
            this.colImportoScadenza.Name = "colImportoScadenza";
            this.colImportoScadenza.OptionsColumn.AllowEdit = false;
            this.colImportoScadenza.Visible = true;
            this.colImportoScadenza.VisibleIndex = 6;
            this.colImportoScadenza.Width = 110;
            // 
            // colImportoRataOriginario
            // 
            this.colImportoRataOriginario.AppearanceCell.Options.UseTextOptions = true;
            this.colImportoRataOriginario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportoRataOriginario.Caption = "Importo originario";
            this.colImportoRataOriginario.Name = "colImportoRataOriginario";
            this.colImportoRataOriginario.OptionsColumn.AllowEdit = false;
            this.colImportoRataOriginario.Visible = true;
            this.colImportoRataOriginario.VisibleIndex = 7;
            this.colImportoRataOriginario.Width = 110;
            // 
            // colTipoPagamento
            // 
            this.colTipoPagamento.Caption = "Tipo Pagamento";
            this.colTipoPagamento.FieldName = "TipoPagamento";
            this.colTipoPagamento.Name = "colTipoPagamento";
            this.colTipoPagamento.OptionsColumn.AllowEdit = false;
            this.colTipoPagamento.Visible = true;
            this.colTipoPagamento.VisibleIndex = 8;
            this.colTipoPagamento.Width = 100;
            // 
            // colTipoPosizioneScadenza
            // 
            this.colTipoPosizioneScadenza.Caption = "Posizione";
            this.colTipoPosizioneScadenza.FieldName = "TipoPosizioneScadenza";
            this.colTipoPosizioneScadenza.Name = "colTipoPosizioneScadenza";
            this.colTipoPosizioneScadenza.OptionsColumn.AllowEdit = false;
            this.colTipoPosizioneScadenza.Visible = true;
            this.colTipoPosizioneScadenza.VisibleIndex = 9;
            this.colTipoPosizioneScadenza.Width = 80;
            // 
            // colNote
            // 
            this.colNote.Caption = "Note";
            this.colNote.ColumnEdit = this.repositoryItemMemoExEditNote;
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 10;
            // 
            // repositoryItemMemoExEditNote
            // 
            this.repositoryItemMemoExEditNote.AutoHeight = false;
            this.repositoryItemMemoExEditNote.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditNote.MaxLength = 4000;
            this.repositoryItemMemoExEditNote.Name = "repositoryItemMemoExEditNote";
            // 
            // colIDTestataScadenza
            // 
            this.colIDTestataScadenza.Caption = "IDTestataScadenza";
            this.colIDTestataScadenza.FieldName = "IDTestataScadenza";
            this.colIDTestataScadenza.Name = "colIDTestataScadenza";
            this.colIDTestataScadenza.OptionsColumn.AllowEdit = false;
            this.colIDTestataScadenza.OptionsColumn.ReadOnly = true;
            // 
            // colOID
            // 
            this.colOID.Caption = "IDDettaglioScadenza";
            this.colOID.FieldName = "OID";
            this.colOID.Name = "colOID";
            this.colOID.OptionsColumn.AllowEdit = false;
            this.colOID.OptionsColumn.ReadOnly = true;
            // 
            // colIVAInSospensione
            // 
            this.colIVAInSospensione.Caption = "IVA in sosp.";
            this.colIVAInSospensione.FieldName = "IVAInSospensione";
            this.colIVAInSospensione.Name = "colIVAInSospensione";
            // 
            // colTipoIVASosp
            // 
            this.colTipoIVASosp.Caption = "Tipo IVA in sosp.";
            this.colTipoIVASosp.FieldName = "TipoIVASosp";
            this.colTipoIVASosp.Name = "colTipoIVASosp";
            // 
            // colGeneratoFile
            // 
            this.colGeneratoFile.Caption = "Generato\tfile";
            this.colGeneratoFile.FieldName = "GeneratoFile";
            this.colGeneratoFile.Name = "colGeneratoFile";
            // 
            // colDataPagamento
            // 
            this.colDataPagamento.Caption = "Data pagamento";
            this.colDataPagamento.DisplayFormat.FormatString = "d";
            this.colDataPagamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataPagamento.FieldName = "DataPagamento";
            this.colDataPagamento.Name = "colDataPagamento";
            this.colDataPagamento.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // colImportoPagato
            // 
            this.colImportoPagato.Caption = "Importo pagato";
            this.colImportoPagato.DisplayFormat.FormatString = "C";
            this.colImportoPagato.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportoPagato.FieldName = "ImportoPagato";
            this.colImportoPagato.Name = "colImportoPagato";
            this.colImportoPagato.OptionsColumn.AllowEdit = false;
            this.colImportoPagato.OptionsColumn.ReadOnly = true;
            // 
            // colImportoOriginario
            // 
            this.colImportoOriginario.Caption = "Importo originario";
            this.colImportoOriginario.DisplayFormat.FormatString = "N2";
            this.colImportoOriginario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportoOriginario.FieldName = "ImportoOriginario";
            this.colImportoOriginario.Name = "colImportoOriginario";
            this.colImportoOriginario.OptionsColumn.AllowEdit = false;
            this.colImportoOriginario.Width = 110;
            // 
            // colSimboloImportoOriginario
            // 
            this.colSimboloImportoOriginario.Caption = "Simbolo importo originario";
            this.colSimboloImportoOriginario.FieldName = "SimboloImportoOriginario";
            this.colSimboloImportoOriginario.Name = "colSimboloImportoOriginario";
            this.colSimboloImportoOriginario.OptionsColumn.AllowEdit = false;
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGeneral.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.bar4});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditSearchFieldText,
            this.barEditSearchCombo,
            this.barButtonItem1,
            this.barButtonFindAll,
            this.barEditViewTypeCombo,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 6;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSearchFieldText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSearchCombo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 1";
            // 
            // barEditSearchFieldText
            // 
            this.barEditSearchFieldText.Caption = "Cerca";
            this.barEditSearchFieldText.Edit = this.repositoryItemTextEdit1;
            this.barEditSearchFieldText.Id = 0;
            this.barEditSearchFieldText.Name = "barEditSearchFieldText";
            this.barEditSearchFieldText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldText.Width = 227;
            this.barEditSearchFieldText.EditValueChanged += new System.EventHandler(this.barEditSearchFieldText_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditSearchCombo
            // 
            this.barEditSearchCombo.Caption = "Dove";
            this.barEditSearchCombo.Edit = this.repositoryItemImageComboBox1;
            this.barEditSearchCombo.EditValue = "Fornitore";
            this.barEditSearchCombo.Id = 1;
            this.barEditSearchCombo.Name = "barEditSearchCombo";
            this.barEditSearchCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchCombo.Width = 120;
            this.barEditSearchCombo.EditValueChanged += new System.EventHandler(this.barEditSearchCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sezionale", "Sezionale", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fornitore", "Fornitore", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Data", "DataScadenza", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Numero", "NumeroDocumento", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageListGeneral;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Trova";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.ImageIndex = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFind_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.Text = "Custom 2";
            // 
            // barButtonFindAll
            // 
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 3;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditViewTypeCombo, TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 150)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.Text = "Custom 3";
            // 
            // barEditViewTypeCombo
            // 
            this.barEditViewTypeCombo.Caption = "Scadenze visualizzate";
            this.barEditViewTypeCombo.Edit = this.repositoryItemImageComboBox2;
            this.barEditViewTypeCombo.EditValue = "scaduteaperte";
            this.barEditViewTypeCombo.Id = 4;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditViewTypeCombo.Width = 150;
            this.barEditViewTypeCombo.EditValueChanged += new System.EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scadute aperte", "scaduteaperte", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scadute chiuse", "scadutechiuse", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non scadute", "nonscadute", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scadute+Non Scadute", "tutte", 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageListGeneral;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 4";
            this.bar4.DockCol = 2;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Custom 4";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 5;
            this.barButtonItemPrint.ImageIndex = 4;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(825, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 438);
            this.barDockControlBottom.Size = new System.Drawing.Size(825, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 380);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(825, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 380);
            // 
            // FindScadenzaAcquisti
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindScadenzaAcquisti";
            this.Size = new System.Drawing.Size(825, 438);
            this.Load += new System.EventHandler(this.FindScadenzaAcquisti_Load);
            this.Leave += new System.EventHandler(this.FindScadenzaAcquisti_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
