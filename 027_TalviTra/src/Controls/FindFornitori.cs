using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using Spring.Context;
using Spring.Context.Support;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TalviTra.Controls {
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
  public class FindFornitori : AsyncListControl, IMenuLoadableFindControl {
    private string[] indexSearchValues;
    private bool accessDenied;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.Bar barCriteria;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarEditItem barEditItemTextSearch;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextSearch;
    private DevExpress.XtraBars.BarEditItem barEditItemSearchOver;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSearchOver;
    private System.Windows.Forms.ImageList imageListGeneral;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSetFilter;
    private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItemA;
    private DevExpress.XtraBars.Bar barIndex;
    private DevExpress.XtraBars.BarButtonItem barButtonItem123;
    private DevExpress.XtraBars.BarButtonItem barButtonA;
    private DevExpress.XtraBars.BarButtonItem barButtonB;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem barButtonD;
    private DevExpress.XtraBars.BarButtonItem barButtonE;
    private DevExpress.XtraBars.BarButtonItem barButtonF;
    private DevExpress.XtraBars.BarButtonItem barButtonG;
    private DevExpress.XtraBars.BarButtonItem barButtonI;
    private DevExpress.XtraBars.BarButtonItem barButtonJ;
    private DevExpress.XtraBars.BarButtonItem barButtonK;
    private DevExpress.XtraBars.BarButtonItem barButtonL;
    private DevExpress.XtraBars.BarButtonItem barButtonM;
    private DevExpress.XtraBars.BarButtonItem barButtonN;
    private DevExpress.XtraBars.BarButtonItem barButtonH;
    private DevExpress.XtraBars.BarButtonItem barButtonO;
    private DevExpress.XtraBars.BarButtonItem barButtonP;
    private DevExpress.XtraBars.BarButtonItem barButtonQ;
    private DevExpress.XtraBars.BarButtonItem barButtonR;
    private DevExpress.XtraBars.BarButtonItem barButtonS;
    private DevExpress.XtraBars.BarButtonItem barButtonT;
    private DevExpress.XtraBars.BarButtonItem barButtonU;
    private DevExpress.XtraBars.BarButtonItem barButtonV;
    private DevExpress.XtraBars.BarButtonItem barButtonW;
    private DevExpress.XtraBars.BarButtonItem barButtonX;
    private DevExpress.XtraBars.BarButtonItem barButtonY;
    private DevExpress.XtraBars.BarButtonItem barButtonZ;
    private DevExpress.XtraBars.BarButtonItem barButtonTutti;
    private DevExpress.XtraBars.BarButtonItem barButtonC;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
    private DevExpress.XtraGrid.Columns.GridColumn colReferente;
    private DevExpress.XtraGrid.Columns.GridColumn colEMailInternet;
    private DevExpress.XtraGrid.Columns.GridColumn colFax;
    private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
    private DevExpress.XtraGrid.Columns.GridColumn colComune;
    private DevExpress.XtraGrid.Columns.GridColumn colCap;
    private DevExpress.XtraGrid.Columns.GridColumn colIndirizzo;
    private DevExpress.XtraGrid.Columns.GridColumn colDenominazione;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem barButtonFindAll;
    private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
    private DevExpress.XtraGrid.Columns.GridColumn colIDAzienda;
    private DevExpress.XtraGrid.Columns.GridColumn colIDAnagrafica;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
    private DevExpress.XtraGrid.Columns.GridColumn colCodiceFiscale;
    private DevExpress.XtraGrid.Columns.GridColumn colPartitaIva;
    private DevExpress.XtraGrid.Columns.GridColumn colCategoriaAnagrafica;
    private DevExpress.XtraGrid.Columns.GridColumn colRaggruppamentoFatturato;
    private DevExpress.XtraGrid.Columns.GridColumn colPagamento;
    private DevExpress.XtraGrid.Columns.GridColumn colRegione;
    private DevExpress.XtraGrid.Columns.GridColumn colNazione;
    private DevExpress.XtraGrid.Columns.GridColumn colCodice;
    private DevExpress.XtraGrid.Columns.GridColumn colCategoriaAnagraficaGen;
    private DevExpress.XtraGrid.Columns.GridColumn colZona;
    private IApplicationContext ctx = ContextRegistry.GetContext();

    public FindFornitori() {
      this.InitializeComponent();
      foreach (LinkPersistInfo link in this.barIndex.LinksPersistInfo) {
        link.Item.ItemClick += new ItemClickEventHandler(this.barIndexItem_ItemClick);
      }
    }

    Control IMenuLoadableControl.Control {
      get { return this; }
    }

    public override void Refresh() {
      base.Refresh();
      this.barCriteria.BeginUpdate();
      this.imageListGeneral.ColorDepth = ColorDepth.Depth32Bit;
      this.imageListGeneral.Images.Add("IDI_CAMPO_RICERCA", Properties.Resources.IDI_CAMPO_RICERCA);
      this.imageListGeneral.Images.Add("IDI_TIPO_VISTA", Properties.Resources.IDI_TIPO_VISTA);
      this.imageListGeneral.Images.Add("IDI_RICERCA", Properties.Resources.IDI_RICERCA);
      this.imageListGeneral.Images.Add("IDI_RICERCA_TUTTI", Properties.Resources.IDI_RICERCA_TUTTI);
      this.imageListGeneral.Images.Add("IDI_STAMPANTE_16", Properties.Resources.IDI_STAMPANTE_16);
      this.barCriteria.EndUpdate();

      this.DoWork(this.BuildCriteria(AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
    }

    protected override GroupOperator BuildCriteria(AsyncListControlSearchType selectedSearchType, int idAzienda) {
      GroupOperator criteria = base.BuildCriteria(selectedSearchType, idAzienda);
      criteria.Operands.Add(new BinaryOperator("VirtualDelete", 0));

      switch (selectedSearchType) {
        case AsyncListControlSearchType.SearchField:
          criteria = this.GetSearchFieldCriteria(criteria);
          break;
        case AsyncListControlSearchType.Index:
          criteria = this.GetIndexCriteria(criteria);
          break;
      }
      return criteria;
    }

    public override void DoWork(object argument) {
      if (accessDenied) {
        return;
      }
      base.DoWork(argument);
      this.gridViewMain.FocusedRowHandle = 0;
    }

    protected override void OnDoWork(DoWorkEventArgs e) {
      base.OnDoWork(e);
      XPView xpView = new XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(ElencoFornitori));
      xpView.Criteria = (CriteriaOperator)e.Argument;
      xpView.Properties.AddRange(new ViewProperty[]
        {
          new ViewProperty("IDAzienda", SortDirection.None, "IDAzienda", false, true),
          new ViewProperty("OID", SortDirection.None, "OID", false, true),
          new ViewProperty("Codice", SortDirection.Ascending, "[Codice]", false, true),
          new ViewProperty("Denominazione", SortDirection.Ascending, "Denominazione", false, true),
          new ViewProperty("Indirizzo", SortDirection.None, "Indirizzo", false, true),
          new ViewProperty("Cap", SortDirection.None, "Cap", false, true),
          new ViewProperty("Comune", SortDirection.None, "Comune", false, true),
          new ViewProperty("Provincia", SortDirection.None, "Provincia", false, true),
          new ViewProperty("Telefono", SortDirection.None, "Telefono", false, true),
          new ViewProperty("Fax", SortDirection.None, "Fax", false, true),
          new ViewProperty("EMailInternet", SortDirection.None, "EMailInternet", false, true),
          new ViewProperty("VirtualDelete", SortDirection.None, "VirtualDelete", false, true),	
          new ViewProperty("Referente", SortDirection.None, "Referente", false, true),
		  new ViewProperty("CodiceFiscale", SortDirection.None, "CodiceFiscale", false, true),
          new ViewProperty("PartitaIva", SortDirection.None, "PartitaIva", false, true),
          new ViewProperty("CategoriaAnagrafica", SortDirection.None, "CategoriaAnagrafica", false, true),
          new ViewProperty("RaggruppamentoFatturato", SortDirection.None, "RaggruppamentoFatturato", false, true),
          new ViewProperty("Pagamento", SortDirection.None, "Pagamento", false, true),
          new ViewProperty("Regione", SortDirection.None, "Regione", false, true),
          new ViewProperty("Nazione", SortDirection.None, "Nazione", false, true),
          new ViewProperty("CategoriaAnagraficaGen", SortDirection.None, "CategoriaAnagraficaGen", false, true),
          new ViewProperty("Zona", SortDirection.None, "Zona", false, true),
        });
      e.Result = xpView;
    }

    protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e) {
      base.OnRunWorkerCompleted(e);
      this.gridViewMain.BeginUpdate();
      this.gridViewMain.BeginSort();
      this.gridControl.DataSource = e.Result;
      this.gridViewMain.EndSort();
      this.gridViewMain.EndUpdate();
    }

    private GroupOperator GetSearchFieldCriteria(GroupOperator criteria) {
      string searchOver = this.barEditItemSearchOver.EditValue.ToString();
      string search = this.barEditItemTextSearch.EditValue.ToString().Replace('*', '%') + "%";
      criteria.Operands.Add(new BinaryOperator(searchOver, search, BinaryOperatorType.Like));
      return criteria;
    }

    private GroupOperator GetIndexCriteria(GroupOperator criteria) {
      if (this.indexSearchValues.Length > 0 && this.indexSearchValues[0].Length > 0) {
        GroupOperator operators = new GroupOperator();
        operators.OperatorType = GroupOperatorType.Or;
        foreach (string searchValue in this.indexSearchValues) {
          operators.Operands.Add(new BinaryOperator("Denominazione", searchValue, BinaryOperatorType.Like));
        }
        criteria.Operands.Add(operators);
      }
      return criteria;
    }

    private void barIndexItem_ItemClick(object sender, ItemClickEventArgs e) {
      indexSearchValues = e.Item.Tag.ToString().Split(new char[] { ';' });
      this.DoWork(this.BuildCriteria(AsyncListControlSearchType.Index, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
    }

    private void barButtonFindAll_ItemClick(object sender, ItemClickEventArgs e) {
      barEditItemTextSearch.EditValue = string.Empty;
      this.DoWork(this.BuildCriteria(AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
    }

    private void gridControl_DoubleClick(object sender, System.EventArgs e) {
      GridHitInfo hitInfo = gridViewMain.CalcHitInfo((sender as Control)
        .PointToClient(Control.MousePosition));
      ViewRecord viewRecord;
      if (hitInfo.InRow && hitInfo.RowHandle >= 0) {
        viewRecord = (ViewRecord)gridViewMain.GetFocusedRow();
        VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this,
          DMTApplicationGlobals.Instance.Utente,
          DMTApplicationGlobals.Instance.Filiale,
          DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(29), 
          (int)viewRecord["OID"], 
          TipoAnagrafica.Fornitore);
      }
    }

    private void barButtonItemSetFilter_ItemClick(object sender, ItemClickEventArgs e) {
      this.SearchFornitori();
    }

    private void barEditItemTextSearch_EditValueChanged(object sender, EventArgs e) {
      this.SearchFornitori();
    }

    private void SearchFornitori() {
      if (this.barEditItemTextSearch.EditValue == null) {
        this.barEditItemTextSearch.EditValue = string.Empty;
      }
      if (!(this.barEditItemTextSearch.EditValue is string)) {
        return;
      }
      if ((string)this.barEditItemTextSearch.EditValue == string.Empty) {
        this.DoWork(this.BuildCriteria(AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        return;
      }
      this.DoWork(this.BuildCriteria(AsyncListControlSearchType.SearchField, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
    }

    private void FindFornitori_Leave(object sender, EventArgs e) {
      if (this.gridViewMain.CustomizationForm != null) {
        this.gridViewMain.CustomizationForm.Close();
      }
    }

    private void FindFornitori_Load(object sender, EventArgs e) {
      this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
      ((MainForm)this.ParentForm).ReloadUserSettingsEvent += new EventHandler(ParentForm_ReloadUserSettings);
      UserSettings.UserSettingsManager userSettingsManager = (UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager");
      userSettingsManager.GetSetting("DxGridControlFindFornitori", typeof(UserSettings.DxGridControlViewSetting)).GetValue(this.gridViewMain);
    }

    void ParentForm_ReloadUserSettings(object sender, EventArgs e) {
      UserSettings.UserSettingsManager userSettingsManager = (UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager");
      userSettingsManager.SetSetting("DxGridControlFindFornitori", null, typeof(UserSettings.DxGridControlViewSetting));
    }

    void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
        #if !DEBUG
        UserSettings.UserSettingsManager userSettingsManager = (UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager");
        userSettingsManager.SetSetting("DxGridControlFindFornitori", this.gridViewMain, typeof(UserSettings.DxGridControlViewSetting));
        userSettingsManager.ApplicationSettings.Save();
        #endif
    }

    private GroupControl GetGroupControl() {
      if (this.Parent == null) {
        return new GroupControl();
      }
      return ((GroupControl)this.Parent.Parent);
    }

    private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e) {
        new TalviTra.GridPrinting.GridPrintingSystem() { 
            Title = "Fornitori", 
            Grid = this.gridControl, 
            TitleFont = this.GetGroupControl().AppearanceCaption.Font,
            TitleIcon = Properties.Resources.IDI_FORNITORI.ToBitmap()
        }.PrintPreview(this);
    }

    #region IMenuLoadableControl Membri di

    public string Title {
      get { return this.GetTitle(); }
    }

    private string GetTitle() {
      if (DMTApplicationGlobals.Instance.Filiale.OID < 0) {
        return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
      }
      return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
    }

    #endregion

    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindFornitori));
      this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.barCriteria = new DevExpress.XtraBars.Bar();
      this.barEditItemTextSearch = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemTextSearch = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.barButtonItemSetFilter = new DevExpress.XtraBars.BarButtonItem();
      this.barIndex = new DevExpress.XtraBars.Bar();
      this.barButtonItem123 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonA = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonB = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonC = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonD = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonE = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonF = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonG = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonH = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonI = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonJ = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonK = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonL = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonM = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonN = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonO = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonP = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonQ = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonR = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonS = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonT = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonU = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonV = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonW = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonX = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonY = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonZ = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonTutti = new DevExpress.XtraBars.BarButtonItem();
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.barEditItemSearchOver = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemSearchOver = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemA = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
      this.gridControl = new DevExpress.XtraGrid.GridControl();
      this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIDAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIDAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReferente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEMailInternet = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colComune = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCap = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIndirizzo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDenominazione = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPartitaIva = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCategoriaAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRaggruppamentoFatturato = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRegione = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazione = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCategoriaAnagraficaGen = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchOver)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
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
            this.barIndex,
            this.bar1,
            this.bar2,
            this.bar3});
      this.barManager.Controller = this.barAndDockingController1;
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.Form = this;
      this.barManager.Images = this.imageListGeneral;
      this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemTextSearch,
            this.barEditItemSearchOver,
            this.barButtonItemSetFilter,
            this.barToolbarsListItem1,
            this.barButtonItem2,
            this.barButtonItem1,
            this.barButtonItemA,
            this.barButtonItem123,
            this.barButtonA,
            this.barButtonB,
            this.barButtonItem6,
            this.barButtonD,
            this.barButtonE,
            this.barButtonF,
            this.barButtonG,
            this.barButtonH,
            this.barButtonI,
            this.barButtonJ,
            this.barButtonK,
            this.barButtonL,
            this.barButtonM,
            this.barButtonN,
            this.barButtonO,
            this.barButtonP,
            this.barButtonQ,
            this.barButtonR,
            this.barButtonS,
            this.barButtonT,
            this.barButtonU,
            this.barButtonV,
            this.barButtonW,
            this.barButtonX,
            this.barButtonY,
            this.barButtonZ,
            this.barButtonTutti,
            this.barButtonC,
            this.barButtonFindAll,
            this.barButtonItemPrint});
      this.barManager.MaxItemId = 38;
      this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextSearch,
            this.repositoryItemSearchOver});
      // 
      // barCriteria
      // 
      this.barCriteria.BarName = "Custom 1";
      this.barCriteria.DockCol = 0;
      this.barCriteria.DockRow = 0;
      this.barCriteria.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.barCriteria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemTextSearch, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 230),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetFilter)});
      this.barCriteria.OptionsBar.AllowQuickCustomization = false;
      this.barCriteria.OptionsBar.DisableClose = true;
      this.barCriteria.OptionsBar.DisableCustomization = true;
      this.barCriteria.OptionsBar.DrawDragBorder = false;
      this.barCriteria.Text = "BarCriteria";
      // 
      // barEditItemTextSearch
      // 
      this.barEditItemTextSearch.Caption = "Cerca";
      this.barEditItemTextSearch.Edit = this.repositoryItemTextSearch;
      this.barEditItemTextSearch.Id = 0;
      this.barEditItemTextSearch.Name = "barEditItemTextSearch";
      this.barEditItemTextSearch.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
      this.barEditItemTextSearch.Width = 230;
      this.barEditItemTextSearch.EditValueChanged += new System.EventHandler(this.barEditItemTextSearch_EditValueChanged);
      // 
      // repositoryItemTextSearch
      // 
      this.repositoryItemTextSearch.AutoHeight = false;
      this.repositoryItemTextSearch.Name = "repositoryItemTextSearch";
      // 
      // barButtonItemSetFilter
      // 
      this.barButtonItemSetFilter.Caption = "Trova";
      this.barButtonItemSetFilter.Id = 2;
      this.barButtonItemSetFilter.ImageIndex = 2;
      this.barButtonItemSetFilter.Name = "barButtonItemSetFilter";
      this.barButtonItemSetFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemSetFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetFilter_ItemClick);
      // 
      // barIndex
      // 
      this.barIndex.BarName = "IndexToolbar";
      this.barIndex.DockCol = 0;
      this.barIndex.DockRow = 0;
      this.barIndex.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
      this.barIndex.FloatLocation = new System.Drawing.Point(38, 153);
      this.barIndex.FloatSize = new System.Drawing.Size(450, 19);
      this.barIndex.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem123),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonA),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonB),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonD),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonE),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonG),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonH),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonI),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonR),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonT),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonU),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonV),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonW),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTutti)});
      this.barIndex.OptionsBar.AllowQuickCustomization = false;
      this.barIndex.OptionsBar.DisableClose = true;
      this.barIndex.OptionsBar.DisableCustomization = true;
      this.barIndex.OptionsBar.DrawDragBorder = false;
      this.barIndex.OptionsBar.RotateWhenVertical = false;
      this.barIndex.OptionsBar.UseWholeRow = true;
      this.barIndex.Text = "IndexToolbar";
      // 
      // barButtonItem123
      // 
      this.barButtonItem123.Caption = "123";
      this.barButtonItem123.Id = 7;
      this.barButtonItem123.Name = "barButtonItem123";
      this.barButtonItem123.Tag = "0%;1%;2%;3%;4%;5%;6%;7%;8%;9%";
      // 
      // barButtonA
      // 
      this.barButtonA.Caption = "A";
      this.barButtonA.Id = 8;
      this.barButtonA.Name = "barButtonA";
      this.barButtonA.Tag = "A%;a%";
      // 
      // barButtonB
      // 
      this.barButtonB.Caption = "B";
      this.barButtonB.Id = 9;
      this.barButtonB.Name = "barButtonB";
      this.barButtonB.Tag = "B%;b%";
      // 
      // barButtonC
      // 
      this.barButtonC.Caption = "C";
      this.barButtonC.Id = 35;
      this.barButtonC.Name = "barButtonC";
      this.barButtonC.Tag = "C%;c%";
      // 
      // barButtonD
      // 
      this.barButtonD.Caption = "D";
      this.barButtonD.Id = 11;
      this.barButtonD.Name = "barButtonD";
      this.barButtonD.Tag = "D%;d%";
      // 
      // barButtonE
      // 
      this.barButtonE.Caption = "E";
      this.barButtonE.Id = 12;
      this.barButtonE.Name = "barButtonE";
      this.barButtonE.Tag = "E%;e%";
      // 
      // barButtonF
      // 
      this.barButtonF.Caption = "F";
      this.barButtonF.Id = 13;
      this.barButtonF.Name = "barButtonF";
      this.barButtonF.Tag = "F%;f%";
      // 
      // barButtonG
      // 
      this.barButtonG.Caption = "G";
      this.barButtonG.Id = 14;
      this.barButtonG.Name = "barButtonG";
      this.barButtonG.Tag = "G%;g%";
      // 
      // barButtonH
      // 
      this.barButtonH.Caption = "H";
      this.barButtonH.Id = 15;
      this.barButtonH.Name = "barButtonH";
      this.barButtonH.Tag = "H%;h%";
      // 
      // barButtonI
      // 
      this.barButtonI.Caption = "I";
      this.barButtonI.Id = 16;
      this.barButtonI.Name = "barButtonI";
      this.barButtonI.Tag = "I%;i%";
      // 
      // barButtonJ
      // 
      this.barButtonJ.Caption = "J";
      this.barButtonJ.Id = 17;
      this.barButtonJ.Name = "barButtonJ";
      this.barButtonJ.Tag = "J%;j%";
      // 
      // barButtonK
      // 
      this.barButtonK.Caption = "K";
      this.barButtonK.Id = 18;
      this.barButtonK.Name = "barButtonK";
      this.barButtonK.Tag = "K%;k%";
      // 
      // barButtonL
      // 
      this.barButtonL.Caption = "L";
      this.barButtonL.Id = 19;
      this.barButtonL.Name = "barButtonL";
      this.barButtonL.Tag = "L%;l%";
      // 
      // barButtonM
      // 
      this.barButtonM.Caption = "M";
      this.barButtonM.Id = 20;
      this.barButtonM.Name = "barButtonM";
      this.barButtonM.Tag = "M%;m%";
      // 
      // barButtonN
      // 
      this.barButtonN.Caption = "N";
      this.barButtonN.Id = 21;
      this.barButtonN.Name = "barButtonN";
      this.barButtonN.Tag = "N%;n%";
      // 
      // barButtonO
      // 
      this.barButtonO.Caption = "O";
      this.barButtonO.Id = 22;
      this.barButtonO.Name = "barButtonO";
      this.barButtonO.Tag = "O%;o%";
      // 
      // barButtonP
      // 
      this.barButtonP.Caption = "P";
      this.barButtonP.Id = 23;
      this.barButtonP.Name = "barButtonP";
      this.barButtonP.Tag = "P%;p%";
      // 
      // barButtonQ
      // 
      this.barButtonQ.Caption = "Q";
      this.barButtonQ.Id = 24;
      this.barButtonQ.Name = "barButtonQ";
      this.barButtonQ.Tag = "Q%;q%";
      // 
      // barButtonR
      // 
      this.barButtonR.Caption = "R";
      this.barButtonR.Id = 25;
      this.barButtonR.Name = "barButtonR";
      this.barButtonR.Tag = "R%;r%";
      // 
      // barButtonS
      // 
      this.barButtonS.Caption = "S";
      this.barButtonS.Id = 26;
      this.barButtonS.Name = "barButtonS";
      this.barButtonS.Tag = "S%;s%";
      // 
      // barButtonT
      // 
      this.barButtonT.Caption = "T";
      this.barButtonT.Id = 27;
      this.barButtonT.Name = "barButtonT";
      this.barButtonT.Tag = "T%;t%";
      // 
      // barButtonU
      // 
      this.barButtonU.Caption = "U";
      this.barButtonU.Id = 28;
      this.barButtonU.Name = "barButtonU";
      this.barButtonU.Tag = "U%;u%";
      // 
      // barButtonV
      // 
      this.barButtonV.Caption = "V";
      this.barButtonV.Id = 29;
      this.barButtonV.Name = "barButtonV";
      this.barButtonV.Tag = "V%;v%";
      // 
      // barButtonW
      // 
      this.barButtonW.Caption = "W";
      this.barButtonW.Id = 30;
      this.barButtonW.Name = "barButtonW";
      this.barButtonW.Tag = "W%;w%";
      // 
      // barButtonX
      // 
      this.barButtonX.Caption = "X";
      this.barButtonX.Id = 31;
      this.barButtonX.Name = "barButtonX";
      this.barButtonX.Tag = "X%;x%";
      // 
      // barButtonY
      // 
      this.barButtonY.Caption = "Y";
      this.barButtonY.Id = 32;
      this.barButtonY.Name = "barButtonY";
      this.barButtonY.Tag = "Y%;y%";
      // 
      // barButtonZ
      // 
      this.barButtonZ.Caption = "Z";
      this.barButtonZ.Id = 33;
      this.barButtonZ.Name = "barButtonZ";
      this.barButtonZ.Tag = "Z%;z%";
      // 
      // barButtonTutti
      // 
      this.barButtonTutti.Caption = "Tutti";
      this.barButtonTutti.Id = 34;
      this.barButtonTutti.Name = "barButtonTutti";
      this.barButtonTutti.Tag = Properties.Resources.IDI_DESCRIZIONEVIALIBERA2;
      // 
      // bar1
      // 
      this.bar1.BarName = "Custom 3";
      this.bar1.DockCol = 1;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.FloatLocation = new System.Drawing.Point(678, 148);
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DisableClose = true;
      this.bar1.OptionsBar.DisableCustomization = true;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.Text = "Custom 3";
      // 
      // barButtonFindAll
      // 
      this.barButtonFindAll.Caption = "Tutti";
      this.barButtonFindAll.Id = 36;
      this.barButtonFindAll.ImageIndex = 3;
      this.barButtonFindAll.Name = "barButtonFindAll";
      this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
      // 
      // bar2
      // 
      this.bar2.BarName = "Custom 4";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 1;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemSearchOver, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 118)});
      this.bar2.OptionsBar.AllowQuickCustomization = false;
      this.bar2.OptionsBar.DisableClose = true;
      this.bar2.OptionsBar.DisableCustomization = true;
      this.bar2.OptionsBar.DrawDragBorder = false;
      this.bar2.Text = "Custom 4";
      // 
      // barEditItemSearchOver
      // 
      this.barEditItemSearchOver.Caption = "Dove ";
      this.barEditItemSearchOver.Edit = this.repositoryItemSearchOver;
      this.barEditItemSearchOver.EditValue = "Denominazione";
      this.barEditItemSearchOver.Id = 1;
      this.barEditItemSearchOver.Name = "barEditItemSearchOver";
      this.barEditItemSearchOver.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
      // 
      // repositoryItemSearchOver
      // 
      this.repositoryItemSearchOver.AutoHeight = false;
      this.repositoryItemSearchOver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSearchOver.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Codice", "Codice", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Denominazione", "Denominazione", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Partita IVA", "PartitaIva", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Codice Fiscale", "CodiceFiscale", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Indirizzo", "Indirizzo", 0)});
      this.repositoryItemSearchOver.LargeImages = this.imageListGeneral;
      this.repositoryItemSearchOver.Name = "repositoryItemSearchOver";
      // 
      // imageListGeneral
      // 
      this.imageListGeneral.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGeneral.ImageStream")));
      this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListGeneral.Images.SetKeyName(0, "");
      this.imageListGeneral.Images.SetKeyName(1, "");
      // 
      // bar3
      // 
      this.bar3.BarName = "Custom 5";
      this.bar3.DockCol = 2;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DisableClose = true;
      this.bar3.OptionsBar.DisableCustomization = true;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.Text = "Custom 5";
      // 
      // barButtonItemPrint
      // 
      this.barButtonItemPrint.Caption = "Stampa";
      this.barButtonItemPrint.Id = 37;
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
      this.barDockControlTop.Size = new System.Drawing.Size(861, 50);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 607);
      this.barDockControlBottom.Size = new System.Drawing.Size(861, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
      this.barDockControlLeft.Size = new System.Drawing.Size(32, 557);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(861, 50);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 557);
      // 
      // barToolbarsListItem1
      // 
      this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
      this.barToolbarsListItem1.Id = 3;
      this.barToolbarsListItem1.Name = "barToolbarsListItem1";
      // 
      // barButtonItem2
      // 
      this.barButtonItem2.Caption = "A";
      this.barButtonItem2.Id = 4;
      this.barButtonItem2.Name = "barButtonItem2";
      this.barButtonItem2.Tag = "A%;a%";
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "123";
      this.barButtonItem1.Id = 5;
      this.barButtonItem1.Name = "barButtonItem1";
      this.barButtonItem1.Tag = "0%;1%;2%;3%;4%;5%;6%;7%;8%;9%";
      // 
      // barButtonItemA
      // 
      this.barButtonItemA.Caption = "A";
      this.barButtonItemA.Id = 6;
      this.barButtonItemA.Name = "barButtonItemA";
      // 
      // barButtonItem6
      // 
      this.barButtonItem6.Caption = "C";
      this.barButtonItem6.Id = 10;
      this.barButtonItem6.Name = "barButtonItem6";
      // 
      // gridControl
      // 
      this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl.Location = new System.Drawing.Point(32, 50);
      this.gridControl.MainView = this.gridViewMain;
      this.gridControl.Name = "gridControl";
      this.gridControl.Size = new System.Drawing.Size(829, 557);
      this.gridControl.TabIndex = 4;
      this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
      this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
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
      this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIDAzienda,
            this.colIDAnagrafica,
            this.colCodice,
            this.colReferente,
            this.colEMailInternet,
            this.colFax,
            this.colTelefono,
            this.colComune,
            this.colCap,
            this.colIndirizzo,
            this.colDenominazione,
            this.colProvincia,
            this.colCodiceFiscale,
            this.colPartitaIva,
            this.colCategoriaAnagrafica,
            this.colRaggruppamentoFatturato,
            this.colPagamento,
            this.colRegione,
            this.colNazione,
            this.colZona,
            this.colCategoriaAnagraficaGen});
      this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this.gridViewMain.GridControl = this.gridControl;
      this.gridViewMain.GroupPanelText = "Seleziona  e trascina una colonna qui per raggruppare";
      this.gridViewMain.Name = "gridViewMain";
      this.gridViewMain.OptionsBehavior.Editable = false;
      this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewMain.OptionsView.ColumnAutoWidth = false;
      this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
      this.gridViewMain.OptionsView.ShowDetailButtons = false;
      // 
      // colIDAzienda
      // 
      this.colIDAzienda.Caption = "IDAzienda";
      this.colIDAzienda.FieldName = "IDAzienda";
      this.colIDAzienda.Name = "colIDAzienda";
      // 
      // colIDAnagrafica
      // 
      this.colIDAnagrafica.Caption = "IDAnagrafica";
      this.colIDAnagrafica.FieldName = "OID";
      this.colIDAnagrafica.Name = "colIDAnagrafica";
      // 
      // colCodice
      // 
      this.colCodice.Caption = "Codice";
      this.colCodice.FieldName = "Codice";
      this.colCodice.Name = "colCodice";
      this.colCodice.OptionsColumn.ReadOnly = true;
      // 
      // colReferente
      // 
      this.colReferente.Caption = "Referente";
      this.colReferente.FieldName = "Referente";
      this.colReferente.Name = "colReferente";
      this.colReferente.Visible = true;
      this.colReferente.VisibleIndex = 8;
      this.colReferente.Width = 150;
      // 
      // colEMailInternet
      // 
      this.colEMailInternet.Caption = "EMail";
      this.colEMailInternet.FieldName = "EMailInternet";
      this.colEMailInternet.Name = "colEMailInternet";
      this.colEMailInternet.Visible = true;
      this.colEMailInternet.VisibleIndex = 7;
      this.colEMailInternet.Width = 120;
      // 
      // colFax
      // 
      this.colFax.Caption = "Fax";
      this.colFax.FieldName = "Fax";
      this.colFax.Name = "colFax";
      this.colFax.Visible = true;
      this.colFax.VisibleIndex = 6;
      this.colFax.Width = 100;
      // 
      // colTelefono
      // 
      this.colTelefono.Caption = "Telefono";
      this.colTelefono.FieldName = "Telefono";
      this.colTelefono.Name = "colTelefono";
      this.colTelefono.Visible = true;
      this.colTelefono.VisibleIndex = 0;
      this.colTelefono.Width = 100;
      // 
      // colComune
      // 
      this.colComune.Caption = "Comune";
      this.colComune.FieldName = "Comune";
      this.colComune.Name = "colComune";
      this.colComune.Visible = true;
      this.colComune.VisibleIndex = 4;
      this.colComune.Width = 150;
      // 
      // colCap
      // 
      this.colCap.Caption = "Cap";
      this.colCap.FieldName = "Cap";
      this.colCap.Name = "colCap";
      this.colCap.Visible = true;
      this.colCap.VisibleIndex = 3;
      this.colCap.Width = 70;
      // 
      // colIndirizzo
      // 
      this.colIndirizzo.Caption = "Indirizzo";
      this.colIndirizzo.FieldName = "Indirizzo";
      this.colIndirizzo.Name = "colIndirizzo";
      this.colIndirizzo.Visible = true;
      this.colIndirizzo.VisibleIndex = 2;
      this.colIndirizzo.Width = 200;
      // 
      // colDenominazione
      // 
      this.colDenominazione.Caption = "Denominazione";
      this.colDenominazione.FieldName = "Denominazione";
      this.colDenominazione.Name = "colDenominazione";
      this.colDenominazione.Visible = true;
      this.colDenominazione.VisibleIndex = 1;
      this.colDenominazione.Width = 200;
      // 
      // colProvincia
      // 
      this.colProvincia.Caption = "Prov.";
      this.colProvincia.FieldName = "Provincia";
      this.colProvincia.Name = "colProvincia";
      this.colProvincia.Visible = true;
      this.colProvincia.VisibleIndex = 5;
      this.colProvincia.Width = 50;
      // 
      // colCodiceFiscale
      // 
      this.colCodiceFiscale.Caption = "Codice Fiscale";
      this.colCodiceFiscale.FieldName = "CodiceFiscale";
      this.colCodiceFiscale.Name = "colCodiceFiscale";
      // 
      // colPartitaIva
      // 
      this.colPartitaIva.Caption = "Partita IVA";
      this.colPartitaIva.FieldName = "PartitaIva";
      this.colPartitaIva.Name = "colPartitaIva";
      // 
      // colCategoriaAnagrafica
      // 
      this.colCategoriaAnagrafica.Caption = "Categ. anagrafica";
      this.colCategoriaAnagrafica.FieldName = "CategoriaAnagrafica";
      this.colCategoriaAnagrafica.Name = "colCategoriaAnagrafica";
      // 
      // colRaggruppamentoFatturato
      // 
      this.colRaggruppamentoFatturato.Caption = "Raggruppamento fatturato";
      this.colRaggruppamentoFatturato.FieldName = "RaggruppamentoFatturato";
      this.colRaggruppamentoFatturato.Name = "colRaggruppamentoFatturato";
      // 
      // colPagamento
      // 
      this.colPagamento.Caption = "Pagamento";
      this.colPagamento.FieldName = "Pagamento";
      this.colPagamento.Name = "colPagamento";
      // 
      // colRegione
      // 
      this.colRegione.Caption = "Regione";
      this.colRegione.FieldName = "Regione";
      this.colRegione.Name = "colRegione";
      // 
      // colNazione
      // 
      this.colNazione.Caption = "Nazione";
      this.colNazione.FieldName = "Nazione";
      this.colNazione.Name = "colNazione";
      this.colNazione.Visible = true;
      this.colNazione.VisibleIndex = 9;
      // 
      // colZona
      // 
      this.colZona.Caption = "Zona";
      this.colZona.FieldName = "Zona";
      this.colZona.Name = "colZona";
      this.colZona.Visible = true;
      this.colZona.VisibleIndex = 10;
      // 
      // colCategoriaAnagraficaGen
      // 
      this.colCategoriaAnagraficaGen.Caption = "Categ. anagrafica generica";
      this.colCategoriaAnagraficaGen.FieldName = "CategoriaAnagraficaGen";
      this.colCategoriaAnagraficaGen.Name = "colCategoriaAnagraficaGen";
      // 
      // FindFornitori
      // 
      this.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gridControl);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "FindFornitori";
      this.Size = new System.Drawing.Size(861, 607);
      this.Load += new System.EventHandler(this.FindFornitori_Load);
      this.Leave += new System.EventHandler(this.FindFornitori_Leave);
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchOver)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
      this.ResumeLayout(false);
    }

  }
}
