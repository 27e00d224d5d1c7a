/*
 * Lists purchase documents of up to nine types in a DevExpress grid, loading them on a background
 * worker from criteria built out of the toolbar's type, period and search-field choices. Each
 * toolbar change calls BuildCriteria and passes the result to DoWork. BeforeStartWorker empties
 * the grid, OnDoWork runs one XPO query per document type the user is entitled to and merges the
 * results into one binding list, and OnRunWorkerCompleted binds that list. Each query is narrowed
 * to the branches returned by the user's GetFilialiPermessi. Grid layout and the chosen period are
 * restored on load and saved when the parent form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Legacy;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.Xpo;
using Spring.Context;
using Spring.Context.Support;
using DevExpress.Data.Filtering;
using TalviTra.Properties;
using TalviTra.UserSettings;
using DevExpress.XtraGrid.Columns;
using ReadOnly = Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace TalviTra.Controls
{
    /// <summary>
    /// Search-and-list control hosted by the menu shell through IMenuLoadableFindControl; the async
    /// loading cycle comes from AsyncListControl and is customised by the overrides below.
    /// </summary>
    public class FindDocumentoAcquisti : AsyncListControl, IMenuLoadableFindControl
    {
        /// <summary>
        /// Holds the two resource images loaded in the constructor, at indexes 0 and 1.
        /// </summary>
        private Image[] imagePreview = new Image[2];

        /// <summary>
        /// Spring application context taken once per instance and used only to resolve the
        /// "UserSettingsManager" object in the load, reload and closing handlers.
        /// </summary>
        private IApplicationContext ctx = ContextRegistry.GetContext();

        public FindDocumentoAcquisti()
        {
            this.InitializeComponent();
            // Restores the period chosen in the last session, which ParentForm_FormClosing stores;
            // it must be one of the period combo's integer values for GetPeriodCriteria to match a
            // case.
            this.barEditItemPeriodCombo.EditValue = Settings.Default.SelectedIndexDocumentiAcquisti;
            this.imagePreview[0] = TalviTra.Properties.Resources.flusso1;
            this.imagePreview[1] = TalviTra.Properties.Resources.flusso2;
        }

        #region IMenuLoadableControl Members

        Control IMenuLoadableControl.Control
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void Refresh()
        {
            base.Refresh();
            // Reloads with the standard search for the current company, so any typed search text
            // is ignored here.
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        public override void DoWork(object argument)
        {
            // While accessDenied is true no load is started and the grid keeps whatever it shows.
            if (this.accessDenied)
                return;
            base.DoWork(argument);

            // Focus is also reset in OnRunWorkerCompleted, once the new data is bound.
            gridViewMain.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Criteria are stacked onto the base group in a fixed order: document type, then period,
        /// then, for a custom search only, the typed field value. A standard search therefore never
        /// filters on the search box, even if it holds text.
        /// </summary>
        protected override DevExpress.Data.Filtering.GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            GroupOperator criteria = base.BuildCriteria(selectedSearchType, idAzienda);

            criteria = this.GetViewTypeCriteria(criteria);
            criteria = this.GetPeriodCriteria(criteria);

            if (selectedSearchType == AsyncListControlSearchType.CustomSearch)
                criteria = this.GetSearchFieldCriteria(criteria);

            return criteria;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // The argument is the GroupOperator from BuildCriteria, passed through DoWork.
            CriteriaOperator criteria = (CriteriaOperator)e.Argument;

            // The worker gets its own XPO session, created on first run and reused on later runs,
            // so queries do not go through the UI thread's session; AutoCreateOption.None keeps
            // XPO from altering the database schema.
            if (backgroundWorkerSession == null)
            {
                backgroundWorkerSession = new Session();
                backgroundWorkerSession.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
                backgroundWorkerSession.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
            }

            // The user is loaded again inside the worker session so its permission lookups run
            // against the same session as the document queries.
            ReadOnly.Utente utente = backgroundWorkerSession.GetObjectByKey<ReadOnly.Utente>(DMTApplicationGlobals.Instance.Utente.OID);
            ElencoDocumentiAcquistoBindingList elencoDocumenti = this.CreateDocumentsCollection(criteria, utente);
            // The list becomes e.Result and is bound to the grid in OnRunWorkerCompleted.
            e.Result = elencoDocumenti;
        }

        protected override void BeforeStartWorker()
        {
            // Emptying the grid before the worker starts keeps the old rows from showing while the
            // new query runs.
            this.gridControlMain.DataSource = null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs one query per document type and appends each result to the same binding list. A
        /// type is queried when the user's list holds that type or holds 1; e.g. a list of {157,
        /// 301} queries only the 157 and 301 classes, while any list holding 1 enters all nine
        /// branches. Each branch ANDs the shared criteria with a branch restriction, and the query
        /// is skipped when CreateFilialeCriteria returns false. No type yields an empty list, not
        /// null.
        /// </summary>
        private ElencoDocumentiAcquistoBindingList CreateDocumentsCollection(CriteriaOperator criteria, ReadOnly.Utente utente)
        {
            ElencoDocumentiAcquistoBindingList bindingList = new ElencoDocumentiAcquistoBindingList();
            List<int> tipoOggettiList = utente.GetAbilitaTipiOggettiUtenteGruppo(utente);
            CriteriaOperator filialeCriteria1 = null;
            // The restriction for type 1 is computed once here and handed to every
            // CreateFilialeCriteria call, which may OR it with the type-specific one.
            utente.GetFilialiPermessi(1, out filialeCriteria1);

            if (tipoOggettiList.Contains(3) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria1 = new GroupOperator();
                criteria1.OperatorType = GroupOperatorType.And;
                criteria1.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 3, tipoOggettiList, filialeCriteria1, criteria1))
                {
                    // Int32.MaxValue as the top count means the query is not capped; rows come
                    // from the ElencoDocumentoAcquisti3 class only, so the type filter from
                    // GetViewTypeCriteria must also match for rows to appear.
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti3)), criteria1, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(157) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria2 = new GroupOperator();
                criteria2.OperatorType = GroupOperatorType.And;
                criteria2.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 157, tipoOggettiList, filialeCriteria1, criteria2))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti157)), criteria2, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(295) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria3 = new GroupOperator();
                criteria3.OperatorType = GroupOperatorType.And;
                criteria3.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 295, tipoOggettiList, filialeCriteria1, criteria3))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti295)), criteria3, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(301) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria4 = new GroupOperator();
                criteria4.OperatorType = GroupOperatorType.And;
                criteria4.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 301, tipoOggettiList, filialeCriteria1, criteria4))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti301)), criteria4, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(302) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria5 = new GroupOperator();
                criteria5.OperatorType = GroupOperatorType.And;
                criteria5.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 302, tipoOggettiList, filialeCriteria1, criteria5))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti302)), criteria5, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(303) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria6 = new GroupOperator();
                criteria6.OperatorType = GroupOperatorType.And;
                criteria6.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 303, tipoOggettiList, filialeCriteria1, criteria6))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti303)), criteria6, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(321) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria7 = new GroupOperator();
                criteria7.OperatorType = GroupOperatorType.And;
                criteria7.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 321, tipoOggettiList, filialeCriteria1, criteria7))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti321)), criteria7, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(326) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria8 = new GroupOperator();
                criteria8.OperatorType = GroupOperatorType.And;
                criteria8.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 326, tipoOggettiList, filialeCriteria1, criteria8))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti326)), criteria8, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            if (tipoOggettiList.Contains(340) || tipoOggettiList.Contains(1))
            {
                GroupOperator criteria9 = new GroupOperator();
                criteria9.OperatorType = GroupOperatorType.And;
                criteria9.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 340, tipoOggettiList, filialeCriteria1, criteria9))
                {
                    ICollection documenti = backgroundWorkerSession.GetObjects(backgroundWorkerSession.GetClassInfo(typeof(ReadOnly.ElencoDocumentoAcquisti340)), criteria9, null, Int32.MaxValue, false, true);
                    bindingList.AddCollection(documenti);
                }
            }
            return bindingList;
        }

        /// <summary>
        /// Appends the branch restriction for one document type to criteria14 and reports whether a
        /// query should run. With a type restriction and a type-1 restriction (and 1 in the list)
        /// it adds their OR; with only the type restriction it adds that; with only the type-1
        /// restriction and 1 in the list it adds that. With neither it adds nothing and returns
        /// false, so the caller skips the query instead of running it without a branch filter.
        /// </summary>
        private bool CreateFilialeCriteria(ReadOnly.Utente utente, int tipoOggetto, List<int> tipoOggettiList, CriteriaOperator filialeCriteria1, GroupOperator criteria14)
        {
            CriteriaOperator filialeCriteria2 = null;
            utente.GetFilialiPermessi(tipoOggetto, out filialeCriteria2);

            if (filialeCriteria2 != null)
            {
                if (tipoOggettiList.Contains(1) && (filialeCriteria1 != null))
                {
                    GroupOperator goSoggg = new GroupOperator(GroupOperatorType.Or, filialeCriteria2, filialeCriteria1);
                    criteria14.Operands.Add(goSoggg);
                }
                else
                    criteria14.Operands.Add(filialeCriteria2);
            }
            else if (tipoOggettiList.Contains(1) && filialeCriteria1 != null)
                criteria14.Operands.Add(filialeCriteria1);

            // filialeCriteria1 is set only when type 1 is granted, so tipoOggettiList then holds 1
            // and a branch restriction was added to criteria14 above.
            return (filialeCriteria2 != null) || (filialeCriteria1 != null);
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            // BeginUpdate/BeginSort around the data source swap let the grid repaint and re-sort
            // once instead of during binding; EndSort and EndUpdate must pair with them in this
            // order.
            base.OnRunWorkerCompleted(e);
            this.gridViewMain.BeginUpdate();
            this.gridViewMain.BeginSort();
            this.gridControlMain.DataSource = e.Result;
            this.gridViewMain.EndSort();
            this.gridViewMain.EndUpdate();

            gridViewMain.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Adds an equality filter on IDTipoOggetto for the type picked in the view combo, whose
        /// item values are these same numbers. Value 0 ("Tutti i tipi di documento") adds an In
        /// filter over all nine types; any other value adds no type filter.
        /// </summary>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            switch (Convert.ToInt32(this.barEditViewTypeCombo.EditValue))
            {
                case 302:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 302));
                    break;
                case 3:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 3));
                    break;
                case 295:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 295));
                    break;
                case 157:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 157));
                    break;
                case 301:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 301));
                    break;
                case 303:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 303));
                    break;
                case 321:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 321));
                    break;
                case 326:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 326));
                    break;
                case 340:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 340));
                    break;
                case 0:
                    criteria.Operands.Add(new InOperator("IDTipoOggetto", new object[] { 3, 157, 295, 301, 302, 303, 340, 321, 326 }));
                    break;
            }

            return criteria;
        }

        /// <summary>
        /// Adds a Data range for the chosen period, both ends inclusive; value 0 ("Tutti i
        /// periodi") or any unlisted value adds nothing. Case 4 spans from 1 January of last year
        /// to 31 December of this year; cases 5–7 end today and start 30, 90 or 180 days earlier.
        /// </summary>
        private GroupOperator GetPeriodCriteria(GroupOperator criteria)
        {
            switch (Convert.ToInt32(this.barEditItemPeriodCombo.EditValue))
            {
                case 1:
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year, 1, 1), new DateTime(DateTime.Now.Year, 12, 31)));
                    break;

                case 2:
                    // The last day comes from DaysInMonth, e.g. 29 for February in a leap year and
                    // 30 for April.
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month))));
                    break;

                case 3:
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year - 1, 12, 31)));
                    break;

                case 4:
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year, 12, 31)));
                    break;

                case 5:
                    TimeSpan ts = new TimeSpan(30, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(ts), DateTime.Today));
                    break;

                case 6:
                    TimeSpan ts1 = new TimeSpan(90, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(ts1), DateTime.Today));
                    break;

                case 7:
                    TimeSpan ts2 = new TimeSpan(180, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(ts2), DateTime.Today));
                    break;
            }

            return criteria;
        }

        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            // The combo value is used directly as the property name, so every item in
            // repositoryItemImageComboBox1 must name a property of the listed document classes.
            String fieldName = this.barEditSearchFieldCombo.EditValue.ToString();
            Object fieldValue;
            if (this.barEditSearchFieldText.EditValue is DateTime)
            {
                fieldValue = this.barEditSearchFieldText.EditValue;
            }
            else
            {
                // Text becomes a prefix LIKE pattern with * as wildcard, e.g. "Ros*i" becomes
                // "Ros%i%", matching any value starting with "Ros" and having an "i" later. A date
                // value is passed as-is to the same Like operator.
                fieldValue = this.barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + '%';
            }
            criteria.Operands.Add(new BinaryOperator(fieldName, fieldValue, BinaryOperatorType.Like));
            return criteria;
        }

        /// <summary>
        /// Runs the search from the current search box. A null value is first replaced by an empty
        /// string; values that are neither string nor DateTime stop here without loading. An empty
        /// string runs the standard search, anything else the custom search that adds
        /// GetSearchFieldCriteria.
        /// </summary>
        private void SearchDocuments()
        {
            if (this.barEditSearchFieldText.EditValue == null)
                this.barEditSearchFieldText.EditValue = string.Empty;

            if (!(this.barEditSearchFieldText.EditValue is String))
                if (!(this.barEditSearchFieldText.EditValue is DateTime))
                    return;

            if (this.barEditSearchFieldText.EditValue.ToString() == string.Empty)
                this.DoWork(BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
            else
                this.DoWork(BuildCriteria(AsyncListControlSearchType.CustomSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Supplies the group box whose caption font is used as the print title. Without a parent a
        /// new GroupControl is returned; with one, the grandparent must be a GroupControl or the
        /// cast throws.
        /// </summary>
        private GroupControl GetGroupControl()
        {
            if (this.Parent == null)
                return new GroupControl();
            return (GroupControl)this.Parent.Parent;
        }

        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the document type reruns the standard search, so typed search text is not
            // applied.
            this.DoWork(BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void barButtonFindAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The search box is cleared first; the standard search that follows ignores it anyway.
            this.barEditSearchFieldText.EditValue = string.Empty;
            this.DoWork(BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Switches the search box to a date editor when the chosen field is "data" in any letter
        /// case, otherwise to the text editor. The box is then cleared; when that changes its
        /// value, its EditValueChanged handler reruns the search.
        /// </summary>
        private void barEditSearchFieldCombo_EditValueChanged(object sender, EventArgs e)
        {
            if (((BarEditItem)sender).EditValue.ToString().ToLower().Equals("data"))
                this.barEditSearchFieldText.Edit = this.repositoryItemDateEdit1;
            else
                this.barEditSearchFieldText.Edit = this.repositoryItemTextEdit1;
            this.barEditSearchFieldText.EditValue = string.Empty;
        }

        private void gridControlMain_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the current mouse position in grid coordinates; only data rows
            // (non-negative handles) open a document, so group rows and the auto-filter row are
            // ignored.
            GridHitInfo x = this.gridViewMain.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (x.InRow && (x.RowHandle >= 0))
            {
                ReadOnly.ElencoDocumentoAcquisti d = (ReadOnly.ElencoDocumentoAcquisti)this.gridViewMain.GetRow(x.RowHandle);
                // A document created in another branch is not opened; the message names that
                // branch, looked up through the application's main session.
                if (d.IDFiliale != DMTApplicationGlobals.Instance.Filiale.OID)
                {
                    ReadOnly.Filiale f = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ReadOnly.Filiale>(d.IDFiliale);
                    MessageBox.Show(String.Format("Attenzione! Per aprire il documento selezionato occorre essere attivi sulla Filiale da cui è stato generato ({0})", f.Descrizione), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Opens the document through the legacy entry point, passing the row's Funzione
                // and OID with the current connection, user and branch.
                VbLegacy.ExecuteFunction(
                    DMTApplicationGlobals.Instance.ConnectionString,
                    this,
                    DMTApplicationGlobals.Instance.Utente,
                    DMTApplicationGlobals.Instance.Filiale,
                    d.Funzione,
                    d.OID,
                    Lorbemex.OBRAZO.VisualBasic.TipoAnagrafica.Nessuna);
            }
        }

        private void barButtonFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SearchDocuments();
        }

        private void barEditSearchFieldText_EditValueChanged(object sender, EventArgs e)
        {
            this.SearchDocuments();
        }

        private void barEditItemPeriodCombo_EditValueChanged(object sender, EventArgs e)
        {
            this.DoWork(BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void FindDocumentoAcquisti_Leave(object sender, EventArgs e)
        {
            // Closes the column customization window so it does not stay open after focus moves to
            // another control.
            if (this.gridViewMain.CustomizationForm != null)
                this.gridViewMain.CustomizationForm.Close();
        }

        private void FindDocumentoAcquisti_Load(object sender, EventArgs e)
        {
            // Both handlers hook the parent form; ParentForm must be a MainForm or the cast
            // throws, and Load must have run before the form closes for layout and period to be
            // saved.
            this.ParentForm.FormClosing += new FormClosingEventHandler(this.ParentForm_FormClosing);
            ((MainForm)this.ParentForm).ReloadUserSettingsEvent += new EventHandler(this.ParentForm_ReloadUserSettings);
            UserSettingsManager manager = (UserSettingsManager)this.ctx.GetObject("UserSettingsManager");
            // The same key is written in ParentForm_FormClosing, so the layout saved there is
            // restored here.
            var setting = manager.GetSetting("DxGridControlFindDocumentoAcquisti", typeof(DxGridControlViewSetting));
            setting.GetValue(this.gridViewMain);
        }

        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            UserSettingsManager manager = (UserSettingsManager)this.ctx.GetObject("UserSettingsManager");
            // Writes null under the "DxGridControlFindDocumento" key through the settings manager.
            manager.SetSetting("DxGridControlFindDocumento", null, typeof(DxGridControlViewSetting));
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettingsManager manager = (UserSettingsManager)this.ctx.GetObject("UserSettingsManager");
            // Saves the current grid layout under the key read back in the Load handler.
            manager.SetSetting("DxGridControlFindDocumentoAcquisti", this.gridViewMain, typeof(DxGridControlViewSetting));
            // The unboxing cast requires the period combo's value to be a boxed int; the
            // constructor reads this setting back on the next start.
            Settings.Default.SelectedIndexDocumentiAcquisti = (int)this.barEditItemPeriodCombo.EditValue;
            manager.ApplicationSettings.Save();
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid contents with a fixed title, taking the caption font from the
            // enclosing group box.
            TalviTra.GridPrinting.GridPrintingSystem f = new TalviTra.GridPrinting.GridPrintingSystem()
            {
                Title = "Documenti Acquisti",
                Grid = this.gridControlMain,
                TitleFont = GetGroupControl().AppearanceCaption.Font,
                TitleIcon = Resources.IDI_DOCUMENTO_FIND.ToBitmap()
            };
            f.PrintPreview(this);
        }

        #endregion

        #region Designer

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colIDOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colFlussoFunzioneCollegato;
        private DevExpress.XtraGrid.Columns.GridColumn colOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoOggetto;
        private DevExpress.XtraGrid.Columns.GridColumn colIDAzienda;
        private DevExpress.XtraGrid.Columns.GridColumn colIDSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn colIDFiliale;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colSezionale;
        private DevExpress.XtraGrid.Columns.GridColumn colPrefisso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colFornitore;
        private DevExpress.XtraGrid.Columns.GridColumn colImponibile;
        private DevExpress.XtraGrid.Columns.GridColumn colImposta;
        private DevExpress.XtraGrid.Columns.GridColumn colTotale;
        private DevExpress.XtraGrid.Columns.GridColumn colNettoAPagare;
        private DevExpress.XtraGrid.Columns.GridColumn colPagamento;
        private BarManager barManager;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private BarEditItem barEditSearchFieldText;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem barEditSearchFieldCombo;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private BarButtonItem barButtonFind;
        private Bar bar2;
        private BarButtonItem barButtonFindAll;
        private Bar bar3;
        private BarEditItem barEditViewTypeCombo;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private ImageList imageListGeneral;
        private BarEditItem barEditItemPeriodCombo;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private GridColumn colDataFornitore;
        private GridColumn colNumeroFornitore;
        private GridColumn colNumeroOrdine;
        private GridColumn colDataOrdine;
        private RepositoryItemDateEdit repositoryItemDateEditGridView;

        /// <summary>
        /// Checked by DoWork; while true no loading starts.
        /// </summary>
        private bool accessDenied = false;
        /// <summary>
        /// Created lazily by OnDoWork and kept for every later background run.
        /// </summary>
        private Session backgroundWorkerSession;
        private Bar bar4;
        private BarButtonItem barButtonItemPrint;
        private GridColumn colNom_codice_fiscale;
        private GridColumn colNom_partita_IVA;
        private GridColumn colNazione;
        private GridColumn colDestinazioneMerceAzienda;
        private GridColumn colCategoriaAnagrafica;
        private GridColumn colRaggruppamentoFatturato;
        private GridColumn colDescrizioneAccordiCommerciali;
        private GridColumn colFiliale;
        private GridColumn colAttivitaAzienda;
        private GridColumn colMagazzino;
        private GridColumn colDescrizioneLetteraIntento;
        private GridColumn colZona;
        private GridColumn colDoc_intra_cessione;
        private GridColumn colCodiceSito;
        private GridColumn colDoc_numero_vs_ordine_di_rifer;
        private GridColumn colDoc_data_vs_ordine_di_rifer;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colDescrizioneFunzione;
        private GridColumn colStatoAgyo;
        private GridColumn colAnnotazioni;
        private GridColumn colAllegati;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
    
        /// <summary>
        /// Builds the grid, its columns and the four toolbars. The grid is read-only with an
        /// auto-filter row and sorts by Data then Numero, both descending. The view combo's item
        /// values are the IDTipoOggetto numbers used by GetViewTypeCriteria and
        /// CreateDocumentsCollection, the period combo's values 0–7 match GetPeriodCriteria's
        /// cases, and the search combo's values are property names passed straight into the Like
        /// filter. The search combo starts at "Fornitore", the type combo at 0 and the period combo
        /// at 1 before the constructor overwrites the period.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDocumentoAcquisti));
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlussoFunzioneCollegato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDFiliale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditGridView = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colNumeroFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefisso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFornitore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNettoAPagare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrdine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOrdine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_numero_vs_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_data_vs_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colNom_codice_fiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNom_partita_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinazioneMerceAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaggruppamentoFatturato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneAccordiCommerciali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiliale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttivitaAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazzino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneLetteraIntento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_intra_cessione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceSito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneFunzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatoAgyo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotazioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllegati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditSearchFieldText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchFieldCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barButtonFind = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barEditViewTypeCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItemPeriodCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGridView.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlMain
            // 
            this.gridControlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(0, 60);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditGridView,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckedComboBoxEdit1});
            this.gridControlMain.Size = new System.Drawing.Size(763, 422);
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
            this.colIDOggetto,
            this.colFlussoFunzioneCollegato,
            this.colOggetto,
            this.colIDTipoOggetto,
            this.colIDAzienda,
            this.colIDSezionale,
            this.colIDFiliale,
            this.colData,
            this.colNumero,
            this.colDataFornitore,
            this.colNumeroFornitore,
            this.colSezionale,
            this.colPrefisso,
            this.colCodice,
            this.colFornitore,
            this.colImponibile,
            this.colImposta,
            this.colTotale,
            this.colNettoAPagare,
            this.colPagamento,
            this.colNumeroOrdine,
            this.colDataOrdine,
            this.colDoc_numero_vs_ordine_di_rifer,
            this.colDoc_data_vs_ordine_di_rifer,
            this.colNom_codice_fiscale,
            this.colNom_partita_IVA,
            this.colNazione,
            this.colDestinazioneMerceAzienda,
            this.colCategoriaAnagrafica,
            this.colRaggruppamentoFatturato,
            this.colDescrizioneAccordiCommerciali,
            this.colFiliale,
            this.colAttivitaAzienda,
            this.colMagazzino,
            this.colDescrizioneLetteraIntento,
            this.colZona,
            this.colDoc_intra_cessione,
            this.colCodiceSito,
            this.colDescrizioneFunzione,
            this.colStatoAgyo,
            this.colAnnotazioni,
            this.colAllegati});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumero, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colIDOggetto
            // 
            this.colIDOggetto.Caption = "IDOggetto";
            this.colIDOggetto.FieldName = "OID";
            this.colIDOggetto.Name = "colIDOggetto";
            this.colIDOggetto.OptionsColumn.ReadOnly = true;
            // 
            // colFlussoFunzioneCollegato
            // 
            this.colFlussoFunzioneCollegato.Caption = "FlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.FieldName = "FlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.Name = "colFlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.OptionsColumn.ReadOnly = true;
            // 
            // colOggetto
            // 
            this.colOggetto.Caption = "Tipo documento";
            this.colOggetto.FieldName = "Oggetto";
            this.colOggetto.Name = "colOggetto";
            this.colOggetto.OptionsColumn.ReadOnly = true;
            this.colOggetto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colOggetto.Visible = true;
            this.colOggetto.VisibleIndex = 0;
            this.colOggetto.Width = 150;
            // 
            // colIDTipoOggetto
            // 
            this.colIDTipoOggetto.Caption = "IDTipoOggetto";
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            this.colIDTipoOggetto.OptionsColumn.ReadOnly = true;
            // 
            // colIDAzienda
            // 
            this.colIDAzienda.Caption = "IDAzienda";
            this.colIDAzienda.FieldName = "IDAzienda";
            this.colIDAzienda.Name = "colIDAzienda";
            this.colIDAzienda.OptionsColumn.ReadOnly = true;
            // 
            // colIDSezionale
            // 
            this.colIDSezionale.Caption = "IDSezionale";
            this.colIDSezionale.FieldName = "IDSezionale";
            this.colIDSezionale.Name = "colIDSezionale";
            this.colIDSezionale.OptionsColumn.ReadOnly = true;
            // 
            // colIDFiliale
            // 
            this.colIDFiliale.Caption = "IDFiliale";
            this.colIDFiliale.FieldName = "IDFiliale";
            this.colIDFiliale.Name = "colIDFiliale";
            this.colIDFiliale.OptionsColumn.ReadOnly = true;
            // 
            // colData
            // 
            this.colData.Caption = "Data interna";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.ReadOnly = true;
            this.colData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 90;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "N° interno";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.ReadOnly = true;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 90;
            // 
            // colDataFornitore
            // 
            this.colDataFornitore.Caption = "Data";
            this.colDataFornitore.ColumnEdit = this.repositoryItemDateEditGridView;
            this.colDataFornitore.DisplayFormat.FormatString = "d";
            this.colDataFornitore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataFornitore.FieldName = "Doc_data_presso_nom";
            this.colDataFornitore.Name = "colDataFornitore";
            this.colDataFornitore.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataFornitore.Visible = true;
            this.colDataFornitore.VisibleIndex = 3;
            this.colDataFornitore.Width = 70;
            // 
            // repositoryItemDateEditGridView
            // 
            this.repositoryItemDateEditGridView.AutoHeight = false;
            this.repositoryItemDateEditGridView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditGridView.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditGridView.Name = "repositoryItemDateEditGridView";
            this.repositoryItemDateEditGridView.NullDate = new System.DateTime(((long)(0)));
            // 
            // colNumeroFornitore
            // 
            this.colNumeroFornitore.Caption = "Numero";
            this.colNumeroFornitore.FieldName = "Doc_numero_presso_nom";
            this.colNumeroFornitore.Name = "colNumeroFornitore";
            this.colNumeroFornitore.Visible = true;
            this.colNumeroFornitore.VisibleIndex = 4;
            // 
            // colSezionale
            // 
            this.colSezionale.Caption = "Sezionale";
            this.colSezionale.FieldName = "Sezionale";
            this.colSezionale.Name = "colSezionale";
            this.colSezionale.OptionsColumn.ReadOnly = true;
            this.colSezionale.Visible = true;
            this.colSezionale.VisibleIndex = 5;
            this.colSezionale.Width = 150;
            // 
            // colPrefisso
            // 
            this.colPrefisso.Caption = "Prefisso";
            this.colPrefisso.FieldName = "Prefisso";
            this.colPrefisso.Name = "colPrefisso";
            this.colPrefisso.OptionsColumn.ReadOnly = true;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.OptionsColumn.ReadOnly = true;
            // 
            // colFornitore
            // 
            this.colFornitore.Caption = "Fornitore";
            this.colFornitore.FieldName = "Fornitore";
            this.colFornitore.Name = "colFornitore";
            this.colFornitore.OptionsColumn.ReadOnly = true;
            this.colFornitore.Visible = true;
            this.colFornitore.VisibleIndex = 6;
            this.colFornitore.Width = 200;
            // 
            // colImponibile
            // 
            this.colImponibile.Caption = "Imponibile";
            this.colImponibile.DisplayFormat.FormatString = "C2";
            this.colImponibile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImponibile.FieldName = "Imponibile";
            this.colImponibile.Name = "colImponibile";
            this.colImponibile.OptionsColumn.ReadOnly = true;
            this.colImponibile.Visible = true;
            this.colImponibile.VisibleIndex = 7;
            this.colImponibile.Width = 70;
            // 
            // colImposta
            // 
            this.colImposta.Caption = "Imposta";
            this.colImposta.DisplayFormat.FormatString = "C2";
            this.colImposta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImposta.FieldName = "Imposta";
            this.colImposta.Name = "colImposta";
            this.colImposta.OptionsColumn.ReadOnly = true;
            // 
            // colTotale
            // 
            this.colTotale.Caption = "Totale";
            this.colTotale.DisplayFormat.FormatString = "C2";
            this.colTotale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotale.FieldName = "Totale";
            this.colTotale.Name = "colTotale";
            this.colTotale.OptionsColumn.ReadOnly = true;
            // 
            // colNettoAPagare
            // 
            this.colNettoAPagare.Caption = "NettoAPagare";
            this.colNettoAPagare.DisplayFormat.FormatString = "C2";
            this.colNettoAPagare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNettoAPagare.FieldName = "NettoAPagare";
            this.colNettoAPagare.Name = "colNettoAPagare";
            this.colNettoAPagare.OptionsColumn.ReadOnly = true;
            // 
            // colPagamento
            // 
            this.colPagamento.Caption = "Pagamento";
            this.colPagamento.FieldName = "Pagamento";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.OptionsColumn.ReadOnly = true;
            this.colPagamento.Visible = true;
            this.colPagamento.VisibleIndex = 8;
            this.colPagamento.Width = 200;
            // 
            // colNumeroOrdine
            // 
            this.colNumeroOrdine.Caption = "Numero ordine int.";
            this.colNumeroOrdine.FieldName = "Doc_numero_ns_ordine_di_rifer";
            this.colNumeroOrdine.Name = "colNumeroOrdine";
            this.colNumeroOrdine.OptionsColumn.ReadOnly = true;
            this.colNumeroOrdine.Visible = true;
            this.colNumeroOrdine.VisibleIndex = 9;
            // 
            // colDataOrdine
            // 
            this.colDataOrdine.Caption = "Data ordine int.";
            this.colDataOrdine.ColumnEdit = this.repositoryItemDateEditGridView;
            this.colDataOrdine.DisplayFormat.FormatString = "d";
            this.colDataOrdine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataOrdine.FieldName = "Doc_data_ns_ordine_di_rifer";
            this.colDataOrdine.Name = "colDataOrdine";
            this.colDataOrdine.OptionsColumn.ReadOnly = true;
            this.colDataOrdine.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colDataOrdine.Visible = true;
            this.colDataOrdine.VisibleIndex = 10;
            // 
            // colDoc_numero_vs_ordine_di_rifer
            // 
            this.colDoc_numero_vs_ordine_di_rifer.Caption = "Numero ordine presso il fornitore";
            this.colDoc_numero_vs_ordine_di_rifer.FieldName = "Doc_numero_vs_ordine_di_rifer";
            this.colDoc_numero_vs_ordine_di_rifer.Name = "colDoc_numero_vs_ordine_di_rifer";
            this.colDoc_numero_vs_ordine_di_rifer.OptionsColumn.ReadOnly = true;
            // 
            // colDoc_data_vs_ordine_di_rifer
            // 
            this.colDoc_data_vs_ordine_di_rifer.Caption = "Data ordine presso il fornitore";
            this.colDoc_data_vs_ordine_di_rifer.ColumnEdit = this.repositoryItemDateEdit2;
            this.colDoc_data_vs_ordine_di_rifer.DisplayFormat.FormatString = "d";
            this.colDoc_data_vs_ordine_di_rifer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDoc_data_vs_ordine_di_rifer.FieldName = "Doc_data_vs_ordine_di_rifer";
            this.colDoc_data_vs_ordine_di_rifer.Name = "colDoc_data_vs_ordine_di_rifer";
            this.colDoc_data_vs_ordine_di_rifer.OptionsColumn.ReadOnly = true;
            this.colDoc_data_vs_ordine_di_rifer.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.NullDate = new System.DateTime(((long)(0)));
            // 
            // colNom_codice_fiscale
            // 
            this.colNom_codice_fiscale.Caption = "Codice Fiscale";
            this.colNom_codice_fiscale.FieldName = "Nom_codice_fiscale";
            this.colNom_codice_fiscale.Name = "colNom_codice_fiscale";
            // 
            // colNom_partita_IVA
            // 
            this.colNom_partita_IVA.Caption = "Partita IVA";
            this.colNom_partita_IVA.FieldName = "Nom_partita_IVA";
            this.colNom_partita_IVA.Name = "colNom_partita_IVA";
            // 
            // colNazione
            // 
            this.colNazione.Caption = "Nazione";
            this.colNazione.FieldName = "Nazione";
            this.colNazione.Name = "colNazione";
            // 
            // colDestinazioneMerceAzienda
            // 
            this.colDestinazioneMerceAzienda.Caption = "Dest. merce Azienda";
            this.colDestinazioneMerceAzienda.FieldName = "DestinazioneMerceAzienda";
            this.colDestinazioneMerceAzienda.Name = "colDestinazioneMerceAzienda";
            // 
            // colCategoriaAnagrafica
            // 
            this.colCategoriaAnagrafica.Caption = "Cat. anagrafica";
            this.colCategoriaAnagrafica.FieldName = "CategoriaAnagrafica";
            this.colCategoriaAnagrafica.Name = "colCategoriaAnagrafica";
            // 
            // colRaggruppamentoFatturato
            // 
            this.colRaggruppamentoFatturato.Caption = "Raggr. fatturato";
            this.colRaggruppamentoFatturato.FieldName = "RaggruppamentoFatturato";
            this.colRaggruppamentoFatturato.Name = "colRaggruppamentoFatturato";
            // 
            // colDescrizioneAccordiCommerciali
            // 
            this.colDescrizioneAccordiCommerciali.Caption = "Accordo commerciale";
            this.colDescrizioneAccordiCommerciali.FieldName = "DescrizioneAccordiCommerciali";
            this.colDescrizioneAccordiCommerciali.Name = "colDescrizioneAccordiCommerciali";
            this.colDescrizioneAccordiCommerciali.Visible = true;
            this.colDescrizioneAccordiCommerciali.VisibleIndex = 11;
            this.colDescrizioneAccordiCommerciali.Width = 150;
            // 
            // colFiliale
            // 
            this.colFiliale.Caption = "Filiale";
            this.colFiliale.FieldName = "Filiale";
            this.colFiliale.Name = "colFiliale";
            // 
            // colAttivitaAzienda
            // 
            this.colAttivitaAzienda.Caption = "Attività";
            this.colAttivitaAzienda.FieldName = "AttivitaAzienda";
            this.colAttivitaAzienda.Name = "colAttivitaAzienda";
            // 
            // colMagazzino
            // 
            this.colMagazzino.Caption = "Magazzino";
            this.colMagazzino.FieldName = "Magazzino";
            this.colMagazzino.Name = "colMagazzino";
            // 
            // colDescrizioneLetteraIntento
            // 
            this.colDescrizioneLetteraIntento.Caption = "Lettera d\'intento";
            this.colDescrizioneLetteraIntento.FieldName = "DescrizioneLetteraIntento";
            this.colDescrizioneLetteraIntento.Name = "colDescrizioneLetteraIntento";
            // 
            // colZona
            // 
            this.colZona.Caption = "Zona";
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            // 
            // colDoc_intra_cessione
            // 
            this.colDoc_intra_cessione.Caption = "Documento Intrastat";
            this.colDoc_intra_cessione.FieldName = "Doc_intra_cessione";
            this.colDoc_intra_cessione.Name = "colDoc_intra_cessione";
            // 
            // colCodiceSito
            // 
            this.colCodiceSito.Caption = "Codice sede";
            this.colCodiceSito.FieldName = "CodiceSito";
            this.colCodiceSito.Name = "colCodiceSito";
            // 
            // colDescrizioneFunzione
            // 
            this.colDescrizioneFunzione.Caption = "Funzione";
            this.colDescrizioneFunzione.FieldName = "DescrizioneFunzione";
            this.colDescrizioneFunzione.Name = "colDescrizioneFunzione";
            this.colDescrizioneFunzione.OptionsColumn.ReadOnly = true;
            this.colDescrizioneFunzione.Visible = true;
            this.colDescrizioneFunzione.VisibleIndex = 12;
            this.colDescrizioneFunzione.Width = 200;
            // 
            // colStatoAgyo
            // 
            this.colStatoAgyo.Caption = "Stato su Agyo";
            this.colStatoAgyo.FieldName = "StatoAgyo";
            this.colStatoAgyo.Name = "colStatoAgyo";
            this.colStatoAgyo.OptionsColumn.ReadOnly = true;
            this.colStatoAgyo.Visible = true;
            this.colStatoAgyo.VisibleIndex = 13;
            this.colStatoAgyo.Width = 200;
            // 
            // colAnnotazioni
            // 
            this.colAnnotazioni.Caption = "Annotazioni";
            this.colAnnotazioni.FieldName = "Doc_annotazioni_variazio";
            this.colAnnotazioni.Name = "colAnnotazioni";
            // 
            // colAllegati
            // 
            this.colAllegati.Caption = "Allegati";
            this.colAllegati.FieldName = "Allegati";
            this.colAllegati.Name = "colAllegati";
            this.colAllegati.OptionsColumn.ReadOnly = true;
            this.colAllegati.Visible = true;
            this.colAllegati.VisibleIndex = 14;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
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
            this.barEditSearchFieldCombo,
            this.barButtonFind,
            this.barButtonFindAll,
            this.barEditViewTypeCombo,
            this.barEditItemPeriodCombo,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 7;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSearchFieldText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSearchFieldCombo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFind)});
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
            this.barEditSearchFieldText.Width = 248;
            this.barEditSearchFieldText.EditValueChanged += new System.EventHandler(this.barEditSearchFieldText_EditValueChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditSearchFieldCombo
            // 
            this.barEditSearchFieldCombo.Caption = "Dove   ";
            this.barEditSearchFieldCombo.Edit = this.repositoryItemImageComboBox1;
            this.barEditSearchFieldCombo.EditValue = "Fornitore";
            this.barEditSearchFieldCombo.Id = 1;
            this.barEditSearchFieldCombo.ImageIndex = 0;
            this.barEditSearchFieldCombo.Name = "barEditSearchFieldCombo";
            this.barEditSearchFieldCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldCombo.Width = 110;
            this.barEditSearchFieldCombo.EditValueChanged += new System.EventHandler(this.barEditSearchFieldCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sezionale", "Sezionale", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fornitore", "Fornitore", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Data", "Data", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Numero", "Numero", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageListGeneral;
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGeneral.ImageStream")));
            this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGeneral.Images.SetKeyName(0, "IDI_CAMPO_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(1, "IDI_TIPO_VISTA.ico");
            this.imageListGeneral.Images.SetKeyName(2, "IDI_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(3, "IDI_RICERCA_TUTTI.ico");
            this.imageListGeneral.Images.SetKeyName(4, "IDI_ACT_BOLLA.ico");
            this.imageListGeneral.Images.SetKeyName(5, "IDI_ACT_RICHIESTA_PREVENTIVO_FORNITORE.ico");
            this.imageListGeneral.Images.SetKeyName(6, "IDI_ACT_ORDINE_FORNITORE.ico");
            this.imageListGeneral.Images.SetKeyName(7, "IDI_ACT_FATTURA_FORNITORE.ico");
            this.imageListGeneral.Images.SetKeyName(8, "IDI_STAMPANTE_16.png");
            this.imageListGeneral.Images.SetKeyName(9, "IDI_ACT_RICHIESTA_PREVENTIVO_FORNITORE.ico");
            this.imageListGeneral.Images.SetKeyName(10, "IDI_ACT_BOLLA_LAVORAZIONE.ico");
            this.imageListGeneral.Images.SetKeyName(11, "IDI_ACT_NOTA_CREDITO_FORNITORE.ico");
            this.imageListGeneral.Images.SetKeyName(12, "IDI_ACT_FATTURA_ACCONTO.ico");
            // 
            // barButtonFind
            // 
            this.barButtonFind.Caption = "Trova";
            this.barButtonFind.Id = 2;
            this.barButtonFind.ImageIndex = 2;
            this.barButtonFind.Name = "barButtonFind";
            this.barButtonFind.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFind_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 1;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(452, 124);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditViewTypeCombo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemPeriodCombo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.Text = "Custom 3";
            // 
            // barEditViewTypeCombo
            // 
            this.barEditViewTypeCombo.Caption = "Tipo documento";
            this.barEditViewTypeCombo.Edit = this.repositoryItemImageComboBox2;
            this.barEditViewTypeCombo.EditValue = 0;
            this.barEditViewTypeCombo.Id = 4;
            this.barEditViewTypeCombo.ImageIndex = 1;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditViewTypeCombo.Width = 200;
            this.barEditViewTypeCombo.EditValueChanged += new System.EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t. di acquisto", 302, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t. per resi a fornitore", 3, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t. in c/lavorazione", 326, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Richiesta preventivo a fornitore", 295, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ordine a fornitore", 157, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura di acquisto", 301, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura differita di acquisto", 303, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura di acconto di acquisto", 340, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nota di credito di acquisto", 321, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti i tipi di documento", 0, 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageListGeneral;
            // 
            // barEditItemPeriodCombo
            // 
            this.barEditItemPeriodCombo.Caption = "Periodo";
            this.barEditItemPeriodCombo.Edit = this.repositoryItemImageComboBox3;
            this.barEditItemPeriodCombo.EditValue = 1;
            this.barEditItemPeriodCombo.Id = 5;
            this.barEditItemPeriodCombo.Name = "barEditItemPeriodCombo";
            this.barEditItemPeriodCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditItemPeriodCombo.Width = 110;
            this.barEditItemPeriodCombo.EditValueChanged += new System.EventHandler(this.barEditItemPeriodCombo_EditValueChanged);
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi due anni", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 30 giorni", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 90 giorni", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 180 giorni", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti i periodi", 0, -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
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
            this.barButtonItemPrint.Id = 6;
            this.barButtonItemPrint.ImageIndex = 8;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(763, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 482);
            this.barDockControlBottom.Size = new System.Drawing.Size(763, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 422);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(763, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 422);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = new System.DateTime(((long)(0)));
            // 
            // FindDocumentoAcquisti
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gridControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindDocumentoAcquisti";
            this.Size = new System.Drawing.Size(763, 482);
            this.Load += new System.EventHandler(this.FindDocumentoAcquisti_Load);
            this.Leave += new System.EventHandler(this.FindDocumentoAcquisti_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGridView.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region IMenuLoadableControl Members

        /// <summary>
        /// Caption shown by the menu shell for this control, built anew on each read.
        /// </summary>
        public string Title
        {
            get { return this.GetTitle(); }
        }

        private string GetTitle()
        {
            // A negative branch OID means no branch is active, so only the product name is shown;
            // otherwise the company and branch descriptions are combined, e.g. "Company [Branch]".
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return String.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            else
                return String.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        /// <summary>
        /// These explicit interface members only forward to the control's own Name, Size, Visible
        /// and layout methods.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            get { return base.Name; }
        }

        Size IMenuLoadableControl.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        bool IMenuLoadableControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        void IMenuLoadableControl.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }
        #endregion
    }
}
