/*
 * Shows a searchable grid of payment-due rows read from ElencoScadenza through an XPO XPView, with
 * an editable free-text Note per row. Toolbar events, Refresh and the find buttons all call
 * BuildCriteria, which merges the base criteria, a due-date view filter, branch-permission
 * criteria and, for Slow searches, a search-field condition. The result goes to DoWork; OnDoWork
 * turns it into an XPView and OnRunWorkerCompleted binds that view to the grid. The Note column is
 * unbound: it is read and written through DettaglioScadenza objects looked up by OID. The grid
 * layout is restored on Load and stored when the parent form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.VisualBasic;
using Spring.Context.Support;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorbemex.OBRAZO.Navigator;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using TalviTra.GridPrinting;
using System.Data;
using TalviTra.UserSettings;
using DevExpress.XtraGrid.Views.Grid;

namespace TalviTra.Controls
{
    /// <summary>
    /// List control that the menu system can host, exposed to it through
    /// IMenuLoadableControl.Control.
    /// </summary>
    public class FindScadenza : AsyncListControl, IMenuLoadableFindControl
    {
        /// <summary>
        /// When true, DoWork returns at once, so no query runs and the grid keeps its current data
        /// source.
        /// </summary>
        private bool accessDenied;
        private Image[] imagePreview = new Image[2];
        /// <summary>
        /// Spring context read once when the control is built; the Load, reload and closing
        /// handlers resolve "UserSettingsManager" from it.
        /// </summary>
        private Spring.Context.IApplicationContext ctx = Spring.Context.Support.ContextRegistry.GetContext();

        #region Dichiarazioni
        private System.ComponentModel.IContainer components;
        private BarManager barManager;
        private Bar bar1;
        private BarEditItem barEditSearchFieldText;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarButtonItem barButtonFind;
        private BarEditItem barEditSearchCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colDataScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPosizioneScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoScadenza;
        private BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private ImageList imageListGeneral;
        private Bar bar2;
        private BarEditItem barEditViewTypeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private Bar bar3;
        private BarButtonItem barButtonFindAll;
        private BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditNote;
        private Bar bar4;
        private BarButtonItem barButtonItemPrint;
        private GridColumn colIVAInSospensione;
        private GridColumn colTipoIVASosp;
        private GridColumn colDataEffetto;
        private GridColumn colNumeroEffetto;
        private GridColumn colEffettoStampato;
        private GridColumn colGeneratoFile;
        private GridColumn colDataIncasso;
        private GridColumn colImportoIncassato;
        private GridColumn colIDTestataScadenza;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoOriginario;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoRataOriginario;
        private DevExpress.XtraGrid.Columns.GridColumn colSimboloImportoOriginario;
        #endregion

        #region Costruttore
        public FindScadenza()
        {
            InitializeComponent();
            // The two preview images fill the fixed two-slot array in order.
            imagePreview[0] = Properties.Resources.flusso1;
            imagePreview[1] = Properties.Resources.flusso2;
        }
        #endregion

        #region Interfaccia IMenuLoadableControl
        /// <summary>
        /// The host receives this same instance, not a wrapper.
        /// </summary>
        Control IMenuLoadableControl.Control
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Loads the toolbar icons, then starts a Fast query for the current company, so search
        /// text is ignored on refresh.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            // Bars and the find-all button stay in update mode while images are added, so they are
            // redrawn once at EndUpdate.
            bar1.BeginUpdate();
            bar2.BeginUpdate();
            bar3.BeginUpdate();
            barButtonFindAll.BeginUpdate();

            imageListGeneral.ColorDepth = ColorDepth.Depth32Bit;
            // Add order fixes the image indexes. If the list starts empty, the search-field and
            // view-type combos use index 0 and 1. barButtonFind uses 2, barButtonFindAll uses 3
            // and barButtonItemPrint uses 4.
            imageListGeneral.Images.Add("IDI_CAMPO_RICERCA", (Icon)Properties.Resources.ResourceManager.GetObject("IDI_CAMPO_RICERCA"));
            imageListGeneral.Images.Add("IDI_TIPO_VISTA", (Icon)Properties.Resources.ResourceManager.GetObject("IDI_TIPO_VISTA"));
            imageListGeneral.Images.Add("IDI_RICERCA", (Icon)Properties.Resources.ResourceManager.GetObject("IDI_RICERCA"));
            imageListGeneral.Images.Add("IDI_RICERCA_TUTTI", (Icon)Properties.Resources.ResourceManager.GetObject("IDI_RICERCA_TUTTI"));
            imageListGeneral.Images.Add("IDI_STAMPANTE_16", (Image)((Bitmap)Properties.Resources.ResourceManager.GetObject("IDI_STAMPANTE_16")));

            bar1.EndUpdate();
            bar2.EndUpdate();
            bar3.EndUpdate();
            barButtonFindAll.EndUpdate();

            DoWork(BuildCriteria(AsyncListControlSearchType.Fast, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Starts the query via the base class and then puts focus on the first row. A null
        /// argument, returned by BuildCriteria when no permission criterion exists, is passed on
        /// and becomes an empty result in OnDoWork.
        /// </summary>
        public override void DoWork(object argument)
        {
            if (accessDenied)
                return;

            base.DoWork(argument);

            // Handle 0 is the first data row; with no rows the grid has nothing to focus.
            gridViewMain.FocusedRowHandle = 0;
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Adds the view-type filter to the base group. Then adds one OR group of the two
        /// permission criteria, and for Slow searches the search-field condition. Example: view
        /// "nonscadute" with only the second permission call returning a criterion gives base
        /// operands, DataScadenza &gt; now, VirtualDelete = 0, IDTipoStatoScadenza &lt;&gt; 2 and
        /// (that criterion).
        /// </summary>
        protected override GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            GroupOperator result = base.BuildCriteria(selectedSearchType, idAzienda);
            result = GetViewTypeCriteria(result);

            GroupOperator criteria = new GroupOperator();
            // Either permission criterion is enough for a row to qualify.
            criteria.OperatorType = GroupOperatorType.Or;

            CriteriaOperator operatorocessing;
            // The out parameter stays null when this call contributes no criterion.
            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(131, out operatorocessing);
            if (operatorocessing != null)
                criteria.Operands.Add(operatorocessing);

            CriteriaOperator operatorocessing2;
            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(1, out operatorocessing2);
            if (operatorocessing2 != null)
                criteria.Operands.Add(operatorocessing2);

            // With no permission criterion the method returns null, which empties the grid instead
            // of showing unfiltered rows.
            if (criteria.Operands.Count > 0)
                result.Operands.Add(criteria);
            else
                return null;

            // Fast searches skip the search field, so the find-all button and view changes ignore
            // the text box.
            if (selectedSearchType == AsyncListControlSearchType.Slow)
                result = GetSearchFieldCriteria(result);

            return result;
        }

        /// <summary>
        /// Reads the view combo's value. "tutte", or any value not matched, adds no due-date
        /// condition. The VirtualDelete and IDTipoStatoScadenza operands are added for every value.
        /// </summary>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            string action = (string)barEditViewTypeCombo.EditValue;

            switch (action)
            {
                case "scaduteaperte":
                    {
                        // DateTime.Now is read on the client when the criteria are built, so the
                        // cut-off is fixed until the next query.
                        criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.LessOrEqual));
                        criteria.Operands.Add(new BinaryOperator("IDTipoPosizioneScadenza", 2,
                                                                 BinaryOperatorType.NotEqual));
                        break;
                    }
                case "scadutechiuse":
                    {
                        criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.LessOrEqual));
                        criteria.Operands.Add(new BinaryOperator("IDTipoPosizioneScadenza", 2,
                                                             BinaryOperatorType.Equal));
                        break;
                    }
                case "nonscadute":
                    {
                        // Strictly later than now; a row due exactly now counts as past due in the
                        // other two cases.
                        criteria.Operands.Add(new BinaryOperator("DataScadenza", DateTime.Now, BinaryOperatorType.Greater));
                        break;
                    }
            }

            // These two operands apply to every view choice.
            criteria.Operands.Add(new BinaryOperator("VirtualDelete", 0, BinaryOperatorType.Equal));
            criteria.Operands.Add(new BinaryOperator("IDTipoStatoScadenza", 2,
                                                     BinaryOperatorType.NotEqual));

            return criteria;
        }

        /// <summary>
        /// Uses the selected combo value (for example "Cliente") as the property name. Dates match
        /// by equality. Text becomes a LIKE pattern where '*' turns into '%' and a trailing '%' is
        /// added, so "ros*i" becomes "ros%i%". EditValue must not be null here; SearchExpirations
        /// makes sure of that before a Slow search.
        /// </summary>
        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            string field = barEditSearchCombo.EditValue.ToString();
            object value;
            if (barEditSearchFieldText.EditValue is DateTime)
            {
                value = barEditSearchFieldText.EditValue;
                criteria.Operands.Add(new BinaryOperator(field, value, BinaryOperatorType.Equal));
            }
            else
            {
                value = barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + '%';
                criteria.Operands.Add(new BinaryOperator(field, value, BinaryOperatorType.Like));
            }

            return criteria;
        }

        /// <summary>
        /// A null argument yields a null result, which clears the grid. Otherwise the method builds
        /// an unexecuted XPView over ElencoScadenza, fetching the listed properties and sorting
        /// ascending on DataDocumento, Cliente and DataScadenza.
        /// </summary>
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            if (e.Argument == null)
            {
                e.Result = null;
                return;
            }


            var view = new XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(ElencoScadenza));

            // The argument must be the GroupOperator produced by BuildCriteria; any other type
            // fails this cast.
            view.Criteria = (GroupOperator)e.Argument;
            view.Properties.AddRange(new[] {
                new ViewProperty("OID", SortDirection.None, "OID", false, true),
                new ViewProperty("IDTestataScadenza", SortDirection.None, "IDTestataScadenza", false, true),
                new ViewProperty("DataDocumento", SortDirection.Ascending, "DataDocumento", false, true),
                new ViewProperty("NumeroDocumento", SortDirection.None, "NumeroDocumento", false, true),
                new ViewProperty("Sezionale", SortDirection.None, "Sezionale", false, true),
                new ViewProperty("Cliente", SortDirection.Ascending, "Cliente", false, true),
                new ViewProperty("TipoScadenza", SortDirection.None, "TipoScadenza", false, true),
                new ViewProperty("DataScadenza", SortDirection.Ascending, "DataScadenza", false, true),
                new ViewProperty("TipoPagamento", SortDirection.None, "TipoPagamento", false, true),
                new ViewProperty("TipoPosizioneScadenza", SortDirection.None, "TipoPosizioneScadenza", false, true),
                new ViewProperty("IVAInSospensione", SortDirection.None, "IVAInSospensione", false, true),
                new ViewProperty("TipoIVASosp", SortDirection.None, "TipoIVASosp", false, true),
                new ViewProperty("NumeroEffetto", SortDirection.None, "NumeroEffetto", false, true),
                new ViewProperty("DataEffetto", SortDirection.None, "DataEffetto", false, true),
                new ViewProperty("EffettoStampato", SortDirection.None, "EffettoStampato", false, true),
                new ViewProperty("GeneratoFile", SortDirection.None, "GeneratoFile", false, true),
                new ViewProperty("DataIncasso", SortDirection.None, "DataIncasso", false, true),
                new ViewProperty("ImportoIncassato", SortDirection.None, "ImportoIncassato", false, true),
                new ViewProperty("ImportoOriginario", SortDirection.None, "ImportoOriginario", false, true),
                new ViewProperty("SimboloImportoOriginario", SortDirection.None, "SimboloImportoOriginario", false, true),
                new ViewProperty("ImportoOriginario", SortDirection.None, "ImportoOriginario", false, true),
                new ViewProperty("ImportoRata", SortDirection.None, "ImportoRata", false, true)
            });

            e.Result = view;

        }

        /// <summary>
        /// Binding happens between BeginUpdate/BeginSort and their End calls, so the grid re-sorts
        /// and repaints once for the new source.
        /// </summary>
        protected override void OnRunWorkerCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);
            gridViewMain.BeginUpdate();
            gridViewMain.BeginSort();
            gridControlMain.DataSource = e.Result;
            gridViewMain.EndSort();
            gridViewMain.EndUpdate();

            // Focus returns to the first row after each rebind.
            gridViewMain.FocusedRowHandle = 0;
        }

        //Metodo SearchExpirations()
        //Se il campo di input e` vuoto, visualizza tutte le scadenze non virtualmente cancellate
        //Altrimenti, visualizza le scadenze in base al campo di ricerca selezionato.
        private void SearchExpirations()
        {
            // Null becomes an empty string so ToString below and the later Slow search have a
            // value to work with.
            if (barEditSearchFieldText.EditValue == null)
                barEditSearchFieldText.EditValue = string.Empty;
            // Only string and DateTime values lead to a search; any other type leaves the grid
            // unchanged.
            if (!(barEditSearchFieldText.EditValue is String) && !(barEditSearchFieldText.EditValue is DateTime))
                return;
            // Empty input runs a Fast query, listing every row allowed by the view and permission
            // filters.
            if (barEditSearchFieldText.EditValue.ToString() == string.Empty)
            {
                DoWork(BuildCriteria(AsyncListControlSearchType.Fast, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                return;
            }

            DoWork(BuildCriteria(AsyncListControlSearchType.Slow, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }
        /// <summary>
        /// Returns the grandparent, which must be a GroupControl or the cast throws. Without a
        /// parent a new empty GroupControl is returned, so printing still gets a caption font.
        /// </summary>
        private GroupControl GetGroupControl()
        {
            if (Parent == null)// Solo in fase di sviluppo.
                return new GroupControl();

            return (GroupControl)Parent.Parent;
        }
        #endregion

        #region Eventi
        /// <summary>
        /// Changing the view type re-queries in Fast mode, so any text in the search box has no
        /// effect.
        /// </summary>
        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e)
        {
            DoWork(BuildCriteria(AsyncListControlSearchType.Fast, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Clears the search box first so it matches the Fast query that follows.
        /// </summary>
        private void barButtonFindAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            barEditSearchFieldText.EditValue = string.Empty;
            DoWork(BuildCriteria(AsyncListControlSearchType.Fast, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// The search field "DataScadenza" (any case) gets the date editor, so
        /// GetSearchFieldCriteria receives a DateTime and uses equality. Every other field uses the
        /// text editor and LIKE.
        /// </summary>
        private void barEditSearchCombo_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditSearchCombo.EditValue.ToString().ToLower().Equals("datascadenza"))
                barEditSearchFieldText.Edit = repositoryItemDateEdit1;
            else
                barEditSearchFieldText.Edit = repositoryItemTextEdit1;
            // Clears the value so a date is never matched as text, or text as a date, after the
            // field changes.
            barEditSearchFieldText.EditValue = string.Empty;
        }

        /// <summary>
        /// Opens function 88 from the legacy layer for the IDTestataScadenza of the row that was
        /// double-clicked.
        /// </summary>
        private void gridControlMain_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo myHitInfo = gridViewMain.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            // Hit-testing at the mouse point ignores clicks on headers and empty space. Group rows
            // and the auto-filter row have negative handles and are skipped.
            if (myHitInfo.InRow && myHitInfo.RowHandle >= 0)
            {
                // Reads the focused row, which the double-click has set to the clicked row.
                var record = (ViewRecord)gridViewMain.GetFocusedRow();

                if (record == null)
                    return;

                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString,
                                                               this,
                                                                DMTApplicationGlobals.Instance.Utente,
                                                                DMTApplicationGlobals.Instance.Filiale,
                                                                DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(88),
                                                                (int)record["IDTestataScadenza"]);
            }
        }

        /// <summary>
        /// The find button and every text change both go through SearchExpirations.
        /// </summary>
        private void barButtonFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            SearchExpirations();
        }

        private void barEditSearchFieldText_EditValueChanged(object sender, EventArgs e)
        {
            SearchExpirations();
        }

        /// <summary>
        /// Closes the column customization form when focus leaves, so it does not stay open over
        /// other controls.
        /// </summary>
        private void FindScadenza_Leave(object sender, EventArgs e)
        {
            if (gridViewMain.CustomizationForm != null)
                ((Form)gridViewMain.CustomizationForm).Close();
        }

        /// <summary>
        /// The parent form must be a MainForm or the cast throws. Its closing and settings-reload
        /// events are hooked here, and the saved layout is applied to the grid.
        /// </summary>
        private void FindScadenza_Load(object sender, EventArgs e)
        {
            ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            ((MainForm)ParentForm).ReloadUserSettingsEvent += new EventHandler(ParentForm_ReloadUserSettings);

            // Prelievo preferenze utente griglia
            UserSettingsManager cache = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            // The key "DxGridControlFindScadenza" must match the key used when saving and
            // clearing.
            var setting = cache.GetSetting("DxGridControlFindScadenza", typeof(DxGridControlViewSetting));
            setting.GetValue(gridViewMain);
        }

        /// <summary>
        /// Stores null under the layout key, dropping the saved grid layout.
        /// </summary>
        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            UserSettingsManager cache = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            cache.SetSetting("DxGridControlFindScadenza", null, typeof(DxGridControlViewSetting));
        }

        /// <summary>
        /// Saves the current grid layout under the shared key, then persists all application
        /// settings.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Memorizzazione preferenze utente griglia
            UserSettingsManager cache = (UserSettingsManager)ctx.GetObject("UserSettingsManager");
            cache.SetSetting("DxGridControlFindScadenza", gridViewMain, typeof(DxGridControlViewSetting));
            cache.ApplicationSettings.Save();
        }

        /// <summary>
        /// Handles only the unbound Note column. On read, looks up the DettaglioScadenza by the
        /// row's OID. If none is found, it reloads the view rows for the same IDTestataScadenza and
        /// tries again with the refreshed row. On write, stores the new text in that object and
        /// saves it.
        /// </summary>
        private void gridViewMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "Note")
                return;

            if (e.IsGetData)
            {
                var currentRecord = e.Row as ViewRecord;

                if (currentRecord == null)
                    return;

                DettaglioScadenza ds = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(currentRecord["OID"]);
                if (ds == null)
                {
                    // After the reload the row object may be different, so it is read again from
                    // the event before retrying.
                    ReloadByIDTestata(gridViewMain.GetRowHandle(e.ListSourceRowIndex), currentRecord);
                    currentRecord = e.Row as ViewRecord;
                    if (currentRecord == null)
                        return;
                    ds = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(currentRecord["OID"]);
                }

                // If the object is still missing, the cell value is left unset.
                if (ds != null)
                    e.Value =  ds.Note;
            }
            // Writing assumes the row and its DettaglioScadenza both exist; either being null
            // throws here.
            if (e.IsSetData)
            {
                var currentRecord = e.Row as ViewRecord;
                DettaglioScadenza ds = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(currentRecord["OID"]);
                ds.Note = (string)e.Value;
                ds.Save();
            }
        }

        /// <summary>
        /// Narrows the bound view to rows sharing the given header id and reloads them. It then
        /// puts the original criteria back and refocuses the saved row handle.
        /// </summary>
        private void ReloadByIDTestata(int rowHandle, ViewRecord focusedRow)
        {
            XPView view = (XPView)gridControlMain.DataSource;
            CriteriaOperator oldCriteria = view.Criteria;
            // Two-argument BinaryOperator compares for equality.
            view.Criteria = new BinaryOperator("IDTestataScadenza", focusedRow["IDTestataScadenza"]);
            view.Reload();
            view.Criteria = oldCriteria;
            gridViewMain.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Clears ReadOnly on the active editor, but only when it belongs to the Note column.
        /// </summary>
        private void gridViewMain_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName != "Note")
                return;
            view.ActiveEditor.Properties.ReadOnly = false;
        }

        /// <summary>
        /// For the Note column, checks that the focused row's OID resolves to a DettaglioScadenza.
        /// If not, it reloads that row's header group, so the later write can find the object.
        /// </summary>
        private void gridViewMain_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gridViewMain.FocusedColumn != colNote)
                return;
            DettaglioScadenza ds = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<DettaglioScadenza>(gridViewMain.GetFocusedRowCellValue(colOID));
            if (ds == null)
            {
                ReloadByIDTestata(gridViewMain.FocusedRowHandle, (ViewRecord)gridViewMain.GetRow(gridViewMain.FocusedRowHandle));
            }
        }

        /// <summary>
        /// Print title font comes from the enclosing group control's caption, so the preview
        /// matches the on-screen heading.
        /// </summary>
        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            var uiGrid = new GridPrintingSystem { Title = "Scadenze",  
                Grid = gridControlMain,
                TitleFont = GetGroupControl().AppearanceCaption.Font,
                TitleIcon = Properties.Resources.IDI_SCADENZE.ToBitmap() };
            uiGrid.PrintPreview(this);
        }
        #endregion

        #region Properties
        public string Title
        {
            get { return GetTitle(); }
        }

        /// <summary>
        /// A negative branch OID produces the product name followed by the no-branch text.
        /// Otherwise the title is "company description [branch description]".
        /// </summary>
        private string GetTitle()
        {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                                 DMTApplicationGlobals.Instance.Filiale.Descrizione);
        } 
        #endregion

        /// <summary>
        /// Fills the unbound "Importo originario" column with the symbol, a space and
        /// ImportoOriginario as shown in its N2 format. Example: symbol "$" and 1234.5 shown as
        /// "1,234.50" give "$ 1,234.50".
        /// </summary>
        private void gridViewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            String simbolo = "";
            String valore = "";
            var info = sender as GridView;  // 'sender' is the View
            // The event supplies a list-source index; it is converted to a row handle because the
            // cell-read calls expect one.
            int fRow = info.GetRowHandle(e.ListSourceRowIndex);

            if (e.Column == colImportoRataOriginario)
            {
                simbolo = Convert.ToString(gridViewMain.GetRowCellValue(fRow, colSimboloImportoOriginario));
                valore = Convert.ToString(gridViewMain.GetRowCellDisplayText(fRow, colImportoOriginario));
                e.DisplayText = simbolo + " " + valore;
            }
        }

        #region Codice generato da Progettazione componenti
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. It sets the default view "scaduteaperte" and search field
        /// "Cliente", and wires the find, find-all, print, combo-change, grid double-click,
        /// Load/Leave and grid ShownEditor, unbound-data and display-text handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barEditSearchFieldText = new BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchCombo = new BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new ImageList(this.components);
            this.barButtonFind = new BarButtonItem();
            this.bar3 = new Bar();
            this.barButtonFindAll = new BarButtonItem();
            this.bar2 = new Bar();
            this.barEditViewTypeCombo = new BarEditItem();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar4 = new Bar();
            this.barButtonItemPrint = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItem4 = new BarEditItem();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItem1 = new BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataDocumento = new GridColumn();
            this.colNumeroDocumento = new GridColumn();
            this.colSezionale = new GridColumn();
            this.colCliente = new GridColumn();
            this.colTipoScadenza = new GridColumn();
            this.colDataScadenza = new GridColumn();
            this.colImportoScadenza = new GridColumn();
            this.colImportoRataOriginario = new GridColumn();
            this.colTipoPagamento = new GridColumn();
            this.colTipoPosizioneScadenza = new GridColumn();
            this.colNote = new GridColumn();
            this.repositoryItemMemoExEditNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colIDTestataScadenza = new GridColumn();
            this.colOID = new GridColumn();
            this.colIVAInSospensione = new GridColumn();
            this.colTipoIVASosp = new GridColumn();
            this.colDataEffetto = new GridColumn();
            this.colNumeroEffetto = new GridColumn();
            this.colEffettoStampato = new GridColumn();
            this.colGeneratoFile = new GridColumn();
            this.colDataIncasso = new GridColumn();
            this.colImportoIncassato = new GridColumn();
            this.colImportoOriginario = new GridColumn();
            this.colSimboloImportoOriginario = new GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new Bar[] {
            this.bar1,
            this.bar3,
            this.bar2,
            this.bar4});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new BarItem[] {
            this.barEditSearchFieldText,
            this.barButtonFind,
            this.barEditSearchCombo,
            this.barEditItem2,
            this.barEditItem4,
            this.barEditViewTypeCombo,
            this.barButtonItem1,
            this.barButtonFindAll,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 15;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4,
            this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.FloatLocation = new Point(24, 110);
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditSearchFieldText, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 200),
            new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditSearchCombo, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 114),
            new LinkPersistInfo(this.barButtonFind)});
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
            this.barEditSearchFieldText.PaintStyle = BarItemPaintStyle.Caption;
            this.barEditSearchFieldText.EditValueChanged += new EventHandler(this.barEditSearchFieldText_EditValueChanged);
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
            this.barEditSearchCombo.EditValue = "Cliente";
            this.barEditSearchCombo.Id = 7;
            this.barEditSearchCombo.Name = "barEditSearchCombo";
            this.barEditSearchCombo.PaintStyle = BarItemPaintStyle.Caption;
            this.barEditSearchCombo.EditValueChanged += new EventHandler(this.barEditSearchCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Sezionale", "Sezionale", 0),
            new ImageComboBoxItem("Cliente", "Cliente", 0),
            new ImageComboBoxItem("Data Scadenza", "DataScadenza", 0),
            new ImageComboBoxItem("Numero", "NumeroDocumento", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageListGeneral;
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListGeneral.ImageSize = new Size(16, 16);
            this.imageListGeneral.TransparentColor = Color.Transparent;
            // 
            // barButtonFind
            // 
            this.barButtonFind.Caption = "Trova";
            this.barButtonFind.Id = 6;
            this.barButtonFind.ImageIndex = 2;
            this.barButtonFind.Name = "barButtonFind";
            this.barButtonFind.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonFind.ItemClick += new ItemClickEventHandler(this.barButtonFind_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 1;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Top;
            this.bar3.FloatLocation = new Point(892, 101);
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonFindAll)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.Text = "Custom 3";
            // 
            // barButtonFindAll
            // 
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 12;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonFindAll.ItemClick += new ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.FloatLocation = new Point(72, 141);
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditViewTypeCombo, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 160)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.Text = "Custom 2";
            // 
            // barEditViewTypeCombo
            // 
            this.barEditViewTypeCombo.Caption = "Scadenze visualizzate   ";
            this.barEditViewTypeCombo.Edit = this.repositoryItemImageComboBox4;
            this.barEditViewTypeCombo.EditValue = "scaduteaperte";
            this.barEditViewTypeCombo.Id = 10;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.PaintStyle = BarItemPaintStyle.Caption;
            this.barEditViewTypeCombo.Width = 71;
            this.barEditViewTypeCombo.EditValueChanged += new EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Scadute aperte", "scaduteaperte", 1),
            new ImageComboBoxItem("Scadute chiuse", "scadutechiuse", 1),
            new ImageComboBoxItem("Non scadute", "nonscadute", 1),
            new ImageComboBoxItem("Scadute+Non scadute", "tutte", 1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.SmallImages = this.imageListGeneral;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 4";
            this.bar4.DockCol = 2;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemPrint)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Custom 4";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 14;
            this.barButtonItemPrint.ImageIndex = 4;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemPrint.ItemClick += new ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(562, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 353);
            this.barDockControlBottom.Size = new Size(562, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 58);
            this.barDockControlLeft.Size = new Size(0, 295);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(562, 58);
            this.barDockControlRight.Size = new Size(0, 295);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Scadenze visualizzate";
            this.barEditItem2.Edit = this.repositoryItemImageComboBox2;
            this.barEditItem2.EditValue = "scadute";
            this.barEditItem2.Id = 8;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.PaintStyle = BarItemPaintStyle.Caption;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Scadute", "scadute", 1),
            new ImageComboBoxItem("Non scadute", "nonScadute", 1),
            new ImageComboBoxItem("Tutti", "tutti", 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageListGeneral;
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "barEditItemViewCombo";
            this.barEditItem4.Edit = this.repositoryItemImageComboBox3;
            this.barEditItem4.Id = 9;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Tutti";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Sezionale",
            "Cliente",
            "Data",
            "Numero"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Scadute",
            "Non scadute",
            "Tutti"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            // 
            // gridControlMain
            // 
            this.gridControlMain.Dock = DockStyle.Fill;
            this.gridControlMain.Location = new Point(0, 58);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoExEditNote});
            this.gridControlMain.Size = new Size(562, 295);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new BaseView[] {
            this.gridViewMain});
            this.gridControlMain.DoubleClick += new EventHandler(this.gridControlMain_DoubleClick);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 192, 128);
            this.gridViewMain.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = Color.FromArgb(255, 192, 128);
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new GridColumn[] {
            this.colDataDocumento,
            this.colNumeroDocumento,
            this.colSezionale,
            this.colCliente,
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
            this.colDataEffetto,
            this.colNumeroEffetto,
            this.colEffettoStampato,
            this.colGeneratoFile,
            this.colDataIncasso,
            this.colImportoIncassato,
            this.colImportoOriginario,
            this.colSimboloImportoOriginario});
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.ShownEditor += new EventHandler(this.gridViewMain_ShownEditor);
            this.gridViewMain.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridViewMain_CustomUnboundColumnData);
            this.gridViewMain.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridViewMain_CustomColumnDisplayText);
            // 
            // colDataDocumento
            // 
            this.colDataDocumento.Caption = "Data Documento";
            this.colDataDocumento.FieldName = "DataDocumento";
            this.colDataDocumento.Name = "colDataDocumento";
            this.colDataDocumento.OptionsColumn.AllowEdit = false;
            this.colDataDocumento.OptionsColumn.ReadOnly = true;
            this.colDataDocumento.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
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
            this.colNumeroDocumento.OptionsColumn.ReadOnly = true;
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
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.OptionsColumn.AllowEdit = false;
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 3;
            this.colCliente.Width = 200;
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
            this.colDataScadenza.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            this.colDataScadenza.Visible = true;
            this.colDataScadenza.VisibleIndex = 5;
            this.colDataScadenza.Width = 100;
            // 
            // colImportoScadenza
            // 
            this.colImportoScadenza.Caption = "Importo Scadenza";
            this.colImportoScadenza.DisplayFormat.FormatString = "C";
            this.colImportoScadenza.DisplayFormat.FormatType = FormatType.Numeric;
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
            this.colImportoRataOriginario.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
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
            this.repositoryItemMemoExEditNote.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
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
            // colDataEffetto
            // 
            this.colDataEffetto.Caption = "Data effetto";
            this.colDataEffetto.FieldName = "DataEffetto";
            this.colDataEffetto.Name = "colDataEffetto";
            this.colDataEffetto.OptionsColumn.AllowEdit = false;
            this.colDataEffetto.OptionsColumn.ReadOnly = true;
            this.colDataEffetto.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // 
            // colNumeroEffetto
            // 
            this.colNumeroEffetto.Caption = "Nr. effetto";
            this.colNumeroEffetto.FieldName = "NumeroEffetto";
            this.colNumeroEffetto.Name = "colNumeroEffetto";
            // 
            // colEffettoStampato
            // 
            this.colEffettoStampato.Caption = "Stampato effetto";
            this.colEffettoStampato.FieldName = "EffettoStampato";
            this.colEffettoStampato.Name = "colEffettoStampato";
            // 
            // colGeneratoFile
            // 
            this.colGeneratoFile.Caption = "Generato file";
            this.colGeneratoFile.FieldName = "GeneratoFile";
            this.colGeneratoFile.Name = "colGeneratoFile";
            // 
            // colDataIncasso
            // 
            this.colDataIncasso.Caption = "Data incasso";
            this.colDataIncasso.FieldName = "DataIncasso";
            this.colDataIncasso.Name = "colDataIncasso";
            this.colDataIncasso.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // 
            // colImportoIncassato
            // 
            this.colImportoIncassato.Caption = "Importo incasso";
            this.colImportoIncassato.DisplayFormat.FormatString = "C";
            this.colImportoIncassato.DisplayFormat.FormatType = FormatType.Numeric;
            this.colImportoIncassato.FieldName = "ImportoIncassato";
            this.colImportoIncassato.Name = "colImportoIncassato";
            this.colImportoIncassato.OptionsColumn.AllowEdit = false;
            this.colImportoIncassato.OptionsColumn.ReadOnly = true;
            // 
            // colImportoOriginario
            // 
            this.colImportoOriginario.Caption = "Importo originario";
            this.colImportoOriginario.DisplayFormat.FormatString = "N2";
            this.colImportoOriginario.DisplayFormat.FormatType = FormatType.Numeric;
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
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // FindScadenza
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindScadenza";
            this.Size = new Size(562, 353);
            this.Load += new EventHandler(this.FindScadenza_Load);
            this.Leave += new EventHandler(this.FindScadenza_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
