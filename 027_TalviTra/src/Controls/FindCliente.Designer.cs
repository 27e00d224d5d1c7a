using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.UI;

namespace TalviTra.Controls {
	public partial class FindCliente {
		#region Metodi di inizializzazione

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSitoPerAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCustomers = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIDAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenominazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirizzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComune = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMailInternet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloccoEmissioneDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartitaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaAnagrafica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaggruppamentoFatturato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaAnagraficaGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barCriteria = new DevExpress.XtraBars.Bar();
            this.barEditSearchFieldText = new DevExpress.XtraBars.BarEditItem();
            this.repositoryFilterText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditSearchFieldCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositorySearchField = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListGeneral = new System.Windows.Forms.ImageList(this.components);
            this.barButtonFind = new DevExpress.XtraBars.BarButtonItem();
            this.barView = new DevExpress.XtraBars.Bar();
            this.barEditViewTypeCombo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryViewType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barIndex = new DevExpress.XtraBars.Bar();
            this.barButton123 = new DevExpress.XtraBars.BarButtonItem();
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
            this.barFindAll = new DevExpress.XtraBars.Bar();
            this.barButtonFindAll = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditViewType = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFilterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySearchField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSitoPerAnagrafica,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewDetail.GridControl = this.gridCustomers;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetail.OptionsCustomization.AllowFilter = false;
            this.gridViewDetail.OptionsCustomization.AllowGroup = false;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.ShowAutoFilterRow = true;
            // 
            // colSitoPerAnagrafica
            // 
            this.colSitoPerAnagrafica.Caption = "SitoPerAnagrafica";
            this.colSitoPerAnagrafica.FieldName = "SitoPerAnagrafica";
            this.colSitoPerAnagrafica.Name = "colSitoPerAnagrafica";
            this.colSitoPerAnagrafica.Visible = true;
            this.colSitoPerAnagrafica.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "MasterOID!";
            this.gridColumn1.FieldName = "MasterOID!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "MasterOID!Key";
            this.gridColumn2.FieldName = "MasterOID!Key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridCustomers
            // 
            this.gridCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewDetail;
            gridLevelNode1.RelationName = "Details";
            this.gridCustomers.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCustomers.Location = new System.Drawing.Point(36, 58);
            this.gridCustomers.MainView = this.gridViewMain;
            this.gridCustomers.Name = "gridCustomers";
            this.gridCustomers.Size = new System.Drawing.Size(827, 569);
            this.gridCustomers.TabIndex = 0;
            this.gridCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain,
            this.gridViewDetail});
            this.gridCustomers.DoubleClick += new System.EventHandler(this.gridCustomers_DoubleClick);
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
            this.colIDAzienda,
            this.colIDAnagrafica,
            this.colCodice,
            this.colDenominazione,
            this.colIndirizzo,
            this.colCap,
            this.colComune,
            this.colProvincia,
            this.colTelefono,
            this.colFax,
            this.colEMailInternet,
            this.colReferente,
            this.colBloccoEmissioneDoc,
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
            this.gridViewMain.GridControl = this.gridCustomers;
            this.gridViewMain.GroupPanelText = "Seleziona e trascina qui una colonna per raggruppare";
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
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
            this.colIDAnagrafica.OptionsColumn.ReadOnly = true;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.OptionsColumn.ReadOnly = true;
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
            // colIndirizzo
            // 
            this.colIndirizzo.Caption = "Indirizzo";
            this.colIndirizzo.FieldName = "Indirizzo";
            this.colIndirizzo.Name = "colIndirizzo";
            this.colIndirizzo.Visible = true;
            this.colIndirizzo.VisibleIndex = 2;
            this.colIndirizzo.Width = 200;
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
            // colComune
            // 
            this.colComune.Caption = "Comune";
            this.colComune.FieldName = "Comune";
            this.colComune.Name = "colComune";
            this.colComune.Visible = true;
            this.colComune.VisibleIndex = 4;
            this.colComune.Width = 150;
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
            // colTelefono
            // 
            this.colTelefono.Caption = "Telefono";
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 0;
            this.colTelefono.Width = 100;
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
            // colEMailInternet
            // 
            this.colEMailInternet.Caption = "EMail";
            this.colEMailInternet.FieldName = "EMailInternet";
            this.colEMailInternet.Name = "colEMailInternet";
            this.colEMailInternet.Visible = true;
            this.colEMailInternet.VisibleIndex = 7;
            this.colEMailInternet.Width = 120;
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
            // colBloccoEmissioneDoc
            // 
            this.colBloccoEmissioneDoc.Caption = "BloccoEmissioneDoc";
            this.colBloccoEmissioneDoc.FieldName = "BloccoEmissioneDoc";
            this.colBloccoEmissioneDoc.Name = "colBloccoEmissioneDoc";
            this.colBloccoEmissioneDoc.Width = 150;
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
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCriteria,
            this.barView,
            this.barIndex,
            this.barFindAll,
            this.bar1});
            this.barManager.Controller = this.barAndDockingController;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageListGeneral;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditSearchFieldCombo,
            this.barEditSearchFieldText,
            this.barButtonFind,
            this.barButtonA,
            this.barButtonB,
            this.barButtonC,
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
            this.barButton123,
            this.barButtonTutti,
            this.barEditViewType,
            this.barEditViewTypeCombo,
            this.barButtonItem1,
            this.barButtonFindAll,
            this.barButtonItemPrint});
            this.barManager.MaxItemId = 47;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorySearchField,
            this.repositoryFilterText,
            this.repositoryViewType});
            // 
            // barCriteria
            // 
            this.barCriteria.BarName = "CriteriaToolbar";
            this.barCriteria.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barCriteria.DockCol = 0;
            this.barCriteria.DockRow = 0;
            this.barCriteria.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCriteria.FloatLocation = new System.Drawing.Point(48, 166);
            this.barCriteria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditSearchFieldText, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, true, true, true, 230),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditSearchFieldCombo, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 117),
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
            this.barEditSearchFieldText.Edit = this.repositoryFilterText;
            this.barEditSearchFieldText.Id = 4;
            this.barEditSearchFieldText.Name = "barEditSearchFieldText";
            this.barEditSearchFieldText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldText.Width = 230;
            this.barEditSearchFieldText.EditValueChanged += new System.EventHandler(this.barEditSearchFieldText_EditValueChanged);
            // 
            // repositoryFilterText
            // 
            this.repositoryFilterText.AutoHeight = false;
            this.repositoryFilterText.Name = "repositoryFilterText";
            // 
            // barEditSearchFieldCombo
            // 
            this.barEditSearchFieldCombo.Caption = "Dove";
            this.barEditSearchFieldCombo.Edit = this.repositorySearchField;
            this.barEditSearchFieldCombo.EditValue = "Denominazione";
            this.barEditSearchFieldCombo.Id = 3;
            this.barEditSearchFieldCombo.Name = "barEditSearchFieldCombo";
            this.barEditSearchFieldCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditSearchFieldCombo.Width = 150;
            // 
            // repositorySearchField
            // 
            this.repositorySearchField.AutoHeight = false;
            this.repositorySearchField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositorySearchField.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Codice", "Codice", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Denominazione", "Denominazione", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Partita IVA", "PartitaIva", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Codice Fiscale", "CodiceFiscale", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Indirizzo", "Indirizzo", 0)});
            this.repositorySearchField.Name = "repositorySearchField";
            this.repositorySearchField.SmallImages = this.imageListGeneral;
            // 
            // imageListGeneral
            // 
            this.imageListGeneral.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGeneral.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListGeneral.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barButtonFind
            // 
            this.barButtonFind.Caption = "Trova";
            this.barButtonFind.Id = 5;
            this.barButtonFind.ImageIndex = 2;
            this.barButtonFind.Name = "barButtonFind";
            this.barButtonFind.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFind_ItemClick);
            // 
            // barView
            // 
            this.barView.BarName = "ViewToolbar";
            this.barView.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barView.DockCol = 0;
            this.barView.DockRow = 1;
            this.barView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditViewTypeCombo, global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 149)});
            this.barView.OptionsBar.AllowQuickCustomization = false;
            this.barView.OptionsBar.DisableClose = true;
            this.barView.OptionsBar.DisableCustomization = true;
            this.barView.OptionsBar.DrawDragBorder = false;
            this.barView.Text = "ViewToolbar";
            // 
            // barEditViewTypeCombo
            // 
            this.barEditViewTypeCombo.Caption = "Clienti visualizzati";
            this.barEditViewTypeCombo.Edit = this.repositoryViewType;
            this.barEditViewTypeCombo.EditValue = "nonBloccati";
            this.barEditViewTypeCombo.Id = 39;
            this.barEditViewTypeCombo.Name = "barEditViewTypeCombo";
            this.barEditViewTypeCombo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditViewTypeCombo.Width = 175;
            this.barEditViewTypeCombo.EditValueChanged += new System.EventHandler(this.barEditViewTypeCombo_EditValueChanged);
            // 
            // repositoryViewType
            // 
            this.repositoryViewType.AutoHeight = false;
            this.repositoryViewType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryViewType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non bloccati", "nonBloccati", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bloccati", "bloccati", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non bloccati+Bloccati", "tutti", 1)});
            this.repositoryViewType.Name = "repositoryViewType";
            this.repositoryViewType.SmallImages = this.imageListGeneral;
            // 
            // barIndex
            // 
            this.barIndex.BarName = "IndexToolbar";
            this.barIndex.DockCol = 0;
            this.barIndex.DockRow = 0;
            this.barIndex.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
            this.barIndex.FloatLocation = new System.Drawing.Point(887, 196);
            this.barIndex.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButton123),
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
            // barButton123
            // 
            this.barButton123.Caption = "123";
            this.barButton123.Id = 33;
            this.barButton123.Name = "barButton123";
            this.barButton123.Tag = "0%;1%;2%;3%;4%;5%;6%;7%;8%;9%";
            // 
            // barButtonA
            // 
            this.barButtonA.Caption = "A";
            this.barButtonA.Id = 7;
            this.barButtonA.Name = "barButtonA";
            this.barButtonA.Tag = "A%;a%";
            // 
            // barButtonB
            // 
            this.barButtonB.Caption = "B";
            this.barButtonB.Id = 8;
            this.barButtonB.Name = "barButtonB";
            this.barButtonB.Tag = "B%;b%";
            // 
            // barButtonC
            // 
            this.barButtonC.Caption = "C";
            this.barButtonC.Id = 9;
            this.barButtonC.Name = "barButtonC";
            this.barButtonC.Tag = "C%;c%";
            // 
            // barButtonD
            // 
            this.barButtonD.Caption = "D";
            this.barButtonD.Id = 10;
            this.barButtonD.Name = "barButtonD";
            this.barButtonD.Tag = "D%;d%";
            // 
            // barButtonE
            // 
            this.barButtonE.Caption = "E";
            this.barButtonE.Id = 11;
            this.barButtonE.Name = "barButtonE";
            this.barButtonE.Tag = "E%;e%";
            // 
            // barButtonF
            // 
            this.barButtonF.Caption = "F";
            this.barButtonF.Id = 12;
            this.barButtonF.Name = "barButtonF";
            this.barButtonF.Tag = "F%;f%";
            // 
            // barButtonG
            // 
            this.barButtonG.Caption = "G";
            this.barButtonG.Id = 13;
            this.barButtonG.Name = "barButtonG";
            this.barButtonG.Tag = "G%;g%";
            // 
            // barButtonH
            // 
            this.barButtonH.Caption = "H";
            this.barButtonH.Id = 14;
            this.barButtonH.Name = "barButtonH";
            this.barButtonH.Tag = "H%;h%";
            // 
            // barButtonI
            // 
            this.barButtonI.Caption = "I";
            this.barButtonI.Id = 15;
            this.barButtonI.Name = "barButtonI";
            this.barButtonI.Tag = "I%;i%";
            // 
            // barButtonJ
            // 
            this.barButtonJ.Caption = "J";
            this.barButtonJ.Id = 16;
            this.barButtonJ.Name = "barButtonJ";
            this.barButtonJ.Tag = "J%;j%";
            // 
            // barButtonK
            // 
            this.barButtonK.Caption = "K";
            this.barButtonK.Id = 17;
            this.barButtonK.Name = "barButtonK";
            this.barButtonK.Tag = "K%;k%";
            // 
            // barButtonL
            // 
            this.barButtonL.Caption = "L";
            this.barButtonL.Id = 18;
            this.barButtonL.Name = "barButtonL";
            this.barButtonL.Tag = "L%;l%";
            // 
            // barButtonM
            // 
            this.barButtonM.Caption = "M";
            this.barButtonM.Id = 19;
            this.barButtonM.Name = "barButtonM";
            this.barButtonM.Tag = "M%;m%";
            // 
            // barButtonN
            // 
            this.barButtonN.Caption = "N";
            this.barButtonN.Id = 20;
            this.barButtonN.Name = "barButtonN";
            this.barButtonN.Tag = "N%;n%";
            // 
            // barButtonO
            // 
            this.barButtonO.Caption = "O";
            this.barButtonO.Id = 21;
            this.barButtonO.Name = "barButtonO";
            this.barButtonO.Tag = "O%;o%";
            // 
            // barButtonP
            // 
            this.barButtonP.Caption = "P";
            this.barButtonP.Id = 22;
            this.barButtonP.Name = "barButtonP";
            this.barButtonP.Tag = "P%;p%";
            // 
            // barButtonQ
            // 
            this.barButtonQ.Caption = "Q";
            this.barButtonQ.Id = 23;
            this.barButtonQ.Name = "barButtonQ";
            this.barButtonQ.Tag = "Q%;q%";
            // 
            // barButtonR
            // 
            this.barButtonR.Caption = "R";
            this.barButtonR.Id = 24;
            this.barButtonR.Name = "barButtonR";
            this.barButtonR.Tag = "R%;r%";
            // 
            // barButtonS
            // 
            this.barButtonS.Caption = "S";
            this.barButtonS.Id = 25;
            this.barButtonS.Name = "barButtonS";
            this.barButtonS.Tag = "S%;s%";
            // 
            // barButtonT
            // 
            this.barButtonT.Caption = "T";
            this.barButtonT.Id = 26;
            this.barButtonT.Name = "barButtonT";
            this.barButtonT.Tag = "T%;t%";
            // 
            // barButtonU
            // 
            this.barButtonU.Caption = "U";
            this.barButtonU.Id = 27;
            this.barButtonU.Name = "barButtonU";
            this.barButtonU.Tag = "U%;u%";
            // 
            // barButtonV
            // 
            this.barButtonV.Caption = "V";
            this.barButtonV.Id = 28;
            this.barButtonV.Name = "barButtonV";
            this.barButtonV.Tag = "V%;v%";
            // 
            // barButtonW
            // 
            this.barButtonW.Caption = "W";
            this.barButtonW.Id = 29;
            this.barButtonW.Name = "barButtonW";
            this.barButtonW.Tag = "W%;w%";
            // 
            // barButtonX
            // 
            this.barButtonX.Caption = "X";
            this.barButtonX.Id = 30;
            this.barButtonX.Name = "barButtonX";
            this.barButtonX.Tag = "X%;x%";
            // 
            // barButtonY
            // 
            this.barButtonY.Caption = "Y";
            this.barButtonY.Id = 31;
            this.barButtonY.Name = "barButtonY";
            this.barButtonY.Tag = "Y%;y%";
            // 
            // barButtonZ
            // 
            this.barButtonZ.Caption = "Z";
            this.barButtonZ.Id = 32;
            this.barButtonZ.Name = "barButtonZ";
            this.barButtonZ.Tag = "Z%;z%";
            // 
            // barButtonTutti
            // 
            this.barButtonTutti.Caption = "Tutti";
            this.barButtonTutti.Id = 36;
            this.barButtonTutti.Name = "barButtonTutti";
            this.barButtonTutti.Tag = global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2;
            // 
            // barFindAll
            // 
            this.barFindAll.BarName = "Custom 4";
            this.barFindAll.DockCol = 1;
            this.barFindAll.DockRow = 0;
            this.barFindAll.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barFindAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFindAll)});
            this.barFindAll.OptionsBar.AllowQuickCustomization = false;
            this.barFindAll.OptionsBar.DisableClose = true;
            this.barFindAll.OptionsBar.DisableCustomization = true;
            this.barFindAll.OptionsBar.DrawDragBorder = false;
            this.barFindAll.Text = "Custom 4";
            // 
            // barButtonFindAll
            // 
            this.barButtonFindAll.Caption = "Tutti";
            this.barButtonFindAll.Id = 44;
            this.barButtonFindAll.ImageIndex = 3;
            this.barButtonFindAll.Name = "barButtonFindAll";
            this.barButtonFindAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFindAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFindAll_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 2;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 5";
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "Stampa";
            this.barButtonItemPrint.Id = 46;
            this.barButtonItemPrint.ImageIndex = 4;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(863, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 627);
            this.barDockControlBottom.Size = new System.Drawing.Size(863, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(36, 569);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(863, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 569);
            // 
            // barEditViewType
            // 
            this.barEditViewType.Caption = "Clienti visualizzati";
            this.barEditViewType.Edit = null;
            this.barEditViewType.EditValue = "nonBloccati";
            this.barEditViewType.Id = 37;
            this.barEditViewType.Name = "barEditViewType";
            this.barEditViewType.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditViewType.Width = 150;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Tutti";
            this.barButtonItem1.Id = 42;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // FindCliente
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridCustomers);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FindCliente";
            this.Size = new System.Drawing.Size(863, 627);
            this.Load += new System.EventHandler(this.FindCliente_Load);
            this.Leave += new System.EventHandler(this.FindCliente_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFilterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySearchField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		#region Variabili di modulo

		private System.ComponentModel.IContainer components;
		private GridControl gridCustomers;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar barCriteria;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
		private RepositoryItemImageComboBox repositorySearchField;
		private System.Windows.Forms.ImageList imageListGeneral;
		private RepositoryItemTextEdit repositoryFilterText;
		private DevExpress.XtraBars.BarButtonItem barButtonFind;
		private DevExpress.XtraBars.Bar barView;
		private RepositoryItemImageComboBox repositoryViewType;
		private DevExpress.XtraBars.Bar barIndex;
		private DevExpress.XtraBars.BarButtonItem barButtonA;
		private DevExpress.XtraBars.BarButtonItem barButtonB;
		private DevExpress.XtraBars.BarButtonItem barButtonC;
		private DevExpress.XtraBars.BarButtonItem barButtonD;
		private DevExpress.XtraBars.BarButtonItem barButtonE;
		private DevExpress.XtraBars.BarButtonItem barButtonF;
		private DevExpress.XtraBars.BarButtonItem barButtonG;
		private DevExpress.XtraBars.BarButtonItem barButtonH;
		private DevExpress.XtraBars.BarButtonItem barButtonI;
		private DevExpress.XtraBars.BarButtonItem barButtonJ;
		private DevExpress.XtraBars.BarButtonItem barButtonK;
		private DevExpress.XtraBars.BarButtonItem barButtonL;
		private DevExpress.XtraBars.BarButtonItem barButtonM;
		private DevExpress.XtraBars.BarButtonItem barButtonN;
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
		private DevExpress.XtraBars.BarButtonItem barButton123;
		private DevExpress.XtraBars.BarButtonItem barButtonZ;
		private DevExpress.XtraBars.BarButtonItem barButtonTutti;
		private GridView gridViewMain;
		private GridColumn colIDAzienda;
		private GridColumn colIDAnagrafica;
		private GridColumn colCodice;
		private GridColumn colDenominazione;
		private GridColumn colIndirizzo;
		private GridColumn colCap;
		private GridColumn colComune;
		private GridColumn colProvincia;
		private GridColumn colTelefono;
		private GridColumn colFax;
		private GridColumn colEMailInternet;
		private GridColumn colReferente;
		private GridColumn colBloccoEmissioneDoc;
		private DevExpress.XtraBars.BarEditItem barEditSearchFieldCombo;
		private DevExpress.XtraBars.BarEditItem barEditViewType;
		private DevExpress.XtraBars.BarEditItem barEditViewTypeCombo;
		private DevExpress.XtraBars.BarEditItem barEditSearchFieldText;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.Bar barFindAll;
		private DevExpress.XtraBars.BarButtonItem barButtonFindAll;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
		private GridColumn colCodiceFiscale;
		private GridColumn colPartitaIva;
		private GridColumn colCategoriaAnagrafica;
		private GridColumn colRaggruppamentoFatturato;
		private GridColumn colPagamento;
		private GridColumn colRegione;
		private GridColumn colNazione;
		private GridColumn colCategoriaAnagraficaGen;
		private GridColumn colZona;
		private GridView gridViewDetail;
		private GridColumn colSitoPerAnagrafica;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
        #endregion
    }
}
