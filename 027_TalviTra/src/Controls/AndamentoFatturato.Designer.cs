namespace TalviTra.Controls
{
    partial class AndamentoFatturato
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndamentoFatturato));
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
            this.barEditDocumento = new DevExpress.XtraBars.BarEditItem();
            this.repositoryDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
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
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.fatturato1 = new TalviTra.Charts.Fatturato(this.components);
            this.fatturato2 = new TalviTra.Charts.Fatturato(this.components);
            this.fatturatoArticolo1 = new TalviTra.Charts.FatturatoArticolo(this.components);
            this.fatturatoArticolo2 = new TalviTra.Charts.FatturatoArticolo(this.components);
            this.fatturatoPerCategoria1 = new TalviTra.Charts.FatturatoPerCategoria(this.components);
            this.fatturatoPerCategoria2 = new TalviTra.Charts.FatturatoPerCategoria(this.components);
            this.fatturatoPerNazione1 = new TalviTra.Charts.FatturatoPerNazione(this.components);
            this.fatturatoPerNazione2 = new TalviTra.Charts.FatturatoPerNazione(this.components);
            this.fatturatoPerProvincia1 = new TalviTra.Charts.FatturatoPerProvincia(this.components);
            this.fatturatoPerProvincia2 = new TalviTra.Charts.FatturatoPerProvincia(this.components);
            this.fatturatoPerRaggruppamentoFatturato1 = new TalviTra.Charts.FatturatoPerRaggruppamentoFatturato(this.components);
            this.fatturatoPerRaggruppamentoFatturato2 = new TalviTra.Charts.FatturatoPerRaggruppamentoFatturato(this.components);
            this.fatturatoPerRegione1 = new TalviTra.Charts.FatturatoPerRegione(this.components);
            this.fatturatoPerRegione2 = new TalviTra.Charts.FatturatoPerRegione(this.components);
            this.fatturatoPerZona1 = new TalviTra.Charts.FatturatoPerZona(this.components);
            this.fatturatoPerZona2 = new TalviTra.Charts.FatturatoPerZona(this.components);
            this.fatturatoArticoloPerCategoriaFiscale1 = new TalviTra.Charts.FatturatoArticoloPerCategoriaFiscale(this.components);
            this.fatturatoArticoloPerCategoriaFiscale2 = new TalviTra.Charts.FatturatoArticoloPerCategoriaFiscale(this.components);
            this.fatturatoArticoloPerCategoriaMerceologica1 = new TalviTra.Charts.FatturatoArticoloPerCategoriaMerceologica(this.components);
            this.fatturatoArticoloPerCategoriaMerceologica2 = new TalviTra.Charts.FatturatoArticoloPerCategoriaMerceologica(this.components);
            this.fatturatoArticoloPerClassificazione1 = new TalviTra.Charts.FatturatoArticoloPerClassificazione(this.components);
            this.fatturatoArticoloPerClassificazione2 = new TalviTra.Charts.FatturatoArticoloPerClassificazione(this.components);
            this.fatturatoArticoloPerRepartoFiscale1 = new TalviTra.Charts.FatturatoArticoloPerRepartoFiscale(this.components);
            this.fatturatoArticoloPerRepartoFiscale2 = new TalviTra.Charts.FatturatoArticoloPerRepartoFiscale(this.components);
            this.fatturatoArticoloPerTipoProdotto1 = new TalviTra.Charts.FatturatoArticoloPerTipoProdotto(this.components);
            this.fatturatoArticoloPerTipoProdotto2 = new TalviTra.Charts.FatturatoArticoloPerTipoProdotto(this.components);
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroupGrids = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGrid1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGrid2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlChart = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryVisualizza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRisultato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTopN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChart)).BeginInit();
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
            this.barEditDocumento,
            this.barEditRisultato,
            this.barButtonIstogramma2D,
            this.barButtonPila2D,
            this.barButtonTorta2D,
            this.barButtonIstogramma3D,
            this.barButtonPila3D,
            this.barButtonTorta3D,
            this.barEditTopN,
            this.barButtonAnteprimaStampa,
            this.barButtonShowGrid,
            this.barButtonRileggiDati});
            this.barManager.LargeImages = this.imageCollection32;
            this.barManager.MaxItemId = 22;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryPeriodo,
            this.repositoryPeriodo2,
            this.repositoryDocumento,
            this.repositoryRisultato,
            this.repositoryVisualizza,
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
            this.barEditPeriodo.Id = 7;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryPeriodo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tutti", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese corrente", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Mese precedente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno corrente", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anno precedente", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Da ... A...", 5, -1)});
            this.repositoryPeriodo.Name = "repositoryPeriodo";
            this.repositoryPeriodo.ValidateOnEnterKey = true;
            this.repositoryPeriodo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryPeriodo_ButtonClick);
            // 
            // barEditPeriodo2
            // 
            this.barEditPeriodo2.Caption = "Periodo 2";
            this.barEditPeriodo2.Description = "Periodo da analizzare";
            this.barEditPeriodo2.Edit = this.repositoryPeriodo2;
            this.barEditPeriodo2.Id = 8;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditVisualizza, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 243),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditDocumento, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, true, true, true, 216),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditRisultato, Properties.Resources.IDI_DESCRIZIONEVIALIBERA2, false, true, true, 162)});
            this.barSeries.OptionsBar.AllowQuickCustomization = false;
            this.barSeries.Text = "Analisi";
            // 
            // barEditVisualizza
            // 
            this.barEditVisualizza.Caption = "Visualizza";
            this.barEditVisualizza.Edit = this.repositoryVisualizza;
            this.barEditVisualizza.EditValue = "0";
            this.barEditVisualizza.Id = 9;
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
            // barEditDocumento
            // 
            this.barEditDocumento.Caption = "Documento";
            this.barEditDocumento.Edit = this.repositoryDocumento;
            this.barEditDocumento.Id = 10;
            this.barEditDocumento.ImageIndex = 11;
            this.barEditDocumento.Name = "barEditDocumento";
            this.barEditDocumento.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryDocumento
            // 
            this.repositoryDocumento.AutoHeight = false;
            this.repositoryDocumento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDocumento.DropDownRows = 8;
            this.repositoryDocumento.Name = "repositoryDocumento";
            this.repositoryDocumento.SelectAllItemCaption = "(Tutti)";
            this.repositoryDocumento.ValidateOnEnterKey = true;
            this.repositoryDocumento.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.repositoryDocumento_CloseUp);
            // 
            // barEditRisultato
            // 
            this.barEditRisultato.Caption = "Risultato";
            this.barEditRisultato.Edit = this.repositoryRisultato;
            this.barEditRisultato.Id = 11;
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
            this.barButtonIstogramma2D.Caption = "Istogramma 2D";
            this.barButtonIstogramma2D.Down = true;
            this.barButtonIstogramma2D.GroupIndex = 1;
            this.barButtonIstogramma2D.Id = 12;
            this.barButtonIstogramma2D.ImageIndex = 2;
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
            this.barButtonPila2D.Caption = "Pila 2D";
            this.barButtonPila2D.GroupIndex = 1;
            this.barButtonPila2D.Id = 13;
            this.barButtonPila2D.ImageIndex = 10;
            this.barButtonPila2D.Name = "barButtonPila2D";
            toolTipTitleItem2.Text = "Pila 2D";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Mostra le informazioni provenienti da serie differenti, ma con lo stesso argomen" +
    "to, sovrapposti in una singola barra. L\'altezza rappresenta il totale di tutte" +
    " le serie per una determinata categoria.";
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
            this.barButtonTorta2D.Id = 14;
            this.barButtonTorta2D.ImageIndex = 7;
            this.barButtonTorta2D.Name = "barButtonTorta2D";
            toolTipTitleItem3.Text = "Torta 2D";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Utilizzato per confrontare i valori percentuali di argomenti diversi appartenenti" +
    " alla stessa serie.";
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
            this.barButtonIstogramma3D.Id = 15;
            this.barButtonIstogramma3D.ImageIndex = 1;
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
            this.barButtonPila3D.Id = 16;
            this.barButtonPila3D.ImageIndex = 9;
            this.barButtonPila3D.Name = "barButtonPila3D";
            toolTipTitleItem5.Text = "Pila 3D";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Mostra le informazioni provenienti da serie differenti, ma con lo stesso argomen" +
    "to, sovrapposti in una singola barra. L\'altezza rappresenta il totale di tutte" +
    " le serie per una determinata categoria.";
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
            this.barButtonTorta3D.Id = 17;
            this.barButtonTorta3D.ImageIndex = 6;
            this.barButtonTorta3D.Name = "barButtonTorta3D";
            toolTipTitleItem6.Text = "Torta 3D";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Utilizzato per confrontare i valori percentuali di argomenti diversi appartenenti" +
    " alla stessa serie.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonTorta3D.SuperTip = superToolTip6;
            this.barButtonTorta3D.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ButtonDownChanged);
            // 
            // barButtonShowGrid
            // 
            this.barButtonShowGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonShowGrid.Caption = "Dati";
            this.barButtonShowGrid.Id = 20;
            this.barButtonShowGrid.ImageIndex = 12;
            this.barButtonShowGrid.Name = "barButtonShowGrid";
            toolTipTitleItem7.Text = "Visualizza tabelle dei dati";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Abilita/Disabilita la visualizzazione delle griglie con i dati relativi ai due pe" +
    "riodi scelti.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonShowGrid.SuperTip = superToolTip7;
            // 
            // barEditTopN
            // 
            this.barEditTopN.Caption = "Top";
            this.barEditTopN.Edit = this.repositoryItemTopN;
            this.barEditTopN.EditValue = "20";
            this.barEditTopN.Id = 18;
            this.barEditTopN.Name = "barEditTopN";
            this.barEditTopN.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            toolTipTitleItem8.Text = "Top";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Numero massimo di elementi visualizzati.\r\nSono i primi <n> della serie, quelli che" +
    " \r\neccedono sono raggruppati come \"Altri\".";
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
            this.barButtonAnteprimaStampa.Id = 19;
            this.barButtonAnteprimaStampa.ImageIndex = 4;
            this.barButtonAnteprimaStampa.Name = "barButtonAnteprimaStampa";
            toolTipTitleItem9.Text = "Anteprima di stampa";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Avvia l\'anteprima di stampa relativa al grafico attualmente visualizzato.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonAnteprimaStampa.SuperTip = superToolTip9;
            this.barButtonAnteprimaStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAnteprimaStampa_ItemClick);
            // 
            // barButtonRileggiDati
            // 
            this.barButtonRileggiDati.Caption = "Rileggi dati";
            this.barButtonRileggiDati.Id = 21;
            this.barButtonRileggiDati.Name = "barButtonRileggiDati";
            this.barButtonRileggiDati.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRileggiDati_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(930, 93);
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
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 93);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 540);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(930, 93);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 540);
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            // 
            // fatturato1
            // 
            this.fatturato1.DataA = null;
            this.fatturato1.DataDa = null;
            this.fatturato1.FattureAccompagnatorie = false;
            this.fatturato1.FattureAcconto = false;
            this.fatturato1.FattureDifferite = false;
            this.fatturato1.FattureFiscali = false;
            this.fatturato1.FattureImmediate = false;
            this.fatturato1.IdAzienda = 0;
            this.fatturato1.NoteDiCredito = false;
            this.fatturato1.RicevuteFiscali = false;
            this.fatturato1.ScontriniFiscali = false;
            this.fatturato1.ScontriniNonFiscali = false;
            this.fatturato1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturato2
            // 
            this.fatturato2.DataA = null;
            this.fatturato2.DataDa = null;
            this.fatturato2.FattureAccompagnatorie = false;
            this.fatturato2.FattureAcconto = false;
            this.fatturato2.FattureDifferite = false;
            this.fatturato2.FattureFiscali = false;
            this.fatturato2.FattureImmediate = false;
            this.fatturato2.IdAzienda = 0;
            this.fatturato2.NoteDiCredito = false;
            this.fatturato2.RicevuteFiscali = false;
            this.fatturato2.ScontriniFiscali = false;
            this.fatturato2.ScontriniNonFiscali = false;
            this.fatturato2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticolo1
            // 
            this.fatturatoArticolo1.DataA = null;
            this.fatturatoArticolo1.DataDa = null;
            this.fatturatoArticolo1.FattureAccompagnatorie = false;
            this.fatturatoArticolo1.FattureAcconto = false;
            this.fatturatoArticolo1.FattureDifferite = false;
            this.fatturatoArticolo1.FattureFiscali = false;
            this.fatturatoArticolo1.FattureImmediate = false;
            this.fatturatoArticolo1.IdAzienda = 0;
            this.fatturatoArticolo1.NoteDiCredito = false;
            this.fatturatoArticolo1.RicevuteFiscali = false;
            this.fatturatoArticolo1.ScontriniFiscali = false;
            this.fatturatoArticolo1.ScontriniNonFiscali = false;
            this.fatturatoArticolo1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticolo2
            // 
            this.fatturatoArticolo2.DataA = null;
            this.fatturatoArticolo2.DataDa = null;
            this.fatturatoArticolo2.FattureAccompagnatorie = false;
            this.fatturatoArticolo2.FattureAcconto = false;
            this.fatturatoArticolo2.FattureDifferite = false;
            this.fatturatoArticolo2.FattureFiscali = false;
            this.fatturatoArticolo2.FattureImmediate = false;
            this.fatturatoArticolo2.IdAzienda = 0;
            this.fatturatoArticolo2.NoteDiCredito = false;
            this.fatturatoArticolo2.RicevuteFiscali = false;
            this.fatturatoArticolo2.ScontriniFiscali = false;
            this.fatturatoArticolo2.ScontriniNonFiscali = false;
            this.fatturatoArticolo2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerCategoria1
            // 
            this.fatturatoPerCategoria1.DataA = null;
            this.fatturatoPerCategoria1.DataDa = null;
            this.fatturatoPerCategoria1.FattureAccompagnatorie = false;
            this.fatturatoPerCategoria1.FattureAcconto = false;
            this.fatturatoPerCategoria1.FattureDifferite = false;
            this.fatturatoPerCategoria1.FattureFiscali = false;
            this.fatturatoPerCategoria1.FattureImmediate = false;
            this.fatturatoPerCategoria1.IdAzienda = 0;
            this.fatturatoPerCategoria1.NoteDiCredito = false;
            this.fatturatoPerCategoria1.RicevuteFiscali = false;
            this.fatturatoPerCategoria1.ScontriniFiscali = false;
            this.fatturatoPerCategoria1.ScontriniNonFiscali = false;
            this.fatturatoPerCategoria1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerCategoria2
            // 
            this.fatturatoPerCategoria2.DataA = null;
            this.fatturatoPerCategoria2.DataDa = null;
            this.fatturatoPerCategoria2.FattureAccompagnatorie = false;
            this.fatturatoPerCategoria2.FattureAcconto = false;
            this.fatturatoPerCategoria2.FattureDifferite = false;
            this.fatturatoPerCategoria2.FattureFiscali = false;
            this.fatturatoPerCategoria2.FattureImmediate = false;
            this.fatturatoPerCategoria2.IdAzienda = 0;
            this.fatturatoPerCategoria2.NoteDiCredito = false;
            this.fatturatoPerCategoria2.RicevuteFiscali = false;
            this.fatturatoPerCategoria2.ScontriniFiscali = false;
            this.fatturatoPerCategoria2.ScontriniNonFiscali = false;
            this.fatturatoPerCategoria2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerNazione1
            // 
            this.fatturatoPerNazione1.DataA = null;
            this.fatturatoPerNazione1.DataDa = null;
            this.fatturatoPerNazione1.FattureAccompagnatorie = false;
            this.fatturatoPerNazione1.FattureAcconto = false;
            this.fatturatoPerNazione1.FattureDifferite = false;
            this.fatturatoPerNazione1.FattureFiscali = false;
            this.fatturatoPerNazione1.FattureImmediate = false;
            this.fatturatoPerNazione1.IdAzienda = 0;
            this.fatturatoPerNazione1.NoteDiCredito = false;
            this.fatturatoPerNazione1.RicevuteFiscali = false;
            this.fatturatoPerNazione1.ScontriniFiscali = false;
            this.fatturatoPerNazione1.ScontriniNonFiscali = false;
            this.fatturatoPerNazione1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerNazione2
            // 
            this.fatturatoPerNazione2.DataA = null;
            this.fatturatoPerNazione2.DataDa = null;
            this.fatturatoPerNazione2.FattureAccompagnatorie = false;
            this.fatturatoPerNazione2.FattureAcconto = false;
            this.fatturatoPerNazione2.FattureDifferite = false;
            this.fatturatoPerNazione2.FattureFiscali = false;
            this.fatturatoPerNazione2.FattureImmediate = false;
            this.fatturatoPerNazione2.IdAzienda = 0;
            this.fatturatoPerNazione2.NoteDiCredito = false;
            this.fatturatoPerNazione2.RicevuteFiscali = false;
            this.fatturatoPerNazione2.ScontriniFiscali = false;
            this.fatturatoPerNazione2.ScontriniNonFiscali = false;
            this.fatturatoPerNazione2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerProvincia1
            // 
            this.fatturatoPerProvincia1.DataA = null;
            this.fatturatoPerProvincia1.DataDa = null;
            this.fatturatoPerProvincia1.FattureAccompagnatorie = false;
            this.fatturatoPerProvincia1.FattureAcconto = false;
            this.fatturatoPerProvincia1.FattureDifferite = false;
            this.fatturatoPerProvincia1.FattureFiscali = false;
            this.fatturatoPerProvincia1.FattureImmediate = false;
            this.fatturatoPerProvincia1.IdAzienda = 0;
            this.fatturatoPerProvincia1.NoteDiCredito = false;
            this.fatturatoPerProvincia1.RicevuteFiscali = false;
            this.fatturatoPerProvincia1.ScontriniFiscali = false;
            this.fatturatoPerProvincia1.ScontriniNonFiscali = false;
            this.fatturatoPerProvincia1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerProvincia2
            // 
            this.fatturatoPerProvincia2.DataA = null;
            this.fatturatoPerProvincia2.DataDa = null;
            this.fatturatoPerProvincia2.FattureAccompagnatorie = false;
            this.fatturatoPerProvincia2.FattureAcconto = false;
            this.fatturatoPerProvincia2.FattureDifferite = false;
            this.fatturatoPerProvincia2.FattureFiscali = false;
            this.fatturatoPerProvincia2.FattureImmediate = false;
            this.fatturatoPerProvincia2.IdAzienda = 0;
            this.fatturatoPerProvincia2.NoteDiCredito = false;
            this.fatturatoPerProvincia2.RicevuteFiscali = false;
            this.fatturatoPerProvincia2.ScontriniFiscali = false;
            this.fatturatoPerProvincia2.ScontriniNonFiscali = false;
            this.fatturatoPerProvincia2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerRaggruppamentoFatturato1
            // 
            this.fatturatoPerRaggruppamentoFatturato1.DataA = null;
            this.fatturatoPerRaggruppamentoFatturato1.DataDa = null;
            this.fatturatoPerRaggruppamentoFatturato1.FattureAccompagnatorie = false;
            this.fatturatoPerRaggruppamentoFatturato1.FattureAcconto = false;
            this.fatturatoPerRaggruppamentoFatturato1.FattureDifferite = false;
            this.fatturatoPerRaggruppamentoFatturato1.FattureFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato1.FattureImmediate = false;
            this.fatturatoPerRaggruppamentoFatturato1.IdAzienda = 0;
            this.fatturatoPerRaggruppamentoFatturato1.NoteDiCredito = false;
            this.fatturatoPerRaggruppamentoFatturato1.RicevuteFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato1.ScontriniFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato1.ScontriniNonFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerRaggruppamentoFatturato2
            // 
            this.fatturatoPerRaggruppamentoFatturato2.DataA = null;
            this.fatturatoPerRaggruppamentoFatturato2.DataDa = null;
            this.fatturatoPerRaggruppamentoFatturato2.FattureAccompagnatorie = false;
            this.fatturatoPerRaggruppamentoFatturato2.FattureAcconto = false;
            this.fatturatoPerRaggruppamentoFatturato2.FattureDifferite = false;
            this.fatturatoPerRaggruppamentoFatturato2.FattureFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato2.FattureImmediate = false;
            this.fatturatoPerRaggruppamentoFatturato2.IdAzienda = 0;
            this.fatturatoPerRaggruppamentoFatturato2.NoteDiCredito = false;
            this.fatturatoPerRaggruppamentoFatturato2.RicevuteFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato2.ScontriniFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato2.ScontriniNonFiscali = false;
            this.fatturatoPerRaggruppamentoFatturato2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerRegione1
            // 
            this.fatturatoPerRegione1.DataA = null;
            this.fatturatoPerRegione1.DataDa = null;
            this.fatturatoPerRegione1.FattureAccompagnatorie = false;
            this.fatturatoPerRegione1.FattureAcconto = false;
            this.fatturatoPerRegione1.FattureDifferite = false;
            this.fatturatoPerRegione1.FattureFiscali = false;
            this.fatturatoPerRegione1.FattureImmediate = false;
            this.fatturatoPerRegione1.IdAzienda = 0;
            this.fatturatoPerRegione1.NoteDiCredito = false;
            this.fatturatoPerRegione1.RicevuteFiscali = false;
            this.fatturatoPerRegione1.ScontriniFiscali = false;
            this.fatturatoPerRegione1.ScontriniNonFiscali = false;
            this.fatturatoPerRegione1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerRegione2
            // 
            this.fatturatoPerRegione2.DataA = null;
            this.fatturatoPerRegione2.DataDa = null;
            this.fatturatoPerRegione2.FattureAccompagnatorie = false;
            this.fatturatoPerRegione2.FattureAcconto = false;
            this.fatturatoPerRegione2.FattureDifferite = false;
            this.fatturatoPerRegione2.FattureFiscali = false;
            this.fatturatoPerRegione2.FattureImmediate = false;
            this.fatturatoPerRegione2.IdAzienda = 0;
            this.fatturatoPerRegione2.NoteDiCredito = false;
            this.fatturatoPerRegione2.RicevuteFiscali = false;
            this.fatturatoPerRegione2.ScontriniFiscali = false;
            this.fatturatoPerRegione2.ScontriniNonFiscali = false;
            this.fatturatoPerRegione2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerZona1
            // 
            this.fatturatoPerZona1.DataA = null;
            this.fatturatoPerZona1.DataDa = null;
            this.fatturatoPerZona1.FattureAccompagnatorie = false;
            this.fatturatoPerZona1.FattureAcconto = false;
            this.fatturatoPerZona1.FattureDifferite = false;
            this.fatturatoPerZona1.FattureFiscali = false;
            this.fatturatoPerZona1.FattureImmediate = false;
            this.fatturatoPerZona1.IdAzienda = 0;
            this.fatturatoPerZona1.NoteDiCredito = false;
            this.fatturatoPerZona1.RicevuteFiscali = false;
            this.fatturatoPerZona1.ScontriniFiscali = false;
            this.fatturatoPerZona1.ScontriniNonFiscali = false;
            this.fatturatoPerZona1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoPerZona2
            // 
            this.fatturatoPerZona2.DataA = null;
            this.fatturatoPerZona2.DataDa = null;
            this.fatturatoPerZona2.FattureAccompagnatorie = false;
            this.fatturatoPerZona2.FattureAcconto = false;
            this.fatturatoPerZona2.FattureDifferite = false;
            this.fatturatoPerZona2.FattureFiscali = false;
            this.fatturatoPerZona2.FattureImmediate = false;
            this.fatturatoPerZona2.IdAzienda = 0;
            this.fatturatoPerZona2.NoteDiCredito = false;
            this.fatturatoPerZona2.RicevuteFiscali = false;
            this.fatturatoPerZona2.ScontriniFiscali = false;
            this.fatturatoPerZona2.ScontriniNonFiscali = false;
            this.fatturatoPerZona2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerCategoriaFiscale1
            // 
            this.fatturatoArticoloPerCategoriaFiscale1.DataA = null;
            this.fatturatoArticoloPerCategoriaFiscale1.DataDa = null;
            this.fatturatoArticoloPerCategoriaFiscale1.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerCategoriaFiscale1.FattureAcconto = false;
            this.fatturatoArticoloPerCategoriaFiscale1.FattureDifferite = false;
            this.fatturatoArticoloPerCategoriaFiscale1.FattureFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale1.FattureImmediate = false;
            this.fatturatoArticoloPerCategoriaFiscale1.IdAzienda = 0;
            this.fatturatoArticoloPerCategoriaFiscale1.NoteDiCredito = false;
            this.fatturatoArticoloPerCategoriaFiscale1.RicevuteFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale1.ScontriniFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale1.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerCategoriaFiscale2
            // 
            this.fatturatoArticoloPerCategoriaFiscale2.DataA = null;
            this.fatturatoArticoloPerCategoriaFiscale2.DataDa = null;
            this.fatturatoArticoloPerCategoriaFiscale2.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerCategoriaFiscale2.FattureAcconto = false;
            this.fatturatoArticoloPerCategoriaFiscale2.FattureDifferite = false;
            this.fatturatoArticoloPerCategoriaFiscale2.FattureFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale2.FattureImmediate = false;
            this.fatturatoArticoloPerCategoriaFiscale2.IdAzienda = 0;
            this.fatturatoArticoloPerCategoriaFiscale2.NoteDiCredito = false;
            this.fatturatoArticoloPerCategoriaFiscale2.RicevuteFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale2.ScontriniFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale2.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerCategoriaFiscale2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerCategoriaMerceologica1
            // 
            this.fatturatoArticoloPerCategoriaMerceologica1.DataA = null;
            this.fatturatoArticoloPerCategoriaMerceologica1.DataDa = null;
            this.fatturatoArticoloPerCategoriaMerceologica1.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.FattureAcconto = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.FattureDifferite = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.FattureFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.FattureImmediate = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.IdAzienda = 0;
            this.fatturatoArticoloPerCategoriaMerceologica1.NoteDiCredito = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.RicevuteFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.ScontriniFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerCategoriaMerceologica2
            // 
            this.fatturatoArticoloPerCategoriaMerceologica2.DataA = null;
            this.fatturatoArticoloPerCategoriaMerceologica2.DataDa = null;
            this.fatturatoArticoloPerCategoriaMerceologica2.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.FattureAcconto = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.FattureDifferite = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.FattureFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.FattureImmediate = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.IdAzienda = 0;
            this.fatturatoArticoloPerCategoriaMerceologica2.NoteDiCredito = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.RicevuteFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.ScontriniFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerCategoriaMerceologica2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerClassificazione1
            // 
            this.fatturatoArticoloPerClassificazione1.DataA = null;
            this.fatturatoArticoloPerClassificazione1.DataDa = null;
            this.fatturatoArticoloPerClassificazione1.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerClassificazione1.FattureAcconto = false;
            this.fatturatoArticoloPerClassificazione1.FattureDifferite = false;
            this.fatturatoArticoloPerClassificazione1.FattureFiscali = false;
            this.fatturatoArticoloPerClassificazione1.FattureImmediate = false;
            this.fatturatoArticoloPerClassificazione1.IdAzienda = 0;
            this.fatturatoArticoloPerClassificazione1.NoteDiCredito = false;
            this.fatturatoArticoloPerClassificazione1.RicevuteFiscali = false;
            this.fatturatoArticoloPerClassificazione1.ScontriniFiscali = false;
            this.fatturatoArticoloPerClassificazione1.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerClassificazione1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerClassificazione2
            // 
            this.fatturatoArticoloPerClassificazione2.DataA = null;
            this.fatturatoArticoloPerClassificazione2.DataDa = null;
            this.fatturatoArticoloPerClassificazione2.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerClassificazione2.FattureAcconto = false;
            this.fatturatoArticoloPerClassificazione2.FattureDifferite = false;
            this.fatturatoArticoloPerClassificazione2.FattureFiscali = false;
            this.fatturatoArticoloPerClassificazione2.FattureImmediate = false;
            this.fatturatoArticoloPerClassificazione2.IdAzienda = 0;
            this.fatturatoArticoloPerClassificazione2.NoteDiCredito = false;
            this.fatturatoArticoloPerClassificazione2.RicevuteFiscali = false;
            this.fatturatoArticoloPerClassificazione2.ScontriniFiscali = false;
            this.fatturatoArticoloPerClassificazione2.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerClassificazione2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerRepartoFiscale1
            // 
            this.fatturatoArticoloPerRepartoFiscale1.DataA = null;
            this.fatturatoArticoloPerRepartoFiscale1.DataDa = null;
            this.fatturatoArticoloPerRepartoFiscale1.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerRepartoFiscale1.FattureAcconto = false;
            this.fatturatoArticoloPerRepartoFiscale1.FattureDifferite = false;
            this.fatturatoArticoloPerRepartoFiscale1.FattureFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale1.FattureImmediate = false;
            this.fatturatoArticoloPerRepartoFiscale1.IdAzienda = 0;
            this.fatturatoArticoloPerRepartoFiscale1.NoteDiCredito = false;
            this.fatturatoArticoloPerRepartoFiscale1.RicevuteFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale1.ScontriniFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale1.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerRepartoFiscale2
            // 
            this.fatturatoArticoloPerRepartoFiscale2.DataA = null;
            this.fatturatoArticoloPerRepartoFiscale2.DataDa = null;
            this.fatturatoArticoloPerRepartoFiscale2.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerRepartoFiscale2.FattureAcconto = false;
            this.fatturatoArticoloPerRepartoFiscale2.FattureDifferite = false;
            this.fatturatoArticoloPerRepartoFiscale2.FattureFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale2.FattureImmediate = false;
            this.fatturatoArticoloPerRepartoFiscale2.IdAzienda = 0;
            this.fatturatoArticoloPerRepartoFiscale2.NoteDiCredito = false;
            this.fatturatoArticoloPerRepartoFiscale2.RicevuteFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale2.ScontriniFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale2.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerRepartoFiscale2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerTipoProdotto1
            // 
            this.fatturatoArticoloPerTipoProdotto1.DataA = null;
            this.fatturatoArticoloPerTipoProdotto1.DataDa = null;
            this.fatturatoArticoloPerTipoProdotto1.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerTipoProdotto1.FattureAcconto = false;
            this.fatturatoArticoloPerTipoProdotto1.FattureDifferite = false;
            this.fatturatoArticoloPerTipoProdotto1.FattureFiscali = false;
            this.fatturatoArticoloPerTipoProdotto1.FattureImmediate = false;
            this.fatturatoArticoloPerTipoProdotto1.IdAzienda = 0;
            this.fatturatoArticoloPerTipoProdotto1.NoteDiCredito = false;
            this.fatturatoArticoloPerTipoProdotto1.RicevuteFiscali = false;
            this.fatturatoArticoloPerTipoProdotto1.ScontriniFiscali = false;
            this.fatturatoArticoloPerTipoProdotto1.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerTipoProdotto1.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // fatturatoArticoloPerTipoProdotto2
            // 
            this.fatturatoArticoloPerTipoProdotto2.DataA = null;
            this.fatturatoArticoloPerTipoProdotto2.DataDa = null;
            this.fatturatoArticoloPerTipoProdotto2.FattureAccompagnatorie = false;
            this.fatturatoArticoloPerTipoProdotto2.FattureAcconto = false;
            this.fatturatoArticoloPerTipoProdotto2.FattureDifferite = false;
            this.fatturatoArticoloPerTipoProdotto2.FattureFiscali = false;
            this.fatturatoArticoloPerTipoProdotto2.FattureImmediate = false;
            this.fatturatoArticoloPerTipoProdotto2.IdAzienda = 0;
            this.fatturatoArticoloPerTipoProdotto2.NoteDiCredito = false;
            this.fatturatoArticoloPerTipoProdotto2.RicevuteFiscali = false;
            this.fatturatoArticoloPerTipoProdotto2.ScontriniFiscali = false;
            this.fatturatoArticoloPerTipoProdotto2.ScontriniNonFiscali = false;
            this.fatturatoArticoloPerTipoProdotto2.RefreshCompleted += new System.EventHandler<TalviTra.Charts.RefreshCompletedEventArgs>(this.StatisticRefreshCompleted);
            // 
            // printingSystem
            // 
            this.printingSystem.Links.AddRange(new object[] {
            this.printableComponentLink});
            // 
            // printableComponentLink
            // 
            this.printableComponentLink.Component = this.chartControl;
            this.printableComponentLink.Landscape = true;
            this.printableComponentLink.PrintingSystemBase = this.printingSystem;
            // 
            // chartControl
            // 
            this.chartControl.EmptyChartText.Text = Properties.Resources.IDI_DESCRIZIONEVIALIBERA2;
            this.chartControl.Location = new System.Drawing.Point(12, 12);
            this.chartControl.Name = "chartControl";
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl.Size = new System.Drawing.Size(906, 516);
            this.chartControl.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.chartControl.TabIndex = 4;
            chartTitle1.Alignment = System.Drawing.StringAlignment.Far;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 12F);
            chartTitle1.Text = "Andamento del fatturato";
            this.chartControl.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControl2);
            this.layoutControl.Controls.Add(this.gridControl1);
            this.layoutControl.Controls.Add(this.chartControl);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGrids});
            this.layoutControl.Location = new System.Drawing.Point(0, 93);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroupMain;
            this.layoutControl.Size = new System.Drawing.Size(930, 540);
            this.layoutControl.TabIndex = 4;
            this.layoutControl.Text = "layoutControl";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(474, 356);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(447, 188);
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
            this.gridControl1.Size = new System.Drawing.Size(447, 261);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroupGrids
            // 
            this.layoutControlGroupGrids.CustomizationFormText = "Dati";
            this.layoutControlGroupGrids.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGrid1,
            this.layoutControlGrid2,
            this.splitterItem1});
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
            this.layoutControlGrid1.Size = new System.Drawing.Size(458, 297);
            this.layoutControlGrid1.Text = "Periodo 1";
            this.layoutControlGrid1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlGrid1.TextSize = new System.Drawing.Size(45, 13);
            // 
            // layoutControlGrid2
            // 
            this.layoutControlGrid2.Control = this.gridControl2;
            this.layoutControlGrid2.CustomizationFormText = "Periodo 2";
            this.layoutControlGrid2.Location = new System.Drawing.Point(0, 303);
            this.layoutControlGrid2.Name = "layoutControlGrid2";
            this.layoutControlGrid2.Size = new System.Drawing.Size(458, 224);
            this.layoutControlGrid2.Text = "Periodo 2";
            this.layoutControlGrid2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlGrid2.TextSize = new System.Drawing.Size(45, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 297);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(458, 6);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Vista";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlChart});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(930, 540);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlChart
            // 
            this.layoutControlChart.Control = this.chartControl;
            this.layoutControlChart.CustomizationFormText = "Grafici";
            this.layoutControlChart.Location = new System.Drawing.Point(0, 0);
            this.layoutControlChart.Name = "layoutControlChart";
            this.layoutControlChart.Size = new System.Drawing.Size(910, 520);
            this.layoutControlChart.Text = "Grafici";
            this.layoutControlChart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlChart.TextToControlDistance = 0;
            this.layoutControlChart.TextVisible = false;
            // 
            // AndamentoFatturato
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
            this.Name = "AndamentoFatturato";
            this.Size = new System.Drawing.Size(930, 633);
            this.Load += new System.EventHandler(this.ThisFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryPeriodo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryVisualizza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRisultato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTopN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Spring.Context.IApplicationContext ctx = Spring.Context.Support.ContextRegistry.GetContext();
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barFilters;
        private DevExpress.XtraBars.Bar barSeries;
        private DevExpress.XtraBars.Bar barCharts;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TalviTra.Charts.Fatturato fatturato1;
        private TalviTra.Charts.Fatturato fatturato2;
        private DevExpress.Utils.ImageCollection imageCollection16;
        private DevExpress.Utils.ImageCollection imageCollection32;
        private TalviTra.Charts.FatturatoArticolo fatturatoArticolo1;
        private TalviTra.Charts.FatturatoArticolo fatturatoArticolo2;
        private TalviTra.Charts.FatturatoPerCategoria fatturatoPerCategoria1;
        private TalviTra.Charts.FatturatoPerCategoria fatturatoPerCategoria2;
        private TalviTra.Charts.FatturatoPerNazione fatturatoPerNazione1;
        private TalviTra.Charts.FatturatoPerNazione fatturatoPerNazione2;
        private TalviTra.Charts.FatturatoPerProvincia fatturatoPerProvincia1;
        private TalviTra.Charts.FatturatoPerProvincia fatturatoPerProvincia2;
        private TalviTra.Charts.FatturatoPerRaggruppamentoFatturato fatturatoPerRaggruppamentoFatturato1;
        private TalviTra.Charts.FatturatoPerRaggruppamentoFatturato fatturatoPerRaggruppamentoFatturato2;
        private TalviTra.Charts.FatturatoPerRegione fatturatoPerRegione1;
        private TalviTra.Charts.FatturatoPerRegione fatturatoPerRegione2;
        private TalviTra.Charts.FatturatoPerZona fatturatoPerZona1;
        private TalviTra.Charts.FatturatoPerZona fatturatoPerZona2;
        private TalviTra.Charts.FatturatoArticoloPerCategoriaFiscale fatturatoArticoloPerCategoriaFiscale1;
        private TalviTra.Charts.FatturatoArticoloPerCategoriaFiscale fatturatoArticoloPerCategoriaFiscale2;
        private TalviTra.Charts.FatturatoArticoloPerCategoriaMerceologica fatturatoArticoloPerCategoriaMerceologica1;
        private TalviTra.Charts.FatturatoArticoloPerCategoriaMerceologica fatturatoArticoloPerCategoriaMerceologica2;
        private TalviTra.Charts.FatturatoArticoloPerClassificazione fatturatoArticoloPerClassificazione1;
        private TalviTra.Charts.FatturatoArticoloPerClassificazione fatturatoArticoloPerClassificazione2;
        private TalviTra.Charts.FatturatoArticoloPerRepartoFiscale fatturatoArticoloPerRepartoFiscale1;
        private TalviTra.Charts.FatturatoArticoloPerRepartoFiscale fatturatoArticoloPerRepartoFiscale2;
        private TalviTra.Charts.FatturatoArticoloPerTipoProdotto fatturatoArticoloPerTipoProdotto1;
        private TalviTra.Charts.FatturatoArticoloPerTipoProdotto fatturatoArticoloPerTipoProdotto2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPeriodo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPeriodo2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryRisultato;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryVisualizza;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemTopN;
        private DevExpress.XtraBars.BarEditItem barEditPeriodo;
        private DevExpress.XtraBars.BarEditItem barEditPeriodo2;
        private DevExpress.XtraBars.BarEditItem barEditVisualizza;
        private DevExpress.XtraBars.BarEditItem barEditDocumento;
        private DevExpress.XtraBars.BarEditItem barEditRisultato;
        private DevExpress.XtraBars.BarButtonItem barButtonIstogramma2D;
        private DevExpress.XtraBars.BarButtonItem barButtonPila2D;
        private DevExpress.XtraBars.BarButtonItem barButtonTorta2D;
        private DevExpress.XtraBars.BarButtonItem barButtonIstogramma3D;
        private DevExpress.XtraBars.BarButtonItem barButtonPila3D;
        private DevExpress.XtraBars.BarButtonItem barButtonTorta3D;
        private DevExpress.XtraBars.BarEditItem barEditTopN;
        private DevExpress.XtraBars.BarButtonItem barButtonAnteprimaStampa;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlChart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrids;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonShowGrid;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink;
        private DevExpress.XtraBars.BarButtonItem barButtonRileggiDati;
    }
}
