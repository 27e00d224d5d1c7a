/*
 * Lists the current company's articles (ElencoArticolo) in a DevExpress grid and lets the user
 * filter them by status and by a prefix search on one chosen field. Loading, refreshing and every
 * toolbar action call DoWork with a criteria built by BuildCriteria. OnDoWork turns that criteria
 * into an XPView, and OnRunWorkerCompleted binds the view to the grid. The grid layout is read
 * from the UserSettingsManager under one key when the control loads, written back when the parent
 * form closes, and cleared on the main form's reload event. Double-clicking a row opens that
 * article through VbLegacy.ExecuteFunction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using DevExpress.Data.Filtering;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.XtraGrid.Columns;
using TalviTra.GridPrinting;
using TalviTra.UserSettings;
using Spring.Context.Support;

namespace TalviTra.Controls {
    /// <summary>
    /// Gestisce l'interfaccia di ricerca degli articoli.
    /// </summary>
    public class FindArticolo : AsyncListControl, IMenuLoadableFindControl, IMenuLoadableControl {
        /// <summary>
        /// Costruttore (necessario per i menu loadable dinamici).
        /// </summary>
        public FindArticolo() {
            InitializeComponent();
        }

        /// <summary>
        /// Variabile di boolean in cui si tiene traccia dell'eventuale negato accesso alla tabella relativa a questo controllo.
        /// </summary>
        private bool accessDenied;

        /// <summary>
        /// Necessario per il funzionamento degli usersettings, dei servizi etc.
        /// </summary>
        readonly Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();

        /// <summary>
        /// Container that owns the designer components created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barCriteria;
        private DevExpress.XtraBars.BarEditItem barEditSearchFieldText;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonFind;
        private DevExpress.XtraGrid.GridControl gridArticoli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private GridColumn colIdArticolo;
        private GridColumn colCodiceArticolo;
        private GridColumn colArticolo;
        private GridColumn colDescrizioneArticoloRidotta;
        private GridColumn colCategoriaMerceologica;
        private GridColumn colCostoUltimo;
        private GridColumn colAnnullato;
        private DevExpress.XtraBars.BarEditItem barEditViewTypeCombo;
        private DevExpress.XtraBars.BarEditItem barEditSearchFieldCombo;
        private DevExpress.XtraBars.Bar BarView;
        private System.Windows.Forms.ImageList imageListGeneral;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraBars.Bar barCriteriaAll;
        private DevExpress.XtraBars.BarButtonItem barButtonFindAll;
        private GridColumn colPrezzoListinoBase;
        private GridColumn colIDAzienda;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private GridColumn colCodiceReparto;
        private GridColumn colClassificazioneArticolo;
        private GridColumn colCategoriaFiscale;
        private GridColumn colTipoProdotto;
        private GridColumn colGruppoEquivalenzaArticolo;
        private GridColumn colCodiceIvaAcq;
        private GridColumn colCodiceIvaVen;
        private GridColumn colGestioneLotti;
        private GridColumn colGestioneMatricole;
        private GridColumn colGestioneKit;
        private GridColumn colGestioneGiacenza;
        private GridColumn colGestioneVarianti;
        private GridColumn colArticoloVariante;
        private GridColumn colArticoloFiscale;
        private GridColumn colGiacenza;
        private GridColumn colDisponibilita;
        private GridColumn colKit;
        private GridColumn colCategoriaProvvigione;
        private GridColumn colUMVendita;
        private GridColumn colUMAcquisto;

        #region implementazione IMenuLoadableControl
        /// <summary>
        /// The explicit IMenuLoadableControl members only forward to the matching members this
        /// control inherits, so the menu loader drives the control like any other.
        /// </summary>
        Control IMenuLoadableControl.Control {
            get { return this; }
        }

        string IMenuLoadableControl.Name {
            get { return Name; }
        }

        Size IMenuLoadableControl.Size {
            get { return Size; }
            set { Size = value; }
        }

        bool IMenuLoadableControl.Visible {
            get {
                return Visible;
            }
            set {
                Visible = value;
            }
        }

        void IMenuLoadableControl.SuspendLayout() {
            SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout) {
            ResumeLayout(performLayout);
        }
        #endregion

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Skips the query in the designer, where the application globals read by the calls
            // below are not needed.
            if (DesignMode) return;
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Costruisce il criterio per la ricerca, in base ai valori impostati dall'utente.
        /// </summary>
        /// <param name="selectedSearchType">Tipo di ricerca selezionato.</param>
        /// <param name="idAzienda">Codice azienda corrente.</param>
        /// <returns>Un oggetto GroupOperator contenente il criterio per la ricerca.</returns>
        protected override GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            // Conditions are appended in a fixed order to the group returned by the base: the
            // status filter, then the optional field search, then the VirtualDelete check. Each is
            // added as a separate operand.
            var criteria = base.BuildCriteria(selectedSearchType, idAzienda);
            criteria = GetViewTypeCriteria(criteria);
            if (selectedSearchType == AsyncListControlSearchType.SearchFieldSearch)
                criteria = GetSearchFieldCriteria(criteria);

            // evito di visualizzare gli oggetti con VirtualDelete = True
            var virtualDelete = new BinaryOperator("VirtualDelete", 0, BinaryOperatorType.Equal);
            // The flag is compared with the integer 0, so rows with any other value in
            // VirtualDelete are never listed, whatever status the user picks.
            criteria.Operands.Add(virtualDelete);

            return criteria;
        }

        /// <summary>
        /// Restituisce il valore del criterio di ricerca per il campo selezionato (codice, denominazione, ecc).
        /// </summary>
        /// <param name="criteria">Criterio esistente a cui aggiungere il valore corrente.</param>
        /// <returns>Criterio aggiornato in base ai valori correnti.</returns>
        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            // The combo's edit value is an item value that is used directly as the property name
            // ("Codice", "Descrizione", "DescrizioneArticoloRidotta" or "CategoriaMerceologica").
            string selectedField = barEditSearchFieldCombo.EditValue.ToString();
            // Turns '*' into the SQL wildcard and appends one more, so the search is a prefix
            // match. For example, "ab*c" on Codice becomes Codice LIKE 'ab%c%'. This path runs
            // only when SearchArticles has found non-empty text.
            string selectedSearchCriteria = barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + "%";
            criteria.Operands.Add(new BinaryOperator(selectedField, selectedSearchCriteria, BinaryOperatorType.Like));
            return criteria;
        }

        /// <summary>
        /// Restituisce il valore del criterio di ricerca per la voce selezionata nel drop-down "Articoli Visualizzati".
        /// </summary>
        /// <param name="criteria">Criterio esistente a cui aggiungere il valore corrente.</param>
        /// <returns>Criterio aggiornato in base ai valori correnti.</returns>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            // Only "Validi" and "Annullati" add an Annullato condition; the "Validi+Annullati"
            // item has the value "Tutti", matches no case, and so leaves both states in the
            // result.
            switch ((string)barEditViewTypeCombo.EditValue)
            {
                case "Validi":
                    criteria.Operands.Add(new BinaryOperator("Annullato", false, BinaryOperatorType.Equal));
                    break;
                case "Annullati":
                    criteria.Operands.Add(new BinaryOperator("Annullato", true, BinaryOperatorType.Equal));
                    break;
            }
            return criteria;
        }

        /// <summary>
        /// Esegue il calcolo asincrono.
        /// </summary>
        /// <param name="argument"></param>
        public override void DoWork(object argument) {
            // Rebuilds the price column format before each query from the base price list
            // settings.
            if (accessDenied) return;
            string simboloValuta = DMTApplicationGlobals.Instance.GetSimboloValutaListinoBase();
            int decimaliIntermediListino = DMTApplicationGlobals.Instance.GetDecimaliIntermediListinoBase();
            string stringaZeri = null;
            // Builds one '0' per intermediate decimal. With 0 decimals the string stays null, and
            // the concatenation below treats null as empty.
            for (int i = 0; i < decimaliIntermediListino; i++) {
                stringaZeri += "0";
            }

            // With symbol "€" and 2 decimals the format becomes "{0:€ 0.00}". With no symbol, the
            // designer's "C5" format stays in place.
            if (!string.IsNullOrEmpty(simboloValuta)) {
                colPrezzoListinoBase.DisplayFormat.FormatString = "{0:" + simboloValuta + " 0." + stringaZeri + "}";
            }

            base.DoWork(argument);
            // Moves focus back to the first row as soon as the work is started; focus is set again
            // once results arrive.
            gridViewMain.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Indica il comando da eseguire per il calcolo asincrono.
        /// </summary>
        /// <param name="e">Elementi da passare al thread di background (argument).</param>
        protected override void OnDoWork(DoWorkEventArgs e) {
            base.OnDoWork(e);
            // Each run builds a fresh XPView on the application session. Its criteria is the
            // operator produced by BuildCriteria and passed in as the worker argument.
            var query = new XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(ElencoArticolo));
            query.Criteria = (CriteriaOperator)e.Argument;
            // Each ViewProperty name matches a grid column FieldName, so adding a column requires
            // a property with the same name here. Only Codice carries a sort, ascending.
            query.Properties.AddRange(
                new ViewProperty("IDAzienda", SortDirection.None, "[IDAzienda]", false, true),
                new ViewProperty("OID", SortDirection.None, "[OID]", false, true),
                new ViewProperty("Codice", SortDirection.Ascending, "[Codice]", false, true),
                new ViewProperty("Descrizione", SortDirection.None, "[Descrizione]", false, true),
                new ViewProperty("CategoriaMerceologica", SortDirection.None,
                    "[CategoriaMerceologica]", false, true),
                new ViewProperty("DescrizioneArticoloRidotta", SortDirection.None,
                    "[DescrizioneArticoloRidotta]", false, true),
                new ViewProperty("PrezzoListinoBase", SortDirection.None, "[PrezzoListinoBase]", false, true),
                new ViewProperty("CostoUltimo", SortDirection.None, "[CostoUltimo]", false, true),
                new ViewProperty("Annullato", SortDirection.None, "[Annullato]", false, true),
                new ViewProperty("CodiceReparto", SortDirection.None, "[CodiceReparto]", false, true),
                new ViewProperty("ClassificazioneArticolo", SortDirection.None, "[ClassificazioneArticolo]", false, true),
                new ViewProperty("CategoriaFiscale", SortDirection.None, "[CategoriaFiscale]", false, true),
                new ViewProperty("TipoProdotto", SortDirection.None, "[TipoProdotto]", false, true),
                new ViewProperty("GruppoEquivalenzaArticolo", SortDirection.None, "[GruppoEquivalenzaArticolo]", false, true),
                new ViewProperty("CodiceIvaAcq", SortDirection.None, "[CodiceIvaAcq]", false, true),
                new ViewProperty("CodiceIvaVen", SortDirection.None, "[CodiceIvaVen]", false, true),
                new ViewProperty("GestioneLotti", SortDirection.None, "[GestioneLotti]", false, true),
                new ViewProperty("GestioneMatricole", SortDirection.None, "[GestioneMatricole]", false, true),
                new ViewProperty("GestioneKit", SortDirection.None, "[GestioneKit]", false, true),
                new ViewProperty("GestioneGiacenza", SortDirection.None, "[GestioneGiacenza]", false, true),
                new ViewProperty("GestioneVarianti", SortDirection.None, "[GestioneVarianti]", false, true),
                new ViewProperty("ArticoloVariante", SortDirection.None, "[ArticoloVariante]", false, true),
                new ViewProperty("ArticoloFiscale", SortDirection.None, "[ArticoloFiscale]", false, true),
                new ViewProperty("Giacenza", SortDirection.None, "[Giacenza]", false, true),
                new ViewProperty("Disponibilita", SortDirection.None, "[Disponibilita]", false, true),
                new ViewProperty("Kit", SortDirection.None, "[Kit]", false, true),
                new ViewProperty("CategoriaProvvigione", SortDirection.None, "[CategoriaProvvigione]", false, true),
                new ViewProperty("UMVendita", SortDirection.None, "[UMVendita]", false, true),
                new ViewProperty("UMAcquisto", SortDirection.None, "[UMAcquisto]", false, true)
                );
            // The view object itself becomes the result and, later, the grid's DataSource.
            e.Result = query;
        }

        /// <summary>
        /// Indica le azioni da eseguire quando il calcolo asincrono è terminato.
        /// </summary>
        /// <param name="e">Elementi restituti dal thread di background (result).</param>
        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e) {
            base.OnRunWorkerCompleted(e);
            // Hides the cost column when the user's DisabilitaCosti is non-zero. This step never
            // makes a hidden column visible again; it only hides.
            if (colCostoUltimo.Visible) {
                colCostoUltimo.Visible = ((DMTApplicationGlobals.Instance.Utente.DisabilitaCosti == 0) ? true : false);
            }

            // Keeps the customization form in step with the same flag. With DisabilitaCosti = 1
            // the user cannot drag the cost column back into the grid.
            colCostoUltimo.OptionsColumn.ShowInCustomizationForm = ((DMTApplicationGlobals.Instance.Utente.DisabilitaCosti == 0) ? true : false);
            // Wrapping the data source swap in update and sort brackets makes the view sort and
            // repaint once for the new rows rather than during the swap.
            gridViewMain.BeginUpdate();
            gridViewMain.BeginSort();
            gridArticoli.DataSource = e.Result;
            gridViewMain.EndSort();
            gridViewMain.EndUpdate();

            gridViewMain.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Restituisce il criterio di base da utilizzare per il calcolo asincrono, costruito sulla base del codice azienda.
        /// </summary>
        /// <param name="idAzienda">Codice azienda.</param>
        /// <returns>Criterio (BinaryOperator) di base contenente il codice azienda.</returns>
        private CriteriaOperator GetBaseCriteria(int idAzienda) {
            // Equality test on IDAzienda; this BinaryOperator constructor compares with Equal by
            // default.
            return new BinaryOperator("IDAzienda", idAzienda);
        }

        #region Eventi
        /// <summary>
        /// Shared by the Find button and by every change of the search text, so typing reruns the
        /// query. A null text becomes empty, and a non-string value is ignored. Empty text lists
        /// everything for the current status; any other text adds the field search.
        /// </summary>
        private void SearchArticles() {
            if (barEditSearchFieldText.EditValue == null)
                barEditSearchFieldText.EditValue = string.Empty;

            if (!(barEditSearchFieldText.EditValue is string))
                return;

            if ((string)barEditSearchFieldText.EditValue == string.Empty)
                DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
            else
                DoWork(BuildCriteria(AsyncListControlSearchType.SearchFieldSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Aggiorna i dati visualizzti nel controllo.
        /// </summary>
        public override void Refresh() {
            // Always reloads with no field search, whatever text is in the search box.
            base.Refresh();
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Restituisce il gruppo di controlli (GroupControl) all'interno del pannello principale.
        /// </summary>
        /// <returns>Il controllo che racchiude il pannello principale.</returns>
        private GroupControl GetGroupControl() {
            // Outside a parent it returns a new GroupControl, so printing still gets a default
            // caption font. Otherwise the grandparent is cast and must be a GroupControl, or the
            // cast throws.
            if (Parent == null) return new GroupControl();
            return (GroupControl)Parent.Parent;
        }

        /// <summary>
        /// Gestisce l'evento che si verifica quando si cambia il valore del combolist relativo al
        /// tipo di articolo da visualizzare.
        /// </summary>
        /// <param name="sender">Oggetto che ha scatenato l'evento (di solito barEditViewTypeCombo).</param>
        /// <param name="e">Parametri opzionali.</param>
        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e) {
            // Clears the search text so that changing the status lists every article in the new
            // status rather than a stale filtered subset.
            barEditSearchFieldText.EditValue = string.Empty;
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Gestisce l'evento che si verifica quando si selezione il pulsante Tutti.
        /// </summary>
        /// <param name="sender">Oggetto che ha scatenato l'evento (di solito barButtonFindAll).</param>
        /// <param name="e">Parametri opzionali.</param>
        private void barButtonFindAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Same reset as a status change: empty search text, then a full query for the current
            // status.
            barEditSearchFieldText.EditValue = string.Empty;
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void gridArticoli_DoubleClick(object sender, EventArgs e) {
            // The hit test uses the current mouse position in grid coordinates. Double-clicks
            // outside a row, or on rows with negative handles such as the auto filter row, are
            // ignored.
            var hi = gridViewMain.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (!hi.InRow || hi.RowHandle < 0) {
                return;
            } 

            // Rows come from the XPView and are ViewRecord instances. A null row is reported to
            // the user as an article that has since been deleted.
            var currentRecord = (ViewRecord)gridViewMain.GetFocusedRow();
            if (currentRecord == null) {
                MessageBox.Show("Attenzione! Non è stato possibile aprire l'elemento selezionato perché è stato eliminato. Rieseguire la ricerca per rinfrescare gli elementi visualizzati nell'elenco.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Passes the article's OID as an int, together with the Funzione loaded from the
            // session by key 6 and a default TipoAnagrafica.
            VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this,
                DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale,
                DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(6), (int)currentRecord["OID"], default(TipoAnagrafica));
        }

        private void barButtonFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SearchArticles();
        }

        private void barEditSearchFieldText_EditValueChanged(object sender, EventArgs e) {
            SearchArticles();
        }

        private void FindArticolo_Leave(object sender, EventArgs e) {
            // Closes the column chooser when focus leaves the control, so the chooser does not
            // stay open over other screens.
            if (gridViewMain.CustomizationForm != null)
                ((Form)gridViewMain.CustomizationForm).Close();
        }

        private void FindArticolo_Load(object sender, EventArgs e) {
            // The parent form must be a MainForm, or the cast throws. The key
            // "DxGridControlFindArticolo" must match the one used by the reload and closing
            // handlers.
            ParentForm.FormClosing += ParentForm_FormClosing;
            ((MainForm)ParentForm).ReloadUserSettingsEvent += ParentForm_ReloadUserSettings;

            // applica la configurazione del controllo salvata in sessione precedente
            UserSettingsManager uam = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            DxGridControlViewSetting dxg = (DxGridControlViewSetting)uam.GetSetting("DxGridControlFindArticolo", typeof(DxGridControlViewSetting));
            // Applies the saved layout (columns, widths, visibility and similar settings) to
            // gridViewMain.
            dxg.GetValue(gridViewMain);             
        }

        void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            // rimuove le configurazioni utente valgono quelle di default
            UserSettingsManager uam = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            // Stores null under the layout key, so the saved layout is removed.
            uam.SetSetting("DxGridControlFindArticolo", null, typeof(DxGridControlViewSetting));
        }

        void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
            // salva le configurazioni finali del controllo
            UserSettingsManager uam = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            // Saves the grid's current layout under the shared key, then persists the application
            // settings so the layout is there at the next load.
            uam.SetSetting("DxGridControlFindArticolo", gridViewMain, typeof(DxGridControlViewSetting));
            uam.ApplicationSettings.Save();
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Print preview of the whole grid, titled "Articoli". The title font is borrowed from
            // the caption of the enclosing group control.
            var printingSystem = new GridPrintingSystem
            {
                Title = "Articoli",
                Grid = gridArticoli,
                TitleFont = GetGroupControl().AppearanceCaption.Font, TitleIcon = Resources.IDI_PRODOTTI_FIND.ToBitmap()
            };
            printingSystem.PrintPreview(this);
        }

        private void gridViewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            // Only data rows have a list source index of 0 or more. For kit rows, stock and
            // availability cells show "n.c." instead of their number; a null Kit value converts to
            // false and shows the number.
            if (e.ListSourceRowIndex > -1) {
                if ((e.Column == colGiacenza) || e.Column == colDisponibilita) {
                    if (Convert.ToBoolean(gridViewMain.GetListSourceRowCellValue(e.ListSourceRowIndex, colKit))) {
                        e.DisplayText = "n.c.";
                    }
                }
            }
        }
        #endregion

        #region MainForm override

        public string Title {
            get {
                return GetTitle();
            }
        }

        /// <summary>
        /// A branch OID below zero means no branch is selected, and the title then falls back to
        /// the product name. Otherwise it reads "company description [branch description]".
        /// </summary>
        private string GetTitle() {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return Application.ProductName + " - Nessuna filale selezionata";

            return DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione + " [" + DMTApplicationGlobals.Instance.Filiale.Descrizione + "]";
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the toolbars, editors and grid. Its default values shape the first
        /// query: the search field starts on "Codice" and the status starts on "Validi". The grid
        /// is read-only and shows an auto filter row. Only Codice, both descriptions, the product
        /// category, price, cost, stock, availability and purchase unit are visible at first; the
        /// other columns can be added from the customization form.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindArticolo));
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barCriteria = new DevExpress.XtraBars.Bar();
            this.barEditSearchFieldText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchFieldCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barButtonFind = new DevExpress.XtraBars.BarButtonItem();
            this.BarView = new DevExpress.XtraBars.Bar();
            this.barEditViewTypeCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barCriteriaAll = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridArticoli = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDAzienda = new GridColumn();
            this.colIdArticolo = new GridColumn();
            this.colCodiceArticolo = new GridColumn();
            this.colArticolo = new GridColumn();
            this.colCategoriaMerceologica = new GridColumn();
            this.colDescrizioneArticoloRidotta = new GridColumn();
            this.colPrezzoListinoBase = new GridColumn();
            this.colCostoUltimo = new GridColumn();
            this.colGiacenza = new GridColumn();
            this.colDisponibilita = new GridColumn();
            this.colAnnullato = new GridColumn();
            this.colCodiceReparto = new GridColumn();
            this.colClassificazioneArticolo = new GridColumn();
            this.colCategoriaFiscale = new GridColumn();
            this.colTipoProdotto = new GridColumn();
            this.colGruppoEquivalenzaArticolo = new GridColumn();
            this.colCodiceIvaAcq = new GridColumn();
            this.colCodiceIvaVen = new GridColumn();
            this.colGestioneLotti = new GridColumn();
            this.colGestioneMatricole = new GridColumn();
            this.colGestioneKit = new GridColumn();
            this.colGestioneGiacenza = new GridColumn();
            this.colGestioneVarianti = new GridColumn();
            this.colArticoloVariante = new GridColumn();
            this.colArticoloFiscale = new GridColumn();
            this.colKit = new GridColumn();
            this.colCategoriaProvvigione = new GridColumn();
            this.colUMVendita = new GridColumn();
            this.colUMAcquisto = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticoli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCriteria,
            this.BarView,
            this.barCriteriaAll,
            this.bar1});
            this.barManager.Controller = this.barAndDockingController1;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditSearchFieldText,
            this.barButtonFind,
            this.barEditViewTypeCombo,
            this.barEditSearchFieldCombo,
            this.barButtonFindAll,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 15;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            // 
            // barCriteria
            // 
            this.barCriteria.BarName = "CriteriaToolbar";
            this.barCriteria.DockCol = 0;
            this.barCriteria.DockRow = 0;
            this.barCriteria.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCriteria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSearchFieldText),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)(((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle) 
                            | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditSearchFieldCombo, "Dove", false, true, true, 132, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFind)});
            this.barCriteria.OptionsBar.AllowQuickCustomization = false;
            this.barCriteria.OptionsBar.DisableClose = true;
            this.barCriteria.OptionsBar.DisableCustomization = true;
            this.barCriteria.OptionsBar.DrawDragBorder = false;
            this.barCriteria.Text = "CriteriaToolbar";
            // 
            // barEditSearchFieldText
            // 
            this.barEditSearchFieldText.Caption = "Cerca";
            this.barEditSearchFieldText.Edit = this.repositoryItemTextEdit2;
            this.barEditSearchFieldText.Id = 1;
            this.barEditSearchFieldText.Name = "barEditSearchFieldText";
            this.barEditSearchFieldText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldText.Width = 230;
            this.barEditSearchFieldText.EditValueChanged += new System.EventHandler(this.barEditSearchFieldText_EditValueChanged);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barEditSearchFieldCombo
            // 
            this.barEditSearchFieldCombo.Caption = "Dove";
            this.barEditSearchFieldCombo.Edit = this.repositoryItemImageComboBox1;
            this.barEditSearchFieldCombo.EditValue = "Codice";
            this.barEditSearchFieldCombo.Id = 9;
            this.barEditSearchFieldCombo.Name = "barEditSearchFieldCombo";
            this.barEditSearchFieldCombo.Width = 120;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Codice", "Codice", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Descrizione", "Descrizione", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Descrizione ridotta", "DescrizioneArticoloRidotta", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Categoria", "CategoriaMerceologica", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageListGeneral;
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGeneral.ImageStream")));
            this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGeneral.Images.SetKeyName(0, "IDI_CAMPO_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(1, "IDI_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(2, "IDI_TIPO_VISTA.ico");
            this.imageListGeneral.Images.SetKeyName(3, "IDI_RICERCA_TUTTI.ico");
            this.imageListGeneral.Images.SetKeyName(4, "IDI_STAMPANTE_16.png");
            // 
            // barButtonFind
            // 
            this.barButtonFind.Caption = "Trova";
            this.barButtonFind.Id = 3;
            this.barButtonFind.ImageIndex = 1;
            this.barButtonFind.Name = "barButtonFind";
            this.barButtonFind.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFind_ItemClick);
            // 
            // BarView
            // 
            this.BarView.BarName = "ViewToolbar";
            this.BarView.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.BarView.DockCol = 0;
            this.BarView.DockRow = 1;
            this.BarView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.BarView.FloatLocation = new System.Drawing.Point(104, 175);
            this.BarView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)(((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle) 
                            | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditViewTypeCombo, "Articoli visualizzati", true, true, true, 124, null, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
            this.BarView.OptionsBar.AllowQuickCustomization = false;
            this.BarView.OptionsBar.DisableClose = true;
            this.BarView.OptionsBar.DisableCustomization = true;
            this.BarView.OptionsBar.DrawDragBorder = false;
            this.BarView.Text = "ViewToolbar";
            // 
            // barEditViewTypeCombo
            // 
            this.barEditViewTypeCombo.Caption = "Articoli visualizzati";
            this.barEditViewTypeCombo.Edit = this.repositoryItemImageComboBox2;
            this.barEditViewTypeCombo.EditValue = "Validi";
            this.barEditViewTypeCombo.Id = 8;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.Width = 173;
            this.barEditViewTypeCombo.EditValueChanged += new System.EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Validi", "Validi", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Annullati", "Annullati", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Validi+Annullati", "Tutti", 2)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageListGeneral;
            // 
            // barCriteriaAll
            // 
            this.barCriteriaAll.BarName = "CriteriaToolbar";
            this.barCriteriaAll.DockCol = 1;
            this.barCriteriaAll.DockRow = 0;
            this.barCriteriaAll.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCriteriaAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll)});
            this.barCriteriaAll.OptionsBar.AllowQuickCustomization = false;
            this.barCriteriaAll.OptionsBar.DisableClose = true;
            this.barCriteriaAll.OptionsBar.DisableCustomization = true;
            this.barCriteriaAll.OptionsBar.DrawDragBorder = false;
            this.barCriteriaAll.Text = "CriteriaToolbarAll";
            // 
            // barButtonFindAll
            // 
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 11;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 2;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 4";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 14;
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
            this.barDockControlTop.Size = new System.Drawing.Size(797, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 432);
            this.barDockControlBottom.Size = new System.Drawing.Size(797, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 372);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(797, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 372);
            // 
            // gridArticoli
            // 
            this.gridArticoli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridArticoli.Location = new System.Drawing.Point(0, 60);
            this.gridArticoli.MainView = this.gridViewMain;
            this.gridArticoli.Name = "gridArticoli";
            this.gridArticoli.Size = new System.Drawing.Size(797, 372);
            this.gridArticoli.TabIndex = 4;
            this.gridArticoli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            this.gridArticoli.DoubleClick += new System.EventHandler(this.gridArticoli_DoubleClick);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.gridViewMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new GridColumn[] {
            this.colIDAzienda,
            this.colIdArticolo,
            this.colCodiceArticolo,
            this.colArticolo,
            this.colCategoriaMerceologica,
            this.colDescrizioneArticoloRidotta,
            this.colPrezzoListinoBase,
            this.colCostoUltimo,
            this.colGiacenza,
            this.colDisponibilita,
            this.colAnnullato,
            this.colCodiceReparto,
            this.colClassificazioneArticolo,
            this.colCategoriaFiscale,
            this.colTipoProdotto,
            this.colGruppoEquivalenzaArticolo,
            this.colCodiceIvaAcq,
            this.colCodiceIvaVen,
            this.colGestioneLotti,
            this.colGestioneMatricole,
            this.colGestioneKit,
            this.colGestioneGiacenza,
            this.colGestioneVarianti,
            this.colArticoloVariante,
            this.colArticoloFiscale,
            this.colKit,
            this.colCategoriaProvvigione,
            this.colUMVendita,
            this.colUMAcquisto});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMain.GridControl = this.gridArticoli;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMain_CustomColumnDisplayText);
            // 
            // colIDAzienda
            // 
            this.colIDAzienda.Caption = "IDAzienda";
            this.colIDAzienda.FieldName = "IDAzienda";
            this.colIDAzienda.Name = "colIDAzienda";
            // 
            // colIdArticolo
            // 
            this.colIdArticolo.Caption = "IDArticolo";
            this.colIdArticolo.FieldName = "OID";
            this.colIdArticolo.Name = "colIdArticolo";
            this.colIdArticolo.Width = 150;
            // 
            // colCodiceArticolo
            // 
            this.colCodiceArticolo.Caption = "Codice";
            this.colCodiceArticolo.FieldName = "Codice";
            this.colCodiceArticolo.Name = "colCodiceArticolo";
            this.colCodiceArticolo.Visible = true;
            this.colCodiceArticolo.VisibleIndex = 0;
            this.colCodiceArticolo.Width = 100;
            // 
            // colArticolo
            // 
            this.colArticolo.Caption = "Descrizione";
            this.colArticolo.FieldName = "Descrizione";
            this.colArticolo.Name = "colArticolo";
            this.colArticolo.Visible = true;
            this.colArticolo.VisibleIndex = 1;
            this.colArticolo.Width = 230;
            // 
            // colCategoriaMerceologica
            // 
            this.colCategoriaMerceologica.Caption = "Cat. Merceologica";
            this.colCategoriaMerceologica.FieldName = "CategoriaMerceologica";
            this.colCategoriaMerceologica.Name = "colCategoriaMerceologica";
            this.colCategoriaMerceologica.Visible = true;
            this.colCategoriaMerceologica.VisibleIndex = 3;
            this.colCategoriaMerceologica.Width = 150;
            // 
            // colDescrizioneArticoloRidotta
            // 
            this.colDescrizioneArticoloRidotta.Caption = "Descrizione Ridotta";
            this.colDescrizioneArticoloRidotta.FieldName = "DescrizioneArticoloRidotta";
            this.colDescrizioneArticoloRidotta.Name = "colDescrizioneArticoloRidotta";
            this.colDescrizioneArticoloRidotta.Visible = true;
            this.colDescrizioneArticoloRidotta.VisibleIndex = 2;
            this.colDescrizioneArticoloRidotta.Width = 200;
            // 
            // colPrezzoListinoBase
            // 
            this.colPrezzoListinoBase.Caption = "Prezzo listino base";
            this.colPrezzoListinoBase.DisplayFormat.FormatString = "C5";
            this.colPrezzoListinoBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrezzoListinoBase.FieldName = "PrezzoListinoBase";
            this.colPrezzoListinoBase.Name = "colPrezzoListinoBase";
            this.colPrezzoListinoBase.Visible = true;
            this.colPrezzoListinoBase.VisibleIndex = 4;
            this.colPrezzoListinoBase.Width = 120;
            // 
            // colCostoUltimo
            // 
            this.colCostoUltimo.Caption = "Costo Ultimo";
            this.colCostoUltimo.DisplayFormat.FormatString = "C5";
            this.colCostoUltimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostoUltimo.FieldName = "CostoUltimo";
            this.colCostoUltimo.Name = "colCostoUltimo";
            this.colCostoUltimo.Visible = true;
            this.colCostoUltimo.VisibleIndex = 5;
            this.colCostoUltimo.Width = 100;
            // 
            // colGiacenza
            // 
            this.colGiacenza.Caption = "Giacenza";
            this.colGiacenza.DisplayFormat.FormatString = "N3";
            this.colGiacenza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGiacenza.FieldName = "Giacenza";
            this.colGiacenza.Name = "colGiacenza";
            this.colGiacenza.Visible = true;
            this.colGiacenza.VisibleIndex = 6;
            this.colGiacenza.Width = 100;
            // 
            // colDisponibilita
            // 
            this.colDisponibilita.Caption = "Disponibilità";
            this.colDisponibilita.DisplayFormat.FormatString = "N3";
            this.colDisponibilita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDisponibilita.FieldName = "Disponibilita";
            this.colDisponibilita.Name = "colDisponibilita";
            this.colDisponibilita.Visible = true;
            this.colDisponibilita.VisibleIndex = 7;
            this.colDisponibilita.Width = 100;
            // 
            // colAnnullato
            // 
            this.colAnnullato.Caption = "Annullato";
            this.colAnnullato.FieldName = "Annullato";
            this.colAnnullato.Name = "colAnnullato";
            this.colAnnullato.Width = 150;
            // 
            // colCodiceReparto
            // 
            this.colCodiceReparto.Caption = "Cod. reparto";
            this.colCodiceReparto.FieldName = "CodiceReparto";
            this.colCodiceReparto.Name = "colCodiceReparto";
            // 
            // colClassificazioneArticolo
            // 
            this.colClassificazioneArticolo.Caption = "Class. articolo";
            this.colClassificazioneArticolo.FieldName = "ClassificazioneArticolo";
            this.colClassificazioneArticolo.Name = "colClassificazioneArticolo";
            // 
            // colCategoriaFiscale
            // 
            this.colCategoriaFiscale.Caption = "Categoria fiscale";
            this.colCategoriaFiscale.FieldName = "CategoriaFiscale";
            this.colCategoriaFiscale.Name = "colCategoriaFiscale";
            // 
            // colTipoProdotto
            // 
            this.colTipoProdotto.Caption = "Tipo prodotto";
            this.colTipoProdotto.FieldName = "TipoProdotto";
            this.colTipoProdotto.Name = "colTipoProdotto";
            // 
            // colGruppoEquivalenzaArticolo
            // 
            this.colGruppoEquivalenzaArticolo.Caption = "Gruppo equivalenza";
            this.colGruppoEquivalenzaArticolo.FieldName = "GruppoEquivalenzaArticolo";
            this.colGruppoEquivalenzaArticolo.Name = "colGruppoEquivalenzaArticolo";
            // 
            // colCodiceIvaAcq
            // 
            this.colCodiceIvaAcq.Caption = "Cod. IVA acq.";
            this.colCodiceIvaAcq.FieldName = "CodiceIvaAcq";
            this.colCodiceIvaAcq.Name = "colCodiceIvaAcq";
            // 
            // colCodiceIvaVen
            // 
            this.colCodiceIvaVen.Caption = "Cod. IVA ven.";
            this.colCodiceIvaVen.FieldName = "CodiceIvaVen";
            this.colCodiceIvaVen.Name = "colCodiceIvaVen";
            // 
            // colGestioneLotti
            // 
            this.colGestioneLotti.Caption = "Lotti";
            this.colGestioneLotti.FieldName = "GestioneLotti";
            this.colGestioneLotti.Name = "colGestioneLotti";
            // 
            // colGestioneMatricole
            // 
            this.colGestioneMatricole.Caption = "Matricole";
            this.colGestioneMatricole.FieldName = "GestioneMatricole";
            this.colGestioneMatricole.Name = "colGestioneMatricole";
            // 
            // colGestioneKit
            // 
            this.colGestioneKit.Caption = "Kit";
            this.colGestioneKit.FieldName = "GestioneKit";
            this.colGestioneKit.Name = "colGestioneKit";
            // 
            // colGestioneGiacenza
            // 
            this.colGestioneGiacenza.Caption = "Giacenza kit";
            this.colGestioneGiacenza.FieldName = "GestioneGiacenza";
            this.colGestioneGiacenza.Name = "colGestioneGiacenza";
            // 
            // colGestioneVarianti
            // 
            this.colGestioneVarianti.Caption = "Con varianti";
            this.colGestioneVarianti.FieldName = "GestioneVarianti";
            this.colGestioneVarianti.Name = "colGestioneVarianti";
            // 
            // colArticoloVariante
            // 
            this.colArticoloVariante.Caption = "Art. variante";
            this.colArticoloVariante.FieldName = "ArticoloVariante";
            this.colArticoloVariante.Name = "colArticoloVariante";
            // 
            // colArticoloFiscale
            // 
            this.colArticoloFiscale.Caption = "Art. fiscale";
            this.colArticoloFiscale.FieldName = "ArticoloFiscale";
            this.colArticoloFiscale.Name = "colArticoloFiscale";
            // 
            // colKit
            // 
            this.colKit.Caption = "Kit commerciale";
            this.colKit.FieldName = "Kit";
            this.colKit.Name = "colKit";
            // 
            // colCategoriaProvvigione
            // 
            this.colCategoriaProvvigione.Caption = "Cat. provvigione";
            this.colCategoriaProvvigione.FieldName = "CategoriaProvvigione";
            this.colCategoriaProvvigione.Name = "colCategoriaProvvigione";
            // 
            // colUMVendita
            // 
            this.colUMVendita.Caption = "UM Vendita";
            this.colUMVendita.FieldName = "UMVendita";
            this.colUMVendita.Name = "colUMVendita";
            // 
            // colUMAcquisto
            // 
            this.colUMAcquisto.Caption = "UM Acquisto";
            this.colUMAcquisto.FieldName = "UMAcquisto";
            this.colUMAcquisto.Name = "colUMAcquisto";
            this.colUMAcquisto.Visible = true;
            this.colUMAcquisto.VisibleIndex = 8;
            // 
            // FindArticolo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridArticoli);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindArticolo";
            this.Size = new System.Drawing.Size(797, 432);
            this.Load += new System.EventHandler(this.FindArticolo_Load);
            this.Leave += new System.EventHandler(this.FindArticolo_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticoli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
