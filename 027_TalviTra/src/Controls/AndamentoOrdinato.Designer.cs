namespace TalviTra.Controls
{
    partial class AndamentoOrdinato
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndamentoOrdinato));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barFilters = new DevExpress.XtraBars.Bar();
            this.barEditPeriodo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryPeriodo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditPeriodo2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryPeriodo2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barSeries = new DevExpress.XtraBars.Bar();
            this.barEditVisualizza = new DevExpress.XtraBars.BarEditItem();
            this.repositoryVisualizza = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditRisultato = new DevExpress.XtraBars.BarEditItem();
            this.repositoryRisultato = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barCharts = new DevExpress.XtraBars.Bar();
            this.barButtonIstogramma2D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPila2D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTorta2D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIstogramma3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPila3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonTorta3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonShowGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barEditTopN = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTopN = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonAnteprimaStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRileggiDati = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroupGrids = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGrid1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGrid2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlChart = new DevExpress.XtraLayout.LayoutControlItem();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.ordinatoArticolo1 = new TalviTra.Charts.OrdinatoArticolo(this.components);
            this.ordinatoArticolo2 = new TalviTra.Charts.OrdinatoArticolo(this.components);
            this.ordinatoArticoloPerCategoriaFiscale1 = new TalviTra.Charts.OrdinatoArticoloPerCategoriaFiscale(this.components);
            this.ordinatoArticoloPerCategoriaFiscale2 = new TalviTra.Charts.OrdinatoArticoloPerCategoriaFiscale(this.components);
            this.ordinatoArticoloPerCategoriaMerceologica1 = new TalviTra.Charts.OrdinatoArticoloPerCategoriaMerceologica(this.components);
            this.ordinatoArticoloPerCategoriaMerceologica2 = new TalviTra.Charts.OrdinatoArticoloPerCategoriaMerceologica(this.components);
            this.ordinatoArticoloPerClassificazione1 = new TalviTra.Charts.OrdinatoArticoloPerClassificazione(this.components);
            this.ordinatoArticoloPerClassificazione2 = new TalviTra.Charts.OrdinatoArticoloPerClassificazione(this.components);
            this.ordinatoArticoloPerRepartoFiscale1 = new TalviTra.Charts.OrdinatoArticoloPerRepartoFiscale(this.components);
            this.ordinatoArticoloPerRepartoFiscale2 = new TalviTra.Charts.OrdinatoArticoloPerRepartoFiscale(this.components);
            this.ordinatoArticoloPerTipoProdotto1 = new TalviTra.Charts.OrdinatoArticoloPerTipoProdotto(this.components);
            this.ordinatoArticoloPerTipoProdotto2 = new TalviTra.Charts.OrdinatoArticoloPerTipoProdotto(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryVisualizza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRisultato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTopN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barFilters,
            this.barSeries,
            this.barCharts});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection16;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditPeriodo,
            this.barEditPeriodo2,
            this.barEditVisualizza,
            this.barEditRisultato,
            this.barButtonIstogramma2D,
            this.barButtonPila2D,
            this.barButtonTorta2D,
            this.barButtonIstogramma3D,
            this.barButtonPila3D,
            this.barButtonTorta3D,
            this.barButtonShowGrid,
            this.barEditTopN,
            this.barButtonAnteprimaStampa,
            this.barButtonRileggiDati});
            this.barManager.MaxItemId = 15;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDocumento,
            this.repositoryPeriodo,
            this.repositoryRisultato,
            this.repositoryVisualizza,
            this.repositoryPeriodo2,
            this.repositoryItemTopN});
            // 
            // barFilters
            // 
            this.barFilters.BarName = "Filtri";
            this.barFilters.DockCol = 0;
            this.barFilters.DockRow = 0;
            this.barFilters.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barFilters.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditPeriodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditPeriodo2)});
            this.barFilters.OptionsBar.AllowQuickCustomization = false;
            this.barFilters.Text = "Filtri";
            // 
            // barEditPeriodo
            // 
            this.barEditPeriodo.Caption = "Periodo 1";
            this.barEditPeriodo.Description = "Periodo da analizzare";
            this.barEditPeriodo.Edit = this.repositoryPeriodo;
            this.barEditPeriodo.Id = 0;
            this.barEditPeriodo.ImageIndex = 5;
            this.barEditPeriodo.Name = "barEditPeriodo";
            this.barEditPeriodo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditPeriodo.Width = 250;
            this.barEditPeriodo.EditValueChanged += new System.EventHandler(this.barEditPeriodo_EditValueChanged);
            // 
            // repositoryPeriodo
            // 
            this.repositoryPeriodo.AutoHeight = false;
            this.repositoryPeriodo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryPeriodo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese precedente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Da ... A ...", 5, -1)});
            this.repositoryPeriodo.Name = "repositoryPeriodo";
            this.repositoryPeriodo.ValidateOnEnterKey = true;
            this.repositoryPeriodo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryPeriodo_ButtonClick);
            // 
            // barEditPeriodo2
            // 
            this.barEditPeriodo2.Caption = "Periodo 2";
            this.barEditPeriodo2.Description = "Periodo da analizzare";
            this.barEditPeriodo2.Edit = this.repositoryPeriodo2;
            this.barEditPeriodo2.Id = 1;
            this.barEditPeriodo2.ImageIndex = 5;
            this.barEditPeriodo2.Name = "barEditPeriodo2";
            this.barEditPeriodo2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditPeriodo2.Width = 250;
            this.barEditPeriodo2.EditValueChanged += new System.EventHandler(this.barEditPeriodo_EditValueChanged);
            // 
            // repositoryPeriodo2
            // 
            this.repositoryPeriodo2.AutoHeight = false;
            this.repositoryPeriodo2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryPeriodo2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese precedente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Da ... A ...", 5, -1)});
            this.repositoryPeriodo2.Name = "repositoryPeriodo2";
            this.repositoryPeriodo2.ValidateOnEnterKey = true;
            this.repositoryPeriodo2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryPeriodo2_ButtonClick);
            // 
            // barSeries
            // 
            this.barSeries.BarName = "Analisi";
            this.barSeries.DockCol = 0;
            this.barSeries.DockRow = 1;
            this.barSeries.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSeries.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditVisualizza, "", true, true, true, 184),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditRisultato, "", false, true, true, 191)});
            this.barSeries.OptionsBar.AllowQuickCustomization = false;
            this.barSeries.Text = "Analisi";
            // 
            // barEditVisualizza
            // 
            this.barEditVisualizza.Caption = "Visualizza";
            this.barEditVisualizza.Edit = this.repositoryVisualizza;
            this.barEditVisualizza.Id = 2;
            this.barEditVisualizza.ImageIndex = 3;
            this.barEditVisualizza.Name = "barEditVisualizza";
            this.barEditVisualizza.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditVisualizza.EditValueChanged += new System.EventHandler(this.barEditVisualizza_EditValueChanged);
            // 
            // repositoryVisualizza
            // 
            this.repositoryVisualizza.AutoHeight = false;
            this.repositoryVisualizza.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryVisualizza.Name = "repositoryVisualizza";
            this.repositoryVisualizza.ValidateOnEnterKey = true;
            // 
            // barEditRisultato
            // 
            this.barEditRisultato.Caption = "Risultato";
            this.barEditRisultato.Edit = this.repositoryRisultato;
            this.barEditRisultato.Id = 4;
            this.barEditRisultato.ImageIndex = 8;
            this.barEditRisultato.Name = "barEditRisultato";
            this.barEditRisultato.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditRisultato.EditValueChanged += new System.EventHandler(this.barEditRisultato_EditValueChanged);
            // 
            // repositoryRisultato
            // 
            this.repositoryRisultato.AutoHeight = false;
            this.repositoryRisultato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryRisultato.Name = "repositoryRisultato";
            this.repositoryRisultato.ValidateOnEnterKey = true;
            // 
            // barCharts
            // 
            this.barCharts.BarName = "Tipo";
            this.barCharts.DockCol = 0;
            this.barCharts.DockRow = 2;
            this.barCharts.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCharts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIstogramma2D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPila2D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTorta2D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIstogramma3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPila3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTorta3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonShowGrid, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditTopN, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAnteprimaStampa, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRileggiDati, true)});
            this.barCharts.OptionsBar.AllowQuickCustomization = false;
            this.barCharts.Text = "Tipo";
            // 
            // barButtonIstogramma2D
            // 
            this.barButtonIstogramma2D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonIstogramma2D.Caption = "Istogramma 2d";
            this.barButtonIstogramma2D.Down = true;
            this.barButtonIstogramma2D.GroupIndex = 1;
            this.barButtonIstogramma2D.Id = 5;
            this.barButtonIstogramma2D.ImageIndex = 1;
            this.barButtonIstogramma2D.Name = "barButtonIstogramma2D";
            toolTipTitleItem1.Text = "Istogramma 2D";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Visualizza le serie come singole barre raggruppate per categoria.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonIstogramma2D.SuperTip = superToolTip1;
            this.barButtonIstogramma2D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonPila2D
            // 
            this.barButtonPila2D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonPila2D.Caption = "Pila 2d";
            this.barButtonPila2D.GroupIndex = 1;
            this.barButtonPila2D.Id = 6;
            this.barButtonPila2D.ImageIndex = 10;
            this.barButtonPila2D.Name = "barButtonPila2D";
            toolTipTitleItem2.Text = "Pila 2D";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Mostra le informazioni provenienti da serie differenti, ma con lo stesso argomento, sovrapposti in una singola barra. L'altezza rappresenta il totale di tutte le serie per una determinata categoria.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonPila2D.SuperTip = superToolTip2;
            this.barButtonPila2D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonTorta2D
            // 
            this.barButtonTorta2D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonTorta2D.Caption = "Torta 2D";
            this.barButtonTorta2D.GroupIndex = 1;
            this.barButtonTorta2D.Id = 7;
            this.barButtonTorta2D.ImageIndex = 7;
            this.barButtonTorta2D.Name = "barButtonTorta2D";
            toolTipTitleItem3.Text = "Torta 2D";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Utilizzato per confrontare i valori percentuali di argomenti diversi appartenenti alla stessa serie.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonTorta2D.SuperTip = superToolTip3;
            this.barButtonTorta2D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonIstogramma3D
            // 
            this.barButtonIstogramma3D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonIstogramma3D.Caption = "Istogramma 3D";
            this.barButtonIstogramma3D.GroupIndex = 1;
            this.barButtonIstogramma3D.Id = 8;
            this.barButtonIstogramma3D.ImageIndex = 0;
            this.barButtonIstogramma3D.Name = "barButtonIstogramma3D";
            toolTipTitleItem4.Text = "Istogramma 3D";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Visualizza le serie come singole barre raggruppate per categoria.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonIstogramma3D.SuperTip = superToolTip4;
            this.barButtonIstogramma3D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonPila3D
            // 
            this.barButtonPila3D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonPila3D.Caption = "Pila 3D";
            this.barButtonPila3D.GroupIndex = 1;
            this.barButtonPila3D.Id = 9;
            this.barButtonPila3D.ImageIndex = 9;
            this.barButtonPila3D.Name = "barButtonPila3D";
            toolTipTitleItem5.Text = "Pila 3D";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Mostra le informazioni provenienti da serie differenti, ma con lo stesso argomento, sovrapposti in una singola barra. L'altezza rappresenta il totale di tutte le serie per una determinata categoria.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonPila3D.SuperTip = superToolTip5;
            this.barButtonPila3D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonTorta3D
            // 
            this.barButtonTorta3D.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonTorta3D.Caption = "Torta 3D";
            this.barButtonTorta3D.GroupIndex = 1;
            this.barButtonTorta3D.Id = 10;
            this.barButtonTorta3D.ImageIndex = 6;
            this.barButtonTorta3D.Name = "barButtonTorta3D";
            toolTipTitleItem6.Text = "Torta 3D";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Utilizzato per confrontare i valori percentuali di argomenti diversi appartenenti alla stessa serie.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonTorta3D.SuperTip = superToolTip6;
            this.barButtonTorta3D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonShowGrid
            // 
            this.barButtonShowGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonShowGrid.Caption = "Dati";
            this.barButtonShowGrid.Id = 11;
            this.barButtonShowGrid.ImageIndex = 11;
            this.barButtonShowGrid.Name = "barButtonShowGrid";
            toolTipTitleItem7.Text = "Visualizza tabelle dei dati";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Abilita/Disabilita la visualizzazione delle griglie con i dati relativi ai due periodi scelti.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonShowGrid.SuperTip = superToolTip7;
            // 
            // barEditTopN
            // 
            this.barEditTopN.Caption = "Top";
            this.barEditTopN.Edit = this.repositoryItemTopN;
            this.barEditTopN.EditValue = "20";
            this.barEditTopN.Id = 12;
            this.barEditTopN.Name = "barEditTopN";
            this.barEditTopN.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            toolTipTitleItem8.Text = "Top";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Numero massimo di elementi visualizzati.\r\nSono i primi <n> della serie, quelli che \r\neccedono sono raggruppati come \"Altri\".";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barEditTopN.SuperTip = superToolTip8;
            this.barEditTopN.EditValueChanged += new System.EventHandler(this.barEditTopN_EditValueChanged);
            // 
            // repositoryItemTopN
            // 
            this.repositoryItemTopN.AutoHeight = false;
            this.repositoryItemTopN.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTopN.Mask.EditMask = "##";
            this.repositoryItemTopN.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.repositoryItemTopN.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemTopN.Name = "repositoryItemTopN";
            this.repositoryItemTopN.ValidateOnEnterKey = true;
            // 
            // barButtonAnteprimaStampa
            // 
            this.barButtonAnteprimaStampa.Caption = "Stampa";
            this.barButtonAnteprimaStampa.Id = 13;
            this.barButtonAnteprimaStampa.ImageIndex = 4;
            this.barButtonAnteprimaStampa.Name = "barButtonAnteprimaStampa";
            toolTipTitleItem9.Text = "Anteprima di stampa";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Avvia l'anteprima di stampa relativa al grafico attualmente visualizzato.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonAnteprimaStampa.SuperTip = superToolTip9;
            this.barButtonAnteprimaStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAnteprimaStampa_ItemClick);
            // 
            // barButtonRileggiDati
            // 
            this.barButtonRileggiDati.Caption = "Rileggi dati";
            this.barButtonRileggiDati.Id = 14;
            this.barButtonRileggiDati.Name = "barButtonRileggiDati";
            this.barButtonRileggiDati.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRileggiDati_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(930, 77);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Size = new System.Drawing.Size(930, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 77);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 556);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(930, 77);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 556);
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            // 
            // repositoryDocumento
            // 
            this.repositoryDocumento.AutoHeight = false;
            this.repositoryDocumento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDocumento.Name = "repositoryDocumento";
            this.repositoryDocumento.SelectAllItemCaption = "(Tutti)";
            this.repositoryDocumento.ValidateOnEnterKey = true;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.gridControl2);
            this.layoutControl.Controls.Add(this.gridControl1);
            this.layoutControl.Controls.Add(this.chartControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGrids});
            this.layoutControl.Location = new System.Drawing.Point(0, 77);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroupMain;
            this.layoutControl.Size = new System.Drawing.Size(930, 556);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(474, 310);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(447, 234);
            this.gridControl2.TabIndex = 6;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(474, 53);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(447, 215);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // chartControl
            // 
            this.chartControl.Location = new System.Drawing.Point(12, 12);
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl.Size = new System.Drawing.Size(906, 532);
            this.chartControl.TabIndex = 4;
            chartTitle1.Alignment = System.Drawing.StringAlignment.Far;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 12F);
            chartTitle1.Text = "Andamento dell'ordinato";
            this.chartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // layoutControlGroupGrids
            // 
            this.layoutControlGroupGrids.CustomizationFormText = "Dati";
            this.layoutControlGroupGrids.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGrid1,
            this.splitterItem1,
            this.layoutControlGrid2});
            this.layoutControlGroupGrids.Location = new System.Drawing.Point(464, 0);
            this.layoutControlGroupGrids.Name = "layoutControlGroupGrids";
            this.layoutControlGroupGrids.Size = new System.Drawing.Size(464, 551);
            this.layoutControlGroupGrids.Text = "Dati";
            // 
            // layoutControlGrid1
            // 
            this.layoutControlGrid1.Control = this.gridControl1;
            this.layoutControlGrid1.CustomizationFormText = "Periodo 1";
            this.layoutControlGrid1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGrid1.Name = "layoutControlGrid1";
            this.layoutControlGrid1.Size = new System.Drawing.Size(458, 251);
            this.layoutControlGrid1.Text = "Periodo 1";
            this.layoutControlGrid1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlGrid1.TextSize = new System.Drawing.Size(45, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 251);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(458, 6);
            // 
            // layoutControlGrid2
            // 
            this.layoutControlGrid2.Control = this.gridControl2;
            this.layoutControlGrid2.CustomizationFormText = "Periodo 2";
            this.layoutControlGrid2.Location = new System.Drawing.Point(0, 257);
            this.layoutControlGrid2.Name = "layoutControlGrid2";
            this.layoutControlGrid2.Size = new System.Drawing.Size(458, 270);
            this.layoutControlGrid2.Text = "Periodo 2";
            this.layoutControlGrid2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlGrid2.TextSize = new System.Drawing.Size(45, 13);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Vista";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlChart});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(930, 556);
            this.layoutControlGroupMain.Text = "Vista";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlChart
            // 
            this.layoutControlChart.Control = this.chartControl;
            this.layoutControlChart.CustomizationFormText = "Grafici";
            this.layoutControlChart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlChart.Name = "layoutControlChart";
            this.layoutControlChart.Size = new System.Drawing.Size(910, 536);
            this.layoutControlChart.Text = "Grafici";
            this.layoutControlChart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlChart.TextToControlDistance = 0;
            this.layoutControlChart.TextVisible = false;
            // 
            // printingSystem
            // 
            this.printingSystem.Links.AddRange(new object[] {
            this.printableComponentLink});
            // 
            // printableComponentLink
            // 
            this.printableComponentLink.Component = this.chartControl;
            this.printableComponentLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink.ImageCollection.ImageStream")));
            this.printableComponentLink.Landscape = true;
            this.printableComponentLink.PrintingSystem = this.printingSystem;
            this.printableComponentLink.PrintingSystemBase = this.printingSystem;
            // 
            // ordinatoArticolo1
            // 
            this.ordinatoArticolo1.DataA = null;
            this.ordinatoArticolo1.DataDa = null;
            this.ordinatoArticolo1.IdAzienda = 0;
            this.ordinatoArticolo1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticolo2
            // 
            this.ordinatoArticolo2.DataA = null;
            this.ordinatoArticolo2.DataDa = null;
            this.ordinatoArticolo2.IdAzienda = 0;
            this.ordinatoArticolo2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerCategoriaFiscale1
            // 
            this.ordinatoArticoloPerCategoriaFiscale1.DataA = null;
            this.ordinatoArticoloPerCategoriaFiscale1.DataDa = null;
            this.ordinatoArticoloPerCategoriaFiscale1.IdAzienda = 0;
            this.ordinatoArticoloPerCategoriaFiscale1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerCategoriaFiscale2
            // 
            this.ordinatoArticoloPerCategoriaFiscale2.DataA = null;
            this.ordinatoArticoloPerCategoriaFiscale2.DataDa = null;
            this.ordinatoArticoloPerCategoriaFiscale2.IdAzienda = 0;
            this.ordinatoArticoloPerCategoriaFiscale2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerCategoriaMerceologica1
            // 
            this.ordinatoArticoloPerCategoriaMerceologica1.DataA = null;
            this.ordinatoArticoloPerCategoriaMerceologica1.DataDa = null;
            this.ordinatoArticoloPerCategoriaMerceologica1.IdAzienda = 0;
            this.ordinatoArticoloPerCategoriaMerceologica1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerCategoriaMerceologica2
            // 
            this.ordinatoArticoloPerCategoriaMerceologica2.DataA = null;
            this.ordinatoArticoloPerCategoriaMerceologica2.DataDa = null;
            this.ordinatoArticoloPerCategoriaMerceologica2.IdAzienda = 0;
            this.ordinatoArticoloPerCategoriaMerceologica2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerClassificazione1
            // 
            this.ordinatoArticoloPerClassificazione1.DataA = null;
            this.ordinatoArticoloPerClassificazione1.DataDa = null;
            this.ordinatoArticoloPerClassificazione1.IdAzienda = 0;
            this.ordinatoArticoloPerClassificazione1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerClassificazione2
            // 
            this.ordinatoArticoloPerClassificazione2.DataA = null;
            this.ordinatoArticoloPerClassificazione2.DataDa = null;
            this.ordinatoArticoloPerClassificazione2.IdAzienda = 0;
            this.ordinatoArticoloPerClassificazione2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerRepartoFiscale1
            // 
            this.ordinatoArticoloPerRepartoFiscale1.DataA = null;
            this.ordinatoArticoloPerRepartoFiscale1.DataDa = null;
            this.ordinatoArticoloPerRepartoFiscale1.IdAzienda = 0;
            this.ordinatoArticoloPerRepartoFiscale1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerRepartoFiscale2
            // 
            this.ordinatoArticoloPerRepartoFiscale2.DataA = null;
            this.ordinatoArticoloPerRepartoFiscale2.DataDa = null;
            this.ordinatoArticoloPerRepartoFiscale2.IdAzienda = 0;
            this.ordinatoArticoloPerRepartoFiscale2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerTipoProdotto1
            // 
            this.ordinatoArticoloPerTipoProdotto1.DataA = null;
            this.ordinatoArticoloPerTipoProdotto1.DataDa = null;
            this.ordinatoArticoloPerTipoProdotto1.IdAzienda = 0;
            this.ordinatoArticoloPerTipoProdotto1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // ordinatoArticoloPerTipoProdotto2
            // 
            this.ordinatoArticoloPerTipoProdotto2.DataA = null;
            this.ordinatoArticoloPerTipoProdotto2.DataDa = null;
            this.ordinatoArticoloPerTipoProdotto2.IdAzienda = 0;
            this.ordinatoArticoloPerTipoProdotto2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // AndamentoOrdinato
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AndamentoOrdinato";
            this.Size = new System.Drawing.Size(930, 633);
            this.Load += new System.EventHandler(this.ThisFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryVisualizza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRisultato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTopN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPeriodo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryRisultato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryVisualizza;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPeriodo2;
        private DevExpress.XtraBars.BarEditItem barEditPeriodo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemTopN;
        private DevExpress.XtraBars.BarEditItem barEditPeriodo2;
        private DevExpress.XtraBars.BarEditItem barEditVisualizza;
        private DevExpress.XtraBars.BarEditItem barEditRisultato;
        private DevExpress.XtraBars.BarButtonItem barButtonIstogramma2D;
        private DevExpress.XtraBars.BarButtonItem barButtonPila2D;
        private DevExpress.XtraBars.BarButtonItem barButtonTorta2D;
        private DevExpress.XtraBars.BarButtonItem barButtonIstogramma3D;
        private DevExpress.XtraBars.BarButtonItem barButtonPila3D;
        private DevExpress.XtraBars.BarButtonItem barButtonTorta3D;
        private DevExpress.XtraBars.BarButtonItem barButtonShowGrid;
        private DevExpress.XtraBars.BarEditItem barEditTopN;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaStampa;
        private DevExpress.XtraBars.Bar barFilters;
        private DevExpress.XtraBars.Bar barSeries;
        private DevExpress.XtraBars.Bar barCharts;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrids;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink;
        private TalviTra.Charts.OrdinatoArticolo ordinatoArticolo1;
        private TalviTra.Charts.OrdinatoArticolo ordinatoArticolo2;
        private TalviTra.Charts.OrdinatoArticoloPerCategoriaFiscale ordinatoArticoloPerCategoriaFiscale1;
        private TalviTra.Charts.OrdinatoArticoloPerCategoriaFiscale ordinatoArticoloPerCategoriaFiscale2;
        private TalviTra.Charts.OrdinatoArticoloPerCategoriaMerceologica ordinatoArticoloPerCategoriaMerceologica1;
        private TalviTra.Charts.OrdinatoArticoloPerCategoriaMerceologica ordinatoArticoloPerCategoriaMerceologica2;
        private TalviTra.Charts.OrdinatoArticoloPerClassificazione ordinatoArticoloPerClassificazione1;
        private TalviTra.Charts.OrdinatoArticoloPerClassificazione ordinatoArticoloPerClassificazione2;
        private TalviTra.Charts.OrdinatoArticoloPerRepartoFiscale ordinatoArticoloPerRepartoFiscale1;
        private TalviTra.Charts.OrdinatoArticoloPerRepartoFiscale ordinatoArticoloPerRepartoFiscale2;
        private TalviTra.Charts.OrdinatoArticoloPerTipoProdotto ordinatoArticoloPerTipoProdotto1;
        private TalviTra.Charts.OrdinatoArticoloPerTipoProdotto ordinatoArticoloPerTipoProdotto2;
        private DevExpress.XtraBars.BarButtonItem barButtonRileggiDati;
    }
}
