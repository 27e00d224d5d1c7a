/*
 * Shows sales documents in a read-only grid and reloads them whenever the toolbar's document type,
 * period or search field changes. Every reload goes through BuildCriteria, which stacks the base
 * criteria, a type filter, a date range and an optional LIKE clause into one GroupOperator, and
 * then through DoWork. The worker body OnDoWork uses a private XPO Session kept in
 * backgroundWorkerSession. From there CreateDocumentsCollection runs one query per document class
 * the user is enabled for, with CreateFilialeCriteria adding the branch restriction, and merges
 * the results into one binding list. OnRunWorkerCompleted binds that list to the grid. Grid layout
 * and the chosen period are restored at load and construction and written back when the parent
 * form closes.
 */
namespace TalviTra.Controls
{
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.Xpo;
    using Lorbemex.OBRAZO.Legacy;
    using Lorbemex.OBRAZO.Legacy.ReadOnly;
    using Lorbemex.OBRAZO.UI;
    using Lorbemex.OBRAZO.VisualBasic;
    using TalviTra;
    using TalviTra.GridPrinting;
    using TalviTra.Properties;
    using TalviTra.UserSettings;
    using Spring.Context;
    using Spring.Context.Support;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A user control that supplies the AsyncListControl hooks (criteria building, worker body,
    /// start and completion) and exposes itself to the menu host through IMenuLoadableControl.
    /// </summary>
    public class FindDocumento : AsyncListControl, IMenuLoadableFindControl, IMenuLoadableControl
    {
        /// <summary>
        /// While true, DoWork returns at once, so no search starts from any trigger.
        /// </summary>
        private bool accessDenied;
        /// <summary>
        /// Created on the first OnDoWork and reused by every later search, so each search after the
        /// first uses the same connection settings and object cache.
        /// </summary>
        private Session backgroundWorkerSession;
        private BarButtonItem barButtonFind;
        private BarButtonItem barButtonFindAll;
        private BarButtonItem barButtonItemPrint;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        private BarEditItem barEditItemPeriodCombo;
        private BarEditItem barEditSearchFieldCombo;
        private BarEditItem barEditSearchFieldText;
        private BarEditItem barEditViewTypeCombo;
        private BarManager barManager;
        private IContainer components;
        private GridColumn colAgente;
        private GridColumn colAllegati;
        private GridColumn colAnnotazioni;
        private GridColumn colAttivitaAzienda;
        private GridColumn colCategoriaAnagrafica;
        private GridColumn colCliente;
        private GridColumn colCodice;
        private GridColumn colCodiceSito;
        private GridColumn colCommesso;
        private GridColumn colData;
        private GridColumn colDataTrasporto;
        private GridColumn colDescrizioneAccordiCommerciali;
        private GridColumn colDescrizioneFunzione;
        private GridColumn colDescrizioneLetteraIntento;
        private GridColumn colDescrizioneStato;
        private GridColumn colDestinazioneMerce;
        private GridColumn colDoc_causale_trasporto;
        private GridColumn colDoc_data_ns_ordine_di_rifer;
        private GridColumn colDoc_data_vs_ordine_di_rifer;
        private GridColumn colDoc_intra_cessione;
        private GridColumn colDoc_numero_ns_ordine_di_rifer;
        private GridColumn colDoc_numero_vs_ordine_di_rifer;
        private GridColumn colFiliale;
        private GridColumn colFlussoFunzioneCollegato;
        private GridColumn colIDAzienda;
        private GridColumn colIDFiliale;
        private GridColumn colIDOggetto;
        private GridColumn colIDSezionale;
        private GridColumn colIDTipoOggetto;
        private GridColumn colImponibile;
        private GridColumn colImposta;
        private GridColumn colMagazzino;
        private GridColumn colNazione;
        private GridColumn colNettoAPagare;
        private GridColumn colNom_codice_fiscale;
        private GridColumn colNom_partita_IVA;
        private GridColumn colNumero;
        private GridColumn colOggetto;
        private GridColumn colPagamento;
        private GridColumn colPrefisso;
        private GridColumn colRaggruppamentoFatturato;
        private GridColumn colSezionale;
        private GridColumn colStatoAgyo;
        private GridColumn colTotale;
        private GridColumn colVettore;
        private GridColumn colZona;
        private DevExpress.XtraBars.Bar barCriteria;
        private DevExpress.XtraBars.Bar barCriteriaToolbar;
        private DevExpress.XtraBars.Bar barFindAll;
        private DevExpress.XtraBars.Bar barView;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryFilterText;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositorySearchField;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryViewType;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        /// <summary>
        /// Holds the two flow images loaded by the constructor.
        /// </summary>
        private System.Drawing.Image[] imagePreview = new System.Drawing.Image[2];
        private ImageList imageListGeneral;
        /// <summary>
        /// Spring context used to look up the "UserSettingsManager" object at load, settings reload
        /// and form closing.
        /// </summary>
        private IApplicationContext ctx = ContextRegistry.GetContext();

        public FindDocumento()
        {
            InitializeComponent();
            // Overwrites the designer default period (5) with the stored choice; the period item's
            // change handler is already wired by InitializeComponent at this point.
            this.barEditItemPeriodCombo.EditValue = Settings.Default.SelectedIndexDocumentiVendite;
            imagePreview[0] = Resources.flusso1;
            imagePreview[1] = Resources.flusso2;
        }

        public override void Refresh()
        {
            base.Refresh();
            // Any Refresh call also re-queries the database with a standard search (no
            // search-field clause) scoped to the active branch's company OID.
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        public override void DoWork(object argument)
        {
            // Returning before base.DoWork means neither BeforeStartWorker nor the worker runs, so
            // the grid keeps its current data.
            if (accessDenied)
            {
                return;
            }
            base.DoWork(argument);
        }

        protected override GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda)
        {
            // Each step appends operands to the group returned by base. For example, type "0",
            // period 5 and a custom search on Cliente for "Ros" add In(IDTipoOggetto, 16 ids),
            // Between(Data, Today-30, Today) and Cliente LIKE 'Ros%'.
            GroupOperator operator2 = base.BuildCriteria(selectedSearchType, idAzienda);
            operator2 = GetViewTypeCriteria(operator2);
            operator2 = GetPeriodCriteria(operator2);
            // The search-field clause is added only for CustomSearch. SearchDocuments picks
            // CustomSearch only when the search text is not empty, so an empty box never produces
            // a LIKE '%' clause.
            if (selectedSearchType == AsyncListControlSearchType.CustomSearch)
            {
                operator2 = GetSearchFieldCriteria(operator2);
            }
            return operator2;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // The argument is the GroupOperator built by BuildCriteria and passed through DoWork.
            CriteriaOperator argument = (CriteriaOperator)e.Argument;
            // The session is built lazily here rather than in the constructor, so no connection
            // object exists until the first search.
            if (this.backgroundWorkerSession == null)
            {
                this.backgroundWorkerSession = new Session();
                this.backgroundWorkerSession.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
                // With AutoCreateOption.None, XPO does not create or alter database schema for the
                // queried classes.
                this.backgroundWorkerSession.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
            }
            // The current user is loaded again by OID inside the worker session, so that the
            // permission methods called on it later work against this session's objects.
            Lorbemex.OBRAZO.Legacy.ReadOnly.Utente objectByKey = this.backgroundWorkerSession.GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Utente>(DMTApplicationGlobals.Instance.Utente.OID);
            ElencoDocumentiBindingList list = this.CreateDocumentsCollection(argument, objectByKey);
            // The list travels through e.Result and arrives in OnRunWorkerCompleted as the grid's
            // data source.
            e.Result = list;
        }

        protected override void BeforeStartWorker()
        {
            // Detaches the previous result before a new search starts, so the grid does not show
            // stale rows while the worker runs.
            this.gridControlMain.DataSource = null;
        }

        /// <summary>
        /// Builds the result by running up to 16 separate queries, one per ElencoDocumentoN class.
        /// A class is queried when the user's enabled-type list contains its type id or contains 1,
        /// and CreateFilialeCriteria returns true. For example, a list of {14, 2} queries only
        /// ElencoDocumento14 and ElencoDocumento2, while a list containing 1 opens all 16 branches.
        /// Each hex literal equals the number in its class name: 0x6b is 107 and 0x14b is 331.
        /// </summary>
        private ElencoDocumentiBindingList CreateDocumentsCollection(CriteriaOperator criteria, Lorbemex.OBRAZO.Legacy.ReadOnly.Utente utente)
        {
            ElencoDocumentiBindingList list = new ElencoDocumentiBindingList();
            // Type ids the user (or the user's group) is enabled for. Every branch below tests
            // membership in this list.
            List<int> tipoOggettiList = utente.GetAbilitaTipiOggettiUtenteGruppo(utente);
            CriteriaOperator filialeCriteria = null;
            // Branch permission criterion obtained for type id 1. It is passed to every
            // CreateFilialeCriteria call as the fallback used when the list contains 1.
            utente.GetFilialiPermessi(1, out filialeCriteria);
            // Each block builds its own AND group around the shared criteria, so the branch
            // restriction for one class never leaks into another class's query.
            if (tipoOggettiList.Contains(0x6b) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator2 = new GroupOperator();
                operator2.OperatorType = GroupOperatorType.And;
                operator2.Operands.Add(criteria);
                // When no branch criterion exists for this type, the query is skipped rather than
                // run without a branch restriction.
                if (this.CreateFilialeCriteria(utente, 0x6b, tipoOggettiList, filialeCriteria, operator2))
                {
                    // GetClassInfo selects the persistent class to read. The arguments are no
                    // sorting, a top count of int.MaxValue (so no row limit), deleted objects
                    // excluded, and force set to true so data is reloaded rather than served from
                    // the session cache.
                    ICollection objects = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento107)), operator2, null, 0x7fffffff, false, true);
                    list.AddCollection(objects);
                }
            }
            if (tipoOggettiList.Contains(14) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator3 = new GroupOperator();
                operator3.OperatorType = GroupOperatorType.And;
                operator3.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 14, tipoOggettiList, filialeCriteria, operator3))
                {
                    ICollection objects2 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento14)), operator3, null, 0x7fffffff, false, true);
                    list.AddCollection(objects2);
                }
            }
            if (tipoOggettiList.Contains(0x14b) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator4 = new GroupOperator();
                operator4.OperatorType = GroupOperatorType.And;
                operator4.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x14b, tipoOggettiList, filialeCriteria, operator4))
                {
                    ICollection objects3 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento331)), operator4, null, 0x7fffffff, false, true);
                    list.AddCollection(objects3);
                }
            }
            if (tipoOggettiList.Contains(4) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator5 = new GroupOperator();
                operator5.OperatorType = GroupOperatorType.And;
                operator5.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 4, tipoOggettiList, filialeCriteria, operator5))
                {
                    ICollection objects4 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento4)), operator5, null, 0x7fffffff, false, true);
                    list.AddCollection(objects4);
                }
            }
            if (tipoOggettiList.Contains(11) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator6 = new GroupOperator();
                operator6.OperatorType = GroupOperatorType.And;
                operator6.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 11, tipoOggettiList, filialeCriteria, operator6))
                {
                    ICollection objects5 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento11)), operator6, null, 0x7fffffff, false, true);
                    list.AddCollection(objects5);
                }
            }
            if (tipoOggettiList.Contains(0x72) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator7 = new GroupOperator();
                operator7.OperatorType = GroupOperatorType.And;
                operator7.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x72, tipoOggettiList, filialeCriteria, operator7))
                {
                    ICollection objects6 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento114)), operator7, null, 0x7fffffff, false, true);
                    list.AddCollection(objects6);
                }
            }
            if (tipoOggettiList.Contains(0x7f) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator8 = new GroupOperator();
                operator8.OperatorType = GroupOperatorType.And;
                operator8.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x7f, tipoOggettiList, filialeCriteria, operator8))
                {
                    ICollection objects7 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento127)), operator8, null, 0x7fffffff, false, true);
                    list.AddCollection(objects7);
                }
            }
            if (tipoOggettiList.Contains(6) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator9 = new GroupOperator();
                operator9.OperatorType = GroupOperatorType.And;
                operator9.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 6, tipoOggettiList, filialeCriteria, operator9))
                {
                    ICollection objects8 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento6)), operator9, null, 0x7fffffff, false, true);
                    list.AddCollection(objects8);
                }
            }
            if (tipoOggettiList.Contains(7) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator10 = new GroupOperator();
                operator10.OperatorType = GroupOperatorType.And;
                operator10.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 7, tipoOggettiList, filialeCriteria, operator10))
                {
                    ICollection objects9 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento7)), operator10, null, 0x7fffffff, false, true);
                    list.AddCollection(objects9);
                }
            }
            if (tipoOggettiList.Contains(8) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator11 = new GroupOperator();
                operator11.OperatorType = GroupOperatorType.And;
                operator11.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 8, tipoOggettiList, filialeCriteria, operator11))
                {
                    ICollection objects10 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento8)), operator11, null, 0x7fffffff, false, true);
                    list.AddCollection(objects10);
                }
            }
            if (tipoOggettiList.Contains(2) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator12 = new GroupOperator();
                operator12.OperatorType = GroupOperatorType.And;
                operator12.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 2, tipoOggettiList, filialeCriteria, operator12))
                {
                    ICollection objects11 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento2)), operator12, null, 0x7fffffff, false, true);
                    list.AddCollection(objects11);
                }
            }
            if (tipoOggettiList.Contains(0xbd) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator13 = new GroupOperator();
                operator13.OperatorType = GroupOperatorType.And;
                operator13.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0xbd, tipoOggettiList, filialeCriteria, operator13))
                {
                    ICollection objects12 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento189)), operator13, null, 0x7fffffff, false, true);
                    list.AddCollection(objects12);
                }
            }
            if (tipoOggettiList.Contains(0x126) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator14 = new GroupOperator();
                operator14.OperatorType = GroupOperatorType.And;
                operator14.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x126, tipoOggettiList, filialeCriteria, operator14))
                {
                    ICollection objects13 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento294)), operator14, null, 0x7fffffff, false, true);
                    list.AddCollection(objects13);
                }
            }
            if (tipoOggettiList.Contains(15) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator15 = new GroupOperator();
                operator15.OperatorType = GroupOperatorType.And;
                operator15.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 15, tipoOggettiList, filialeCriteria, operator15))
                {
                    ICollection objects14 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento15)), operator15, null, 0x7fffffff, false, true);
                    list.AddCollection(objects14);
                }
            }
            if (tipoOggettiList.Contains(0x13b) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator16 = new GroupOperator();
                operator16.OperatorType = GroupOperatorType.And;
                operator16.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x13b, tipoOggettiList, filialeCriteria, operator16))
                {
                    ICollection objects15 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento315)), operator16, null, 0x7fffffff, false, true);
                    list.AddCollection(objects15);
                }
            }
            if (tipoOggettiList.Contains(0x153) || tipoOggettiList.Contains(1))
            {
                GroupOperator operator17 = new GroupOperator();
                operator17.OperatorType = GroupOperatorType.And;
                operator17.Operands.Add(criteria);
                if (this.CreateFilialeCriteria(utente, 0x153, tipoOggettiList, filialeCriteria, operator17))
                {
                    ICollection objects16 = this.backgroundWorkerSession.GetObjects(this.backgroundWorkerSession.GetClassInfo(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento339)), operator17, null, 0x7fffffff, false, true);
                    list.AddCollection(objects16);
                }
            }
            // Rows are appended class by class in the fixed order above; the visible ordering
            // comes from the grid's sort settings (Data descending, then Oggetto, then Numero).
            return list;
        }

        /// <summary>
        /// Adds to criteria14 the branch restriction for one type and reports whether the type may
        /// be queried. There are three cases. With a type-specific criterion and a list containing
        /// 1 plus a fallback, both are ORed. With a type-specific criterion otherwise, only that
        /// one is added. With no type-specific criterion, the fallback is added only when the list
        /// contains 1. The result is false only when both criteria are null.
        /// </summary>
        private bool CreateFilialeCriteria(Lorbemex.OBRAZO.Legacy.ReadOnly.Utente utente, int tipoOggetto, List<int> tipoOggettiList, CriteriaOperator filialeCriteria1, GroupOperator criteria14)
        {
            CriteriaOperator operator2 = null;
            // GetFilialiPermessi returns the permitted-branch criterion through the out parameter;
            // a null result means no branch criterion exists for this type id.
            utente.GetFilialiPermessi(tipoOggetto, out operator2);
            if (operator2 != null)
            {
                if (tipoOggettiList.Contains(1) && (filialeCriteria1 != null))
                {
                    // The OR lets a row pass when its branch is permitted either for this type or
                    // through the fallback criterion obtained for type id 1.
                    GroupOperator operator3 = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { operator2, filialeCriteria1 });
                    criteria14.Operands.Add(operator3);
                }
                else
                {
                    criteria14.Operands.Add(operator2);
                }
            }
            else if ((tipoOggettiList.Contains(1) && (operator2 == null)) && (filialeCriteria1 != null))
            {
                criteria14.Operands.Add(filialeCriteria1);
            }
            // A true result makes the caller run the query; a false result drops this document
            // class from the result.
            return ((operator2 != null) || (filialeCriteria1 != null));
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);
            // Grouping the data-source swap inside BeginUpdate/BeginSort and EndSort/EndUpdate
            // makes the grid repaint and re-sort once instead of per change.
            this.gridViewMain.BeginUpdate();
            this.gridViewMain.BeginSort();
            this.gridControlMain.DataSource = e.Result;
            this.gridViewMain.EndSort();
            this.gridViewMain.EndUpdate();
            // Focuses the first visible row after sorting, which is the newest document under the
            // default Data-descending sort.
            this.gridViewMain.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Adds a single IDTipoOggetto equality for a specific type selection, or an IN over all 16
        /// ids for "all types". Any value not listed adds nothing, leaving the type unrestricted.
        /// </summary>
        private GroupOperator GetViewTypeCriteria(GroupOperator criteria)
        {
            // Convert.ToInt32 accepts both the boxed ints of the combo items and the string "0"
            // used for "all types". A null EditValue converts to 0 and so also selects the
            // all-types case.
            switch (Convert.ToInt32(this.barEditViewTypeCombo.EditValue, null))
            {
                case 14:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 14, BinaryOperatorType.Equal));
                    break;

                case 15:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 15, BinaryOperatorType.Equal));
                    break;

                case 0x14b:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x14b, BinaryOperatorType.Equal));
                    break;

                case 0x126:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x126, BinaryOperatorType.Equal));
                    break;

                case 2:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 2, BinaryOperatorType.Equal));
                    break;

                case 0x72:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x72, BinaryOperatorType.Equal));
                    break;

                case 4:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 4, BinaryOperatorType.Equal));
                    break;

                case 0x7f:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x7f, BinaryOperatorType.Equal));
                    break;

                case 0x6b:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x6b, BinaryOperatorType.Equal));
                    break;

                case 11:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 11, BinaryOperatorType.Equal));
                    break;

                case 6:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 6, BinaryOperatorType.Equal));
                    break;

                case 7:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 7, BinaryOperatorType.Equal));
                    break;

                case 8:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 8, BinaryOperatorType.Equal));
                    break;

                case 0xbd:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0xbd, BinaryOperatorType.Equal));
                    break;

                case 0x13b:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x13b, BinaryOperatorType.Equal));
                    break;

                case 0x153:
                    criteria.Operands.Add(new BinaryOperator("IDTipoOggetto", 0x153, BinaryOperatorType.Equal));
                    break;

                // The 16 ids match those queried in CreateDocumentsCollection, so the IN clause
                // lets every enabled class return rows.
                case 0:
                    criteria.Operands.Add(new InOperator("IDTipoOggetto", new int[] {
                        14,
                        15,
                        0x14b,
                        0x126,
                        2,
                        0x72,
                        4,
                        0x7f,
                        0x6b,
                        0x153,
                        11,
                        6,
                        7,
                        8,
                        0xbd,
                        0x13b
                    }));
                    break;
            }
            return criteria;
        }

        /// <summary>
        /// Adds a Between on Data for period codes 1 to 7. Code 0 ("all periods") and any other
        /// value add nothing, so dates stay unrestricted.
        /// </summary>
        private GroupOperator GetPeriodCriteria(GroupOperator criteria)
        {
            // The period EditValue can be the designer default, a combo item value or the value
            // restored from Settings. Each is converted to int here, and null becomes 0, meaning
            // no date filter.
            switch (Convert.ToInt32(this.barEditItemPeriodCombo.EditValue, null))
            {
                case 1:
                    // The current calendar year runs from 1 January to 31 December (0x1f is 31).
                    // Between includes both ends.
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year, 1, 1), new DateTime(DateTime.Now.Year, 12, 0x1f)));
                    break;

                case 2:
                    // The end day comes from DaysInMonth, so it adapts to each month. For example,
                    // a February in a leap year ends on the 29th and April ends on the 30th.
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month))));
                    break;

                case 3:
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year - 1, 12, 0x1f)));
                    break;

                case 4:
                    // "Last two years" covers two calendar years, from 1 January of the previous
                    // year to 31 December of the current one, not a rolling 730 days.
                    criteria.Operands.Add(new BetweenOperator("Data", new DateTime(DateTime.Now.Year - 1, 1, 1), new DateTime(DateTime.Now.Year, 12, 0x1f)));
                    break;

                case 5:
                {
                    // The rolling windows count back from DateTime.Today (midnight). Case 5 spans
                    // Today minus 30 days through Today, and cases 6 and 7 do the same with 90 and
                    // 180 days.
                    TimeSpan timeSpan = new TimeSpan(30, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(timeSpan), DateTime.Today));
                    break;
                }
                case 6:
                {
                    TimeSpan timeSpan2 = new TimeSpan(90, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(timeSpan2), DateTime.Today));
                    break;
                }
                case 7:
                {
                    TimeSpan timeSpan3 = new TimeSpan(180, 0, 0, 0);
                    criteria.Operands.Add(new BetweenOperator("Data", DateTime.Today.Subtract(timeSpan3), DateTime.Today));
                    break;
                }
            }
            return criteria;
        }

        /// <summary>
        /// Adds one LIKE clause on the property chosen in the search-field combo, which offers
        /// Sezionale, Cliente, Data or Numero.
        /// </summary>
        private GroupOperator GetSearchFieldCriteria(GroupOperator criteria)
        {
            // The combo's value is used directly as the XPO property name, so each combo item
            // value must match a persistent property on the queried classes.
            string propertyName = this.barEditSearchFieldCombo.EditValue.ToString();
            object right = null;
            // A date picked in the date editor is passed unchanged as the LIKE operand; any other
            // value is turned into a pattern.
            if (this.barEditSearchFieldText.EditValue is DateTime)
            {
                right = this.barEditSearchFieldText.EditValue;
            }
            else
            {
                // Asterisks become SQL wildcards and a trailing % makes the match a prefix. For
                // example, "ab*cd" becomes "ab%cd%" and "Ros" becomes "Ros%".
                right = this.barEditSearchFieldText.EditValue.ToString().Replace('*', '%') + "%";
            }
            criteria.Operands.Add(new BinaryOperator(propertyName, right, BinaryOperatorType.Like));
            return criteria;
        }

        private void barEditViewTypeCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the document type reloads with a standard search, so any text in the search
            // box is ignored until Find is used again.
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void barButtonFindAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the search text first, so the visible box agrees with the standard search
            // that follows.
            this.barEditSearchFieldText.EditValue = string.Empty;
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void barEditSearchFieldCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing the "Data" field swaps the search box to the date editor; every other field
            // uses the plain text editor.
            if (((BarEditItem)sender).EditValue.ToString().ToLower().Equals("data"))
            {
                this.barEditSearchFieldText.Edit = this.repositoryItemDateEdit1;
            }
            else
            {
                this.barEditSearchFieldText.Edit = this.repositoryFilterText;
            }
            // Resetting the value keeps a text left over from a previous field from being read as
            // a date, or a date from being read as text. When the value actually changes, the text
            // item's change handler runs a standard search.
            this.barEditSearchFieldText.EditValue = string.Empty;
        }

        private void gridControlMain_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so the hit test finds the row
            // under the cursor.
            GridHitInfo info = this.gridViewMain.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            // Only data rows have handles of 0 or more; group rows and clicks on headers or empty
            // space are ignored.
            if (info.InRow && (info.RowHandle >= 0))
            {
                Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento row = (Lorbemex.OBRAZO.Legacy.ReadOnly.ElencoDocumento)this.gridViewMain.GetRow(info.RowHandle);
                // A document can be opened only from the branch that created it. Rows from other
                // branches reach the list through the branch permission criteria, so this check
                // stops them from being opened.
                if (row.IDFiliale != DMTApplicationGlobals.Instance.Filiale.OID)
                {
                    // Loads the other branch through the application's main session, only to show
                    // its description in the warning.
                    Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale objectByKey = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale>(row.IDFiliale);
                    MessageBox.Show(string.Format("Attenzione! Per aprire il documento selezionato occorre essere attivi sulla Filiale da cui è stato generato ({0})", objectByKey.Descrizione), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Opens the document by passing its Funzione and OID, together with the
                    // current connection, user and branch, to the legacy function runner, with
                    // this control as owner.
                    VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, row.Funzione, row.OID, TipoAnagrafica.None);
                }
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

        private void SearchDocuments()
        {
            // A null value is normalised to an empty string so the type test below treats it as
            // "no search text".
            if (this.barEditSearchFieldText.EditValue == null)
            {
                this.barEditSearchFieldText.EditValue = string.Empty;
            }
            // Only strings and dates start a search; any other value type leaves the grid
            // unchanged.
            if ((this.barEditSearchFieldText.EditValue is string) || (this.barEditSearchFieldText.EditValue is DateTime))
            {
                // Empty text reloads with a standard search; any other text or a date triggers
                // CustomSearch and thus a LIKE clause.
                if (this.barEditSearchFieldText.EditValue.ToString() == string.Empty)
                {
                    this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                }
                else
                {
                    this.DoWork(this.BuildCriteria(AsyncListControlSearchType.CustomSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                }
            }
        }

        private void barEditItemPeriodCombo_EditValueChanged(object sender, EventArgs e)
        {
            this.DoWork(this.BuildCriteria(AsyncListControlSearchType.StandardSearch, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        private void FindDocumento_Leave(object sender, EventArgs e)
        {
            // Closes the grid's column customization window when focus leaves, so it does not stay
            // open over other controls.
            if (this.gridViewMain.CustomizationForm != null)
            {
                this.gridViewMain.CustomizationForm.Close();
            }
        }

        private void FindDocumento_Load(object sender, EventArgs e)
        {
            // Subscribes to the parent form's closing and the main form's settings-reload events,
            // then applies the stored grid layout. The cast assumes the parent form is MainForm.
            base.ParentForm.FormClosing += new FormClosingEventHandler(this.ParentForm_FormClosing);
            ((MainForm)base.ParentForm).ReloadUserSettingsEvent += new EventHandler(this.ParentForm_ReloadUserSettings);
            ((UserSettingsManager)this.ctx.GetObject("UserSettingsManager")).GetSetting("DxGridControlFindDocumento", typeof(DxGridControlViewSetting)).GetValue(this.gridViewMain);
        }

        /// <summary>
        /// Writes null for the grid layout setting key, clearing the stored layout for this grid.
        /// </summary>
        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            ((UserSettingsManager)this.ctx.GetObject("UserSettingsManager")).SetSetting("DxGridControlFindDocumento", null, typeof(DxGridControlViewSetting));
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((UserSettingsManager)this.ctx.GetObject("UserSettingsManager")).SetSetting("DxGridControlFindDocumento", this.gridViewMain, typeof(DxGridControlViewSetting));
            // Order matters: the grid layout and the period are stored in settings before
            // ApplicationSettings.Save writes them out. The int cast assumes EditValue holds a
            // boxed int, which is true for the designer default and the combo items.
            Settings.Default.SelectedIndexDocumentiVendite = (int)this.barEditItemPeriodCombo.EditValue;
            ((UserSettingsManager)this.ctx.GetObject("UserSettingsManager")).ApplicationSettings.Save();
        }

        private GroupControl GetGroupControl()
        {
            // Without a parent, a fresh GroupControl supplies a default caption font for printing.
            if (base.Parent == null)
            {
                return new GroupControl();
            }
            // Assumes the control sits two levels inside a GroupControl; the print title reuses
            // that container's caption font.
            return (GroupControl)base.Parent.Parent;
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as currently shown with a fixed title, the container's caption font
            // and the find-document icon, and opens the preview with this control as owner.
            new GridPrintingSystem { Title = "Documenti vendite", Grid = this.gridControlMain, TitleFont = this.GetGroupControl().AppearanceCaption.Font, TitleIcon = Resources.IDI_DOCUMENTO_FIND.ToBitmap() }.PrintPreview(this);
        }

        public string Title
        {
            get
            {
                return this.GetTitle();
            }
        }

        private string GetTitle()
        {
            // A negative branch OID is treated as "no branch selected", and the title then shows
            // only the product name.
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }
            return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, which owns the bar manager and image
            // list created in InitializeComponent.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It wires every event handler used above, sorts the grid by Data
        /// descending then Oggetto and Numero, and fills the view-type combo with one item per type
        /// id plus "all types" stored as the string "0", which is also the initial value. The
        /// period combo holds codes 1 to 7 plus 0 ("all periods"), starting at 5. The search field
        /// combo starts on Cliente.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDocumento));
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
            this.colSezionale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrefisso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNettoAPagare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNom_codice_fiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNom_partita_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataTrasporto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colVettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinazioneMerce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_data_ns_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDoc_numero_ns_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_data_vs_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDoc_numero_vs_ordine_di_rifer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaggruppamentoFatturato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneAccordiCommerciali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiliale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttivitaAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazzino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneLetteraIntento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc_intra_cessione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceSito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneFunzione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatoAgyo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotazioni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllegati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barCriteriaToolbar = new DevExpress.XtraBars.Bar();
            this.barEditSearchFieldText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryFilterText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchFieldCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositorySearchField = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barButtonFind = new DevExpress.XtraBars.BarButtonItem();
            this.barView = new DevExpress.XtraBars.Bar();
            this.barEditViewTypeCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryViewType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItemPeriodCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barFindAll = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barCriteria = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDoc_causale_trasporto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFilterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySearchField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            this.gridControlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(0, 60);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit2, this.repositoryItemDateEdit3, this.repositoryItemDateEdit4 });
            this.gridControlMain.Size = new System.Drawing.Size(0x28d, 0xfe);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewMain });
            this.gridControlMain.DoubleClick += new System.EventHandler(this.gridControlMain_DoubleClick);
            this.gridViewMain.Appearance.FocusedRow.BackColor = Color.FromArgb(0xff, 0xc0, 0x80);
            this.gridViewMain.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xff, 0xc0, 0x80);
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { 
                this.colIDOggetto, this.colFlussoFunzioneCollegato, this.colOggetto, this.colIDTipoOggetto, this.colIDAzienda, this.colIDSezionale, this.colIDFiliale, this.colData, this.colNumero, this.colSezionale, this.colPrefisso, this.colCodice, this.colCliente, this.colImponibile, this.colImposta, this.colTotale, 
                this.colNettoAPagare, this.colPagamento, this.colNom_codice_fiscale, this.colNom_partita_IVA, this.colNazione, this.colDataTrasporto, this.colVettore, this.colDestinazioneMerce, this.colDoc_data_ns_ordine_di_rifer, this.colDoc_numero_ns_ordine_di_rifer, this.colDoc_data_vs_ordine_di_rifer, this.colDoc_numero_vs_ordine_di_rifer, this.colCategoriaAnagrafica, this.colRaggruppamentoFatturato, this.colDescrizioneAccordiCommerciali, this.colFiliale, 
                this.colAttivitaAzienda, this.colMagazzino, this.colAgente, this.colCommesso, this.colDescrizioneLetteraIntento, this.colZona, this.colDoc_intra_cessione, this.colCodiceSito, this.colDescrizioneStato, this.colDescrizioneFunzione, this.colStatoAgyo, this.colAnnotazioni, this.colAllegati, this.colDoc_causale_trasporto
             });
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Descending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOggetto, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumero, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.colIDOggetto.Caption = "IDOggetto";
            this.colIDOggetto.FieldName = "OID";
            this.colIDOggetto.Name = "colIDOggetto";
            this.colIDOggetto.OptionsColumn.ReadOnly = true;
            this.colFlussoFunzioneCollegato.Caption = "FlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.FieldName = "FlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.Name = "colFlussoFunzioneCollegato";
            this.colFlussoFunzioneCollegato.OptionsColumn.ReadOnly = true;
            this.colOggetto.Caption = "Tipo documento";
            this.colOggetto.FieldName = "Oggetto";
            this.colOggetto.Name = "colOggetto";
            this.colOggetto.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.colOggetto.OptionsColumn.ReadOnly = true;
            this.colOggetto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colOggetto.Visible = true;
            this.colOggetto.VisibleIndex = 0;
            this.colOggetto.Width = 150;
            this.colIDTipoOggetto.Caption = "IDTipoOggetto";
            this.colIDTipoOggetto.FieldName = "IDTipoOggetto";
            this.colIDTipoOggetto.Name = "colIDTipoOggetto";
            this.colIDTipoOggetto.OptionsColumn.ReadOnly = true;
            this.colIDAzienda.Caption = "IDAzienda";
            this.colIDAzienda.FieldName = "IDAzienda";
            this.colIDAzienda.Name = "colIDAzienda";
            this.colIDAzienda.OptionsColumn.ReadOnly = true;
            this.colIDSezionale.Caption = "IDSezionale";
            this.colIDSezionale.FieldName = "IDSezionale";
            this.colIDSezionale.Name = "colIDSezionale";
            this.colIDSezionale.OptionsColumn.ReadOnly = true;
            this.colIDFiliale.Caption = "IDFiliale";
            this.colIDFiliale.FieldName = "IDFiliale";
            this.colIDFiliale.Name = "colIDFiliale";
            this.colIDFiliale.OptionsColumn.ReadOnly = true;
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.colData.OptionsColumn.ReadOnly = true;
            this.colData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 70;
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.colNumero.OptionsColumn.ReadOnly = true;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 70;
            this.colSezionale.Caption = "Sezionale";
            this.colSezionale.FieldName = "Sezionale";
            this.colSezionale.Name = "colSezionale";
            this.colSezionale.OptionsColumn.ReadOnly = true;
            this.colSezionale.Visible = true;
            this.colSezionale.VisibleIndex = 3;
            this.colSezionale.Width = 150;
            this.colPrefisso.Caption = "Prefisso";
            this.colPrefisso.FieldName = "Prefisso";
            this.colPrefisso.Name = "colPrefisso";
            this.colPrefisso.OptionsColumn.ReadOnly = true;
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.OptionsColumn.ReadOnly = true;
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.OptionsColumn.ReadOnly = true;
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 4;
            this.colCliente.Width = 200;
            this.colImponibile.Caption = "Imponibile";
            this.colImponibile.DisplayFormat.FormatString = "C2";
            this.colImponibile.DisplayFormat.FormatType = FormatType.Numeric;
            this.colImponibile.FieldName = "Imponibile";
            this.colImponibile.Name = "colImponibile";
            this.colImponibile.OptionsColumn.ReadOnly = true;
            this.colImponibile.Visible = true;
            this.colImponibile.VisibleIndex = 6;
            this.colImponibile.Width = 70;
            this.colImposta.Caption = "Imposta";
            this.colImposta.DisplayFormat.FormatString = "C2";
            this.colImposta.DisplayFormat.FormatType = FormatType.Numeric;
            this.colImposta.FieldName = "Imposta";
            this.colImposta.Name = "colImposta";
            this.colImposta.OptionsColumn.ReadOnly = true;
            this.colTotale.Caption = "Totale";
            this.colTotale.DisplayFormat.FormatString = "C2";
            this.colTotale.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTotale.FieldName = "Totale";
            this.colTotale.Name = "colTotale";
            this.colTotale.OptionsColumn.ReadOnly = true;
            this.colNettoAPagare.Caption = "NettoAPagare";
            this.colNettoAPagare.DisplayFormat.FormatString = "C2";
            this.colNettoAPagare.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNettoAPagare.FieldName = "NettoAPagare";
            this.colNettoAPagare.Name = "colNettoAPagare";
            this.colNettoAPagare.OptionsColumn.ReadOnly = true;
            this.colPagamento.Caption = "Pagamento";
            this.colPagamento.FieldName = "Pagamento";
            this.colPagamento.Name = "colPagamento";
            this.colPagamento.OptionsColumn.ReadOnly = true;
            this.colPagamento.Visible = true;
            this.colPagamento.VisibleIndex = 5;
            this.colPagamento.Width = 200;
            this.colNom_codice_fiscale.Caption = "Codice Fiscale";
            this.colNom_codice_fiscale.FieldName = "Nom_codice_fiscale";
            this.colNom_codice_fiscale.Name = "colNom_codice_fiscale";
            this.colNom_partita_IVA.Caption = "Partita IVA";
            this.colNom_partita_IVA.FieldName = "Nom_partita_IVA";
            this.colNom_partita_IVA.Name = "colNom_partita_IVA";
            this.colNazione.Caption = "Nazione";
            this.colNazione.FieldName = "Nazione";
            this.colNazione.Name = "colNazione";
            this.colDataTrasporto.Caption = "Data Trasporto";
            this.colDataTrasporto.ColumnEdit = this.repositoryItemDateEdit2;
            this.colDataTrasporto.DisplayFormat.FormatString = "d";
            this.colDataTrasporto.DisplayFormat.FormatType = FormatType.DateTime;
            this.colDataTrasporto.FieldName = "DataTrasporto";
            this.colDataTrasporto.Name = "colDataTrasporto";
            this.colDataTrasporto.OptionsColumn.ReadOnly = true;
            this.colDataTrasporto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.NullDate = new DateTime(0L);
            this.colVettore.Caption = "Vettore";
            this.colVettore.FieldName = "Vettore";
            this.colVettore.Name = "colVettore";
            this.colDestinazioneMerce.Caption = "Dest. merce";
            this.colDestinazioneMerce.FieldName = "DestinazioneMerce";
            this.colDestinazioneMerce.Name = "colDestinazioneMerce";
            this.colDoc_data_ns_ordine_di_rifer.Caption = "Data ordine int.";
            this.colDoc_data_ns_ordine_di_rifer.ColumnEdit = this.repositoryItemDateEdit3;
            this.colDoc_data_ns_ordine_di_rifer.DisplayFormat.FormatString = "d";
            this.colDoc_data_ns_ordine_di_rifer.DisplayFormat.FormatType = FormatType.DateTime;
            this.colDoc_data_ns_ordine_di_rifer.FieldName = "Doc_data_ns_ordine_di_rifer";
            this.colDoc_data_ns_ordine_di_rifer.Name = "colDoc_data_ns_ordine_di_rifer";
            this.colDoc_data_ns_ordine_di_rifer.OptionsColumn.ReadOnly = true;
            this.colDoc_data_ns_ordine_di_rifer.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.NullDate = new DateTime(0L);
            this.colDoc_numero_ns_ordine_di_rifer.Caption = "Numero ordine int.";
            this.colDoc_numero_ns_ordine_di_rifer.FieldName = "Doc_numero_ns_ordine_di_rifer";
            this.colDoc_numero_ns_ordine_di_rifer.Name = "colDoc_numero_ns_ordine_di_rifer";
            this.colDoc_data_vs_ordine_di_rifer.Caption = "Data ordine presso il cliente";
            this.colDoc_data_vs_ordine_di_rifer.ColumnEdit = this.repositoryItemDateEdit4;
            this.colDoc_data_vs_ordine_di_rifer.DisplayFormat.FormatString = "d";
            this.colDoc_data_vs_ordine_di_rifer.DisplayFormat.FormatType = FormatType.DateTime;
            this.colDoc_data_vs_ordine_di_rifer.FieldName = "Doc_data_vs_ordine_di_rifer";
            this.colDoc_data_vs_ordine_di_rifer.Name = "colDoc_data_vs_ordine_di_rifer";
            this.colDoc_data_vs_ordine_di_rifer.OptionsColumn.ReadOnly = true;
            this.colDoc_data_vs_ordine_di_rifer.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            this.repositoryItemDateEdit4.NullDate = new DateTime(0L);
            this.colDoc_numero_vs_ordine_di_rifer.Caption = "Numero ordine presso il cliente";
            this.colDoc_numero_vs_ordine_di_rifer.FieldName = "Doc_numero_vs_ordine_di_rifer";
            this.colDoc_numero_vs_ordine_di_rifer.Name = "colDoc_numero_vs_ordine_di_rifer";
            this.colCategoriaAnagrafica.Caption = "Cat. anagrafica";
            this.colCategoriaAnagrafica.FieldName = "CategoriaAnagrafica";
            this.colCategoriaAnagrafica.Name = "colCategoriaAnagrafica";
            this.colRaggruppamentoFatturato.Caption = "Raggr. fatturato";
            this.colRaggruppamentoFatturato.FieldName = "RaggruppamentoFatturato";
            this.colRaggruppamentoFatturato.Name = "colRaggruppamentoFatturato";
            this.colDescrizioneAccordiCommerciali.Caption = "Accordo commerciale";
            this.colDescrizioneAccordiCommerciali.FieldName = "DescrizioneAccordiCommerciali";
            this.colDescrizioneAccordiCommerciali.Name = "colDescrizioneAccordiCommerciali";
            this.colDescrizioneAccordiCommerciali.Visible = true;
            this.colDescrizioneAccordiCommerciali.VisibleIndex = 7;
            this.colDescrizioneAccordiCommerciali.Width = 150;
            this.colFiliale.Caption = "Filiale";
            this.colFiliale.FieldName = "Filiale";
            this.colFiliale.Name = "colFiliale";
            this.colAttivitaAzienda.Caption = "Attività";
            this.colAttivitaAzienda.FieldName = "AttivitaAzienda";
            this.colAttivitaAzienda.Name = "colAttivitaAzienda";
            this.colMagazzino.Caption = "Magazzino";
            this.colMagazzino.FieldName = "Magazzino";
            this.colMagazzino.Name = "colMagazzino";
            this.colAgente.Caption = "Agente";
            this.colAgente.FieldName = "Agente";
            this.colAgente.Name = "colAgente";
            this.colCommesso.Caption = "Commesso";
            this.colCommesso.FieldName = "Commesso";
            this.colCommesso.Name = "colCommesso";
            this.colDescrizioneLetteraIntento.Caption = "Lettera d'intento";
            this.colDescrizioneLetteraIntento.FieldName = "DescrizioneLetteraIntento";
            this.colDescrizioneLetteraIntento.Name = "colDescrizioneLetteraIntento";
            this.colZona.Caption = "Zona";
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            this.colDoc_intra_cessione.Caption = "Documento Intrastat";
            this.colDoc_intra_cessione.FieldName = "Doc_intra_cessione";
            this.colDoc_intra_cessione.Name = "colDoc_intra_cessione";
            this.colCodiceSito.Caption = "Codice sede";
            this.colCodiceSito.FieldName = "CodiceSito";
            this.colCodiceSito.Name = "colCodiceSito";
            this.colDescrizioneStato.Caption = "Stato condivisione";
            this.colDescrizioneStato.FieldName = "DescrizioneStato";
            this.colDescrizioneStato.Name = "colDescrizioneStato";
            this.colDescrizioneStato.OptionsColumn.ReadOnly = true;
            this.colDescrizioneStato.Visible = true;
            this.colDescrizioneStato.VisibleIndex = 8;
            this.colDescrizioneStato.Width = 150;
            this.colDescrizioneFunzione.Caption = "Funzione";
            this.colDescrizioneFunzione.FieldName = "DescrizioneFunzione";
            this.colDescrizioneFunzione.Name = "colDescrizioneFunzione";
            this.colDescrizioneFunzione.OptionsColumn.ReadOnly = true;
            this.colDescrizioneFunzione.Visible = true;
            this.colDescrizioneFunzione.VisibleIndex = 9;
            this.colDescrizioneFunzione.Width = 200;
            this.colStatoAgyo.Caption = "Stato su Agyo";
            this.colStatoAgyo.FieldName = "StatoAgyo";
            this.colStatoAgyo.Name = "colStatoAgyo";
            this.colStatoAgyo.OptionsColumn.ReadOnly = true;
            this.colStatoAgyo.Visible = true;
            this.colStatoAgyo.VisibleIndex = 10;
            this.colStatoAgyo.Width = 200;
            this.colAnnotazioni.Caption = "Annotazioni";
            this.colAnnotazioni.FieldName = "Doc_annotazioni_variazio";
            this.colAnnotazioni.Name = "colAnnotazioni";
            this.colAllegati.Caption = "Allegati";
            this.colAllegati.FieldName = "Allegati";
            this.colAllegati.Name = "colAllegati";
            this.colAllegati.OptionsColumn.ReadOnly = true;
            this.colAllegati.Visible = true;
            this.colAllegati.VisibleIndex = 11;
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barCriteriaToolbar, this.barView, this.barFindAll, this.bar1 });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barEditSearchFieldText, this.barEditSearchFieldCombo, this.barButtonFind, this.barEditViewTypeCombo, this.barButtonFindAll, this.barEditItemPeriodCombo, this.barButtonItemPrint });
            this.barManager.MaxItemId = 9;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryFilterText, this.repositorySearchField, this.repositoryViewType, this.repositoryItemDateEdit1, this.repositoryItemImageComboBox1 });
            this.barCriteriaToolbar.BarName = "CriteriaToolbar";
            this.barCriteriaToolbar.DockCol = 0;
            this.barCriteriaToolbar.DockRow = 0;
            this.barCriteriaToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCriteriaToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditSearchFieldText, "", false, true, true, 230), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditSearchFieldCombo, "", false, true, true, 90), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFind) });
            this.barCriteriaToolbar.OptionsBar.AllowQuickCustomization = false;
            this.barCriteriaToolbar.OptionsBar.DisableClose = true;
            this.barCriteriaToolbar.OptionsBar.DisableCustomization = true;
            this.barCriteriaToolbar.OptionsBar.DrawDragBorder = false;
            this.barCriteriaToolbar.Text = "CriteriaToolbar";
            this.barEditSearchFieldText.Caption = "Cerca";
            this.barEditSearchFieldText.Edit = this.repositoryFilterText;
            this.barEditSearchFieldText.Id = 0;
            this.barEditSearchFieldText.Name = "barEditSearchFieldText";
            this.barEditSearchFieldText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldText.Width = 0xf8;
            this.barEditSearchFieldText.EditValueChanged += new System.EventHandler(this.barEditSearchFieldText_EditValueChanged);
            this.repositoryFilterText.AutoHeight = false;
            this.repositoryFilterText.Name = "repositoryFilterText";
            this.barEditSearchFieldCombo.Caption = "Dove    ";
            this.barEditSearchFieldCombo.Edit = this.repositorySearchField;
            this.barEditSearchFieldCombo.EditValue = "Cliente";
            this.barEditSearchFieldCombo.Id = 1;
            this.barEditSearchFieldCombo.Name = "barEditSearchFieldCombo";
            this.barEditSearchFieldCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldCombo.Width = 0x6c;
            this.barEditSearchFieldCombo.EditValueChanged += new System.EventHandler(this.barEditSearchFieldCombo_EditValueChanged);
            this.repositorySearchField.AutoHeight = false;
            this.repositorySearchField.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositorySearchField.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sezionale", "Sezionale", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cliente", "Cliente", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Data", "Data", 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Numero", "Numero", 0) });
            this.repositorySearchField.Name = "repositorySearchField";
            this.repositorySearchField.SmallImages = this.imageListGeneral;
            this.imageListGeneral.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListGeneral.ImageStream");
            this.imageListGeneral.TransparentColor = Color.Transparent;
            this.imageListGeneral.Images.SetKeyName(0, "IDI_CAMPO_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(1, "IDI_TIPO_VISTA.ico");
            this.imageListGeneral.Images.SetKeyName(2, "IDI_RICERCA.ico");
            this.imageListGeneral.Images.SetKeyName(3, "IDI_RICERCA_TUTTI.ico");
            this.imageListGeneral.Images.SetKeyName(4, "IDI_ACT_OFFERTA_CLIENTE.ico");
            this.imageListGeneral.Images.SetKeyName(5, "IDI_ACT_ORDINE_CLIENTE.ico");
            this.imageListGeneral.Images.SetKeyName(6, "IDI_ACT_PREVENTIVO_CLIENTE.ico");
            this.imageListGeneral.Images.SetKeyName(7, "IDI_ACT_BOLLA.ico");
            this.imageListGeneral.Images.SetKeyName(8, "IDI_ACT_FATTURA_ACCOMPAGNATORIA.ico");
            this.imageListGeneral.Images.SetKeyName(9, "IDI_ACT_FATTURA_DIFFERITA.ico");
            this.imageListGeneral.Images.SetKeyName(10, "IDI_ACT_FATTURA_IMMEDIATA.ico");
            this.imageListGeneral.Images.SetKeyName(11, "IDI_ACT_NOTA_CREDITO.ico");
            this.imageListGeneral.Images.SetKeyName(12, "IDI_ACT_RICEVUTA_FISCALE.ico");
            this.imageListGeneral.Images.SetKeyName(13, "IDI_ACT_SCONTRINO_FISCALE.ico");
            this.imageListGeneral.Images.SetKeyName(14, "IDI_STAMPANTE_16.png");
            this.imageListGeneral.Images.SetKeyName(15, "IDI_ACT_PICKING_LIST.ico");
            this.imageListGeneral.Images.SetKeyName(0x10, "IDI_ACT_FATTURA_ACCONTO.ico");
            this.barButtonFind.Caption = "Trova";
            this.barButtonFind.Id = 2;
            this.barButtonFind.ImageIndex = 2;
            this.barButtonFind.Name = "barButtonFind";
            this.barButtonFind.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFind_ItemClick);
            this.barView.BarName = "ViewToolbar";
            this.barView.DockCol = 0;
            this.barView.DockRow = 1;
            this.barView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barView.FloatLocation = new System.Drawing.Point(0x4f, 0x85);
            this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barEditViewTypeCombo), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemPeriodCombo) });
            this.barView.OptionsBar.AllowQuickCustomization = false;
            this.barView.OptionsBar.DisableClose = true;
            this.barView.OptionsBar.DisableCustomization = true;
            this.barView.OptionsBar.DrawDragBorder = false;
            this.barView.Text = "ViewToolbar";
            this.barEditViewTypeCombo.Caption = "Tipo documento";
            this.barEditViewTypeCombo.Edit = this.repositoryViewType;
            this.barEditViewTypeCombo.EditValue = "0";
            this.barEditViewTypeCombo.Id = 4;
            this.barEditViewTypeCombo.ImageIndex = 1;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditViewTypeCombo.Width = 200;
            this.barEditViewTypeCombo.EditValueChanged += new System.EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            this.repositoryViewType.AutoHeight = false;
            this.repositoryViewType.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryViewType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Offerta a cliente", (object)14, 4), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ordine da cliente", (object)15, 5), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Picking List", (object)331, 15), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Preventivo a cliente", (object)294, 6), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Documento di trasporto", (object)2, 7), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura accompagnatoria", (object)0x72, 8), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura differita", (object)4, 9), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura fiscale", (object)0x7f, 10), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura immediata", (object)0x6b, 10), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura di acconto", (object)0x153, 0x10), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nota di credito", (object)11, 11), 
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ricevuta fiscale", (object)6, 12), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scontrino fiscale", (object)7, 13), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scontrino non fiscale", (object)8, 13), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D.d.t. in conto visione", (object)0xbd, 7), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scheda servizi", (object)0x13b, 7), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti i tipi di documento", (object)"0", 1)
             });
            this.repositoryViewType.Name = "repositoryViewType";
            this.repositoryViewType.SmallImages = this.imageListGeneral;
            this.barEditItemPeriodCombo.Caption = "Periodo";
            this.barEditItemPeriodCombo.Edit = this.repositoryItemImageComboBox1;
            this.barEditItemPeriodCombo.EditValue = 5;
            this.barEditItemPeriodCombo.Id = 7;
            this.barEditItemPeriodCombo.Name = "barEditItemPeriodCombo";
            this.barEditItemPeriodCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditItemPeriodCombo.Width = 110;
            this.barEditItemPeriodCombo.EditValueChanged += new System.EventHandler(this.barEditItemPeriodCombo_EditValueChanged);
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", (object)1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", (object)2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", (object)3, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi due anni", (object)4, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 30 giorni", (object)5, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 90 giorni", (object)6, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ultimi 180 giorni", (object)7, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti i periodi", (object)0, -1) });
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.barFindAll.BarName = "Custom 3";
            this.barFindAll.DockCol = 1;
            this.barFindAll.DockRow = 0;
            this.barFindAll.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barFindAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll) });
            this.barFindAll.OptionsBar.AllowQuickCustomization = false;
            this.barFindAll.OptionsBar.DisableClose = true;
            this.barFindAll.OptionsBar.DisableCustomization = true;
            this.barFindAll.OptionsBar.DrawDragBorder = false;
            this.barFindAll.Text = "Custom 3";
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 5;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 2;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint) });
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 4";
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 8;
            this.barButtonItemPrint.ImageIndex = 14;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(0x28d, 60);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0x13a);
            this.barDockControlBottom.Size = new System.Drawing.Size(0x28d, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0xfe);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0x28d, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0xfe);
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.barCriteria.BarName = "CriteriaToolbar";
            this.barCriteria.DockCol = 0;
            this.barCriteria.DockRow = 0;
            this.barCriteria.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCriteria.OptionsBar.AllowQuickCustomization = false;
            this.barCriteria.OptionsBar.DisableClose = true;
            this.barCriteria.OptionsBar.DisableCustomization = true;
            this.barCriteria.OptionsBar.DrawDragBorder = false;
            this.barCriteria.Text = "CriteriaToolbar";
            this.colDoc_causale_trasporto.Caption = "Causale del trasporto";
            this.colDoc_causale_trasporto.FieldName = "Doc_causale_trasporto";
            this.colDoc_causale_trasporto.Name = "colDoc_causale_trasporto";
            this.colDoc_causale_trasporto.Visible = true;
            this.colDoc_causale_trasporto.VisibleIndex = 12;
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gridControlMain);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "FindDocumento";
            base.Size = new System.Drawing.Size(0x28d, 0x13a);
            base.Load += new System.EventHandler(this.FindDocumento_Load);
            base.Leave += new System.EventHandler(this.FindDocumento_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFilterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySearchField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The explicit interface members forward to the UserControl's own Name, Size, Visible and
        /// layout methods, so the menu host can size, show and lay out this control through
        /// IMenuLoadableControl.
        /// </summary>
        string IMenuLoadableControl.Name
        {
            get
            {
                return base.Name;
            }
        }

        System.Drawing.Size IMenuLoadableControl.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        bool IMenuLoadableControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        Control IMenuLoadableControl.Control
        {
            get
            {
                // The host gets this control itself, so it can add it to a container directly.
                return this;
            }
        }

        void IMenuLoadableControl.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }
    }
}
