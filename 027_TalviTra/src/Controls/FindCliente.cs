/*
 * A customer search list built on AsyncListControl. It turns the toolbar state into an XPO
 * criteria tree, queries ElencoCliente through an XPView in the worker's OnDoWork, and binds the
 * result to the grid in OnRunWorkerCompleted. Refresh, the Find and Tutti buttons, the letter
 * index, the search text and the view-type combo all call DoWork(BuildCriteria(...)) with the
 * current company OID. The grid layout is restored from user settings on Load and saved when the
 * parent form closes. Double-clicking a row passes that record's OID to a legacy function.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using TalviTra.Properties;
using TalviTra.Controls;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TalviTra.UserSettings;

namespace TalviTra.Controls
{
    public partial class FindCliente : AsyncListControl, IMenuLoadableFindControl, IMenuLoadableControl
    {
        /// <summary>
        /// LIKE patterns from the last clicked index button, split from its Tag on ';'; for example
        /// "A%;a%" becomes ["A%", "a%"]. Only GetIndexCriteria reads it, and only for the Filter
        /// search type, which only BunttonIndex_ItemClick requests after assigning this field.
        /// </summary>
        string[] indexSearchValues;

        // Variabile interna per verifica permessi visivi
        bool accessDenied = false;

        /// <summary>
        /// Spring context used by the load, reload and closing handlers to resolve the
        /// "UserSettingsManager" object.
        /// </summary>
        private Spring.Context.IApplicationContext ctx = Spring.Context.Support.ContextRegistry.GetContext();

        #region Metodi di inizializzazione

        public FindCliente() {
            InitializeComponent();

            // Runs after InitializeComponent because the index toolbar links exist only then.
            // Every link (123, A–Z, Tutti) shares one handler, which tells buttons apart only by
            // their Tag.
            foreach(DevExpress.XtraBars.LinkPersistInfo mi in this.barIndex.LinksPersistInfo) {
                mi.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BunttonIndex_ItemClick);
            }
        }
        #endregion

        /// <summary>
        /// The menu host gets this control itself.
        /// </summary>
        Control IMenuLoadableControl.Control {
            get { return this; }
        }

        #region Overrides
       
        /// <summary>
        /// Fills imageListGeneral in a fixed order, because toolbar items refer to images by
        /// position: ImageIndex 2 is IDI_RICERCA (Trova), 3 is IDI_RICERCA_TUTTI (Tutti) and 4 is
        /// IDI_STAMPANTE_16 (Stampa). Then it reloads the full list.
        /// </summary>
        public override void Refresh() {
            base.Refresh();

            this.barCriteria.BeginUpdate();
            this.imageListGeneral.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListGeneral.Images.Add("IDI_CAMPO_RICERCA", (Icon)Resources.ResourceManager.GetObject("IDI_CAMPO_RICERCA"));
            this.imageListGeneral.Images.Add("IDI_TIPO_VISTA", (Icon)Resources.ResourceManager.GetObject("IDI_TIPO_VISTA"));
            this.imageListGeneral.Images.Add("IDI_RICERCA", (Icon)Resources.ResourceManager.GetObject("IDI_RICERCA"));
            this.imageListGeneral.Images.Add("IDI_RICERCA_TUTTI", (Icon)Resources.ResourceManager.GetObject("IDI_RICERCA_TUTTI"));
            this.imageListGeneral.Images.Add("IDI_STAMPANTE_16", (Bitmap)Resources.ResourceManager.GetObject("IDI_STAMPANTE_16"));
            this.barCriteria.EndUpdate();

            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Extends the group returned by the base class. Example: view "nonBloccati" and FreeText
        /// on Denominazione with "ros*i" adds VirtualDelete = 0, (BloccoEmissioneDoc IS NULL OR
        /// BloccoEmissioneDoc = 0) and Denominazione LIKE 'ros%i%'.
        /// </summary>
        protected override DevExpress.Data.Filtering.GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            GroupOperator criteria = base.BuildCriteria(selectedSearchType, idAzienda);
            // Leaves out rows marked as virtually deleted, whatever the search type.
            criteria.Operands.Add(new BinaryOperator("VirtualDelete", 0));

            criteria = this.GetViewTypeCriteria(criteria);

            // All adds nothing more. FreeText reads the search text box, and Filter reads
            // indexSearchValues.
            switch (selectedSearchType)
            {
                case AsyncListControlSearchType.FreeText:
                    criteria = this.GetSearchFieldCriteria(criteria);
                    break;
                case AsyncListControlSearchType.Filter:
                    criteria = this.GetIndexCriteria(criteria);
                    break;
            }

            return criteria;
        }

        /// <summary>
        /// Does not query at all while accessDenied is set. After the base call, focus moves to the
        /// first row; OnRunWorkerCompleted sets it again once data is bound.
        /// </summary>
        public override void DoWork(object argument) {
            if(accessDenied) {
                return;
            }

            base.DoWork(argument);

            this.gridViewMain.FocusedRowHandle = 0;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);

            // e.Argument is the CriteriaOperator built by BuildCriteria. The listed properties
            // match the grid column FieldNames; OID feeds colIDAnagrafica and is read back on
            // double-click.
            XPView view = new XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(ElencoCliente));
            view.Criteria = (DevExpress.Data.Filtering.CriteriaOperator)e.Argument;

            // Codice and then Denominazione are sorted ascending; the other properties are
            // unsorted. VirtualDelete is fetched although no column shows it.
            view.Properties.AddRange(
            new ViewProperty[] {
                new ViewProperty("IDAzienda", SortDirection.None, "IDAzienda", false, true),
				new ViewProperty("OID", SortDirection.None, "OID", false, true),
				new ViewProperty("Codice", SortDirection.Ascending, "Codice", false, true),
				new ViewProperty("Denominazione", SortDirection.Ascending, "Denominazione", false, true),
				new ViewProperty("Indirizzo", SortDirection.None, "Indirizzo", false, true),
				new ViewProperty("Cap", SortDirection.None, "Cap", false, true),
				new ViewProperty("Comune", SortDirection.None, "Comune", false, true),
                new ViewProperty("Provincia", SortDirection.None, "Provincia", false, true),
				new ViewProperty("Telefono", SortDirection.None, "Telefono", false, true),
				new ViewProperty("Fax", SortDirection.None, "Fax", false, true),
				new ViewProperty("EMailInternet", SortDirection.None, "EMailInternet", false, true),
				new ViewProperty("Referente", SortDirection.None, "Referente", false, true),
				new ViewProperty("VirtualDelete", SortDirection.None, "VirtualDelete", false, true),
                new ViewProperty("BloccoEmissioneDoc", SortDirection.None, "BloccoEmissioneDoc", false, true),

                new ViewProperty("CodiceFiscale", SortDirection.None, "CodiceFiscale", false, true),
				new ViewProperty("PartitaIva", SortDirection.None, "PartitaIva", false, true),
				new ViewProperty("CategoriaAnagrafica", SortDirection.None, "CategoriaAnagrafica", false, true),
				new ViewProperty("RaggruppamentoFatturato", SortDirection.None, "RaggruppamentoFatturato", false, true),
				new ViewProperty("Pagamento", SortDirection.None, "Pagamento", false, true),
				new ViewProperty("Regione", SortDirection.None, "Regione", false, true),
				new ViewProperty("Nazione", SortDirection.None, "Nazione", false, true),
                new ViewProperty("CategoriaAnagraficaGen", SortDirection.None, "CategoriaAnagraficaGen", false, true),
                new ViewProperty("Zona", SortDirection.None, "Zona", false, true)
			});

            e.Result = view;
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);

            // Binds inside BeginUpdate/BeginSort so the view repaints and re-sorts once for the
            // new data source instead of on each change.
            this.gridViewMain.BeginUpdate();
            this.gridViewMain.BeginSort();
            this.gridCustomers.DataSource = e.Result;
            this.gridViewMain.EndSort();
            this.gridViewMain.EndUpdate();

            this.gridViewMain.FocusedRowHandle = 0;
        }
        #endregion

        #region Filtri di ricerca
        /// <summary>
        /// Counts a customer as not blocked when BloccoEmissioneDoc is null or 0.
        /// </summary>
        private GroupOperator GetGroupNonBloccati()
        {
            GroupOperator group = new GroupOperator();
            group.OperatorType = GroupOperatorType.Or;
            group.Operands.Add(new NullOperator("BloccoEmissioneDoc"));
            group.Operands.Add(new BinaryOperator("BloccoEmissioneDoc", 0));
            return group;
        }
        /// <summary>
        /// Counts a customer as blocked only when BloccoEmissioneDoc is 1. A value such as 2
        /// matches neither group, so it is shown only under "tutti".
        /// </summary>
        private GroupOperator GetGroupBloccati()
        {
            GroupOperator group = new GroupOperator();
            group.OperatorType = GroupOperatorType.And;
            group.Operands.Add(new NotOperator(new NullOperator("BloccoEmissioneDoc")));
            group.Operands.Add(new BinaryOperator("BloccoEmissioneDoc", 1));
            return group;
        }

        /// <summary>
        /// "tutti", or any value other than the two cases, adds no operand, so blocked and
        /// unblocked customers are both listed.
        /// </summary>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            switch ((string)this.barEditViewTypeCombo.EditValue)
            {
                case "nonBloccati":
                    criteria.Operands.Add(GetGroupNonBloccati());
                    break;
                case "bloccati":
                    criteria.Operands.Add(GetGroupBloccati());
                    break;
    
            }

            return criteria;
        }

        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            // The property name is the combo's value: Codice, Denominazione, PartitaIva,
            // CodiceFiscale or Indirizzo.
            string searchProperty = this.barEditSearchFieldCombo.EditValue.ToString();
            // '*' becomes the SQL wildcard '%' and a trailing '%' is appended, so "ros*i" becomes
            // "ros%i%". The search is therefore a prefix match with optional inner wildcards.
            string searchText = this.barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + '%';

            criteria.Operands.Add(new BinaryOperator(searchProperty, searchText, BinaryOperatorType.Like));

            return criteria;
        }

        private GroupOperator GetIndexCriteria(GroupOperator criteria)
        {
            // Adds nothing when the first pattern is empty. Otherwise it ORs one Denominazione
            // LIKE per pattern; "123" yields ten patterns, 0% to 9%.
            if (indexSearchValues.Length > 0 && indexSearchValues[0].Length > 0)
            {
                GroupOperator group = new GroupOperator();
                group.OperatorType = GroupOperatorType.Or;

                foreach (string indexValue in indexSearchValues)
                {
                    group.Operands.Add(new BinaryOperator("Denominazione", indexValue, BinaryOperatorType.Like));
                }

                criteria.Operands.Add(group);
            }

            return criteria;
        }
        #endregion

        /// <summary>
        /// Reloads with search type All, so a text or index filter that was active is not applied,
        /// although the text box keeps its value.
        /// </summary>
        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e) {
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// The Tag must be a string; its parts are stored before BuildCriteria reads them.
        /// </summary>
        private void BunttonIndex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            indexSearchValues = ((string)e.Item.Tag).Split(';');
            DoWork(BuildCriteria(AsyncListControlSearchType.Filter, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void gridCustomers_DoubleClick(object sender, EventArgs e) {
            // Hit-tests at the cursor so that double-clicks on headers, empty space or
            // negative-handle rows such as the auto-filter row open nothing.
            GridHitInfo hitInfo = this.gridViewMain.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

            if (hitInfo.InRow && hitInfo.RowHandle >= 0) {
                // A null focused row means the bound record no longer exists, so the user is told
                // to search again.
                ViewRecord record = (ViewRecord)this.gridViewMain.GetFocusedRow();
                if (record == null) {
                    MessageBox.Show("Attenzione! Non è stato possibile aprire l'elemento selezionato perché è stato eliminato. Rieseguire la ricerca per rinfrescare gli elementi visualizzati nell'elenco.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Opens the legacy function stored under key 29, passing the customer's OID and
                // the Cliente type.
                Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(
                    DMTApplicationGlobals.Instance.ConnectionString,
                    this,
                    DMTApplicationGlobals.Instance.Utente,
                    DMTApplicationGlobals.Instance.Filiale,
                    DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(29),
                    (int)record["OID"],
                    Lorbemex.OBRAZO.VisualBasic.TipoAnagrafica.Cliente
                );
            }
        }

        /// <summary>
        /// Empties the search text and lists all customers that match the current view type.
        /// </summary>
        private void barButtonFindAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.barEditSearchFieldText.EditValue = string.Empty;
            DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void barButtonFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.SearchCustomers();
        }

        /// <summary>
        /// Runs a search on every change to the text.
        /// </summary>
        private void barEditSearchFieldText_EditValueChanged(object sender, EventArgs e) {
           
            this.SearchCustomers();
        }

        #region Metodi privati di utility
        /// <summary>
        /// Null is treated as empty text. A non-string value is ignored, empty text lists
        /// everything, and any other text runs a FreeText search.
        /// </summary>
        private void SearchCustomers() {
            if (this.barEditSearchFieldText.EditValue == null) {
                this.barEditSearchFieldText.EditValue = string.Empty;
            }

            if (!(this.barEditSearchFieldText.EditValue is string)) {
                return;
            }

            if ((string)this.barEditSearchFieldText.EditValue == string.Empty) {
                DoWork(BuildCriteria(AsyncListControlSearchType.All, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                return;
            }

            DoWork(BuildCriteria(AsyncListControlSearchType.FreeText, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        #endregion

        #region Eventi Grafici

        private void FindCliente_Leave(object sender, EventArgs e)
        {
            // Closes the grid's column customization window when focus leaves the control, so it
            // does not stay open over other content.
            if (this.gridViewMain.CustomizationForm != null)
            {
                ((Form)this.gridViewMain.CustomizationForm).Close();
            }
        }
        private void FindCliente_Load(object sender, EventArgs e)
        {
            // ParentForm must be a MainForm, because the cast throws otherwise. Both subscriptions
            // need the control to be parented, which is true by Load.
            this.ParentForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParentForm_FormClosing);
            ((MainForm)this.ParentForm).ReloadUserSettingsEvent += new EventHandler(this.ParentForm_ReloadUserSettings);

            UserSettingsManager settingsMgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            // Restores the main view layout saved under "DxGridControlFindCliente".
            DxGridControlViewSetting gridViewSettings = (DxGridControlViewSetting)settingsMgr.GetSetting("DxGridControlFindCliente", typeof(DxGridControlViewSetting));
            gridViewSettings.GetValue(this.gridViewMain);
        }

        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            UserSettingsManager settingsMgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            // Stores null under the layout key, clearing the saved grid layout.
            settingsMgr.SetSetting("DxGridControlFindCliente", null, typeof(DxGridControlViewSetting));
        }


        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettingsManager settingsMgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
            // Saves the current main view layout and then persists the application settings.
            settingsMgr.SetSetting("DxGridControlFindCliente", this.gridViewMain, typeof(DxGridControlViewSetting));
            settingsMgr.ApplicationSettings.Save();
        }

        /// <summary>
        /// Returns the grandparent cast to GroupControl, which throws if it is another type. With
        /// no parent it returns a fresh GroupControl so a default caption font is still available.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl GetGroupControl()
        {
            if (this.Parent == null)
            {
                return new DevExpress.XtraEditors.GroupControl();
            }
            return (DevExpress.XtraEditors.GroupControl)this.Parent.Parent;
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid under the title "Clienti", using the hosting group's caption font
            // and the customer icon.
            TalviTra.GridPrinting.GridPrintingSystem ps = new TalviTra.GridPrinting.GridPrintingSystem();
            ps.Title = "Clienti";
            ps.Grid = this.gridCustomers;
            ps.TitleFont = GetGroupControl().AppearanceCaption.Font;
            ps.TitleIcon = Resources.IDI_CLIENTI_FIND.ToBitmap();
            ps.PrintPreview(this);
        }

        public string Title {
            get { return this.GetTitle(); }
        }

        private string GetTitle()
        {
            // A negative branch OID means no branch is selected. Otherwise the title reads
            // "company [branch]".
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            else
                return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        #endregion

        #region Implementazione di IMenuLoadableControl
        /// <summary>
        /// These explicit members forward to the base Control, so the menu host can size, show and
        /// lay out the control through the interface.
        /// </summary>
        string IMenuLoadableControl.Name {
            get { return base.Name; }
        }

        Size IMenuLoadableControl.Size {
            get { return base.Size; }
            set { base.Size = value; }
        }

        bool IMenuLoadableControl.Visible {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        void IMenuLoadableControl.SuspendLayout() {
            base.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout) {
            base.ResumeLayout(performLayout);
        }
        #endregion
    }
}
