namespace TalviTra.Controls
{
    partial class AppuntamentiHome
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButtonPrint = new DevExpress.XtraEditors.DropDownButton();
            this.imageComboBoxTimeLineViewSettingsEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.weekDaysCheckWorkWeekEdit1 = new DevExpress.XtraScheduler.UI.WeekDaysCheckEdit();
            this.imageComboBoxWeekViewSettingsEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboBoxDayViewSettingsEdit2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboBoxDayViewSettingsEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.simpleButtonReload = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupFilter = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkGroupTimeLineViewSettingsEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroupTimeLineViewSettingsEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAppuntamento = new System.Windows.Forms.BindingSource(this.components);
            this.schedulerDataSet = new TalviTra.SchedulerDataSet();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuttoIlGiorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLuogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtichetta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrivato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUtente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkWorkWeekViewSettingsEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkMonthViewSettingsEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkMonthViewSettingsEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkMonthViewSettingsEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkMonthViewSettingsEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkWeekViewSettingsEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkWeekViewSettingsEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkWeekViewSettingsEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDayViewSettingsEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDayViewSettingsEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDayViewSettingsEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.schedulerControl = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.bindingSourceUtente = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroupGrouping = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroupScheduler = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlScheduler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupGrouping = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGrouping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceGrouping = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupDayViewSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlDayViewSettingsItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDayViewSettingsItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDayViewSettingsItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDayViewSettingsItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDayViewSettingsItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemDayViewSettingsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemDayViewSettingsCenter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupWeekViewSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlWeekViewSettingsItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWeekViewSettingsItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWeekViewSettingsItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWeekViewSettingsItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemWeekViewSettings = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemWeekViewSettingsCenter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupMonthViewSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlMonthViewSettingsItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMonthViewSettingsItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMonthViewSettingsItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMonthViewSettingsItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemMonthViewSettingsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupFilter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceFilter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupWorkWeekViewSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlWorkWeekViewSettingsItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWorkWeekViewSettingsItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemImmaginiRisorse = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTimeLineViewSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlTimeLineViewSettingsItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTimeLineViewSettingsItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTimeLineViewSettingsItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemTimeLineViewSettingsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemTimeLineViewSettingsCenter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlReload = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceGrid = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPrint1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.appuntamentoTableAdapter = new TalviTra.SchedulerDataSetTableAdapters.AppuntamentoTableAdapter();
            this.utenteTableAdapter = new TalviTra.SchedulerDataSetTableAdapters.UtenteTableAdapter();
            this.bindingSourceAppuntamentoEtichetta = new System.Windows.Forms.BindingSource(this.components);
            this.appuntamentoEtichettaTableAdapter = new TalviTra.SchedulerDataSetTableAdapters.AppuntamentoEtichettaTableAdapter();
            this.timerBackgroundWork = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxTimeLineViewSettingsEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysCheckWorkWeekEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxWeekViewSettingsEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxDayViewSettingsEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxDayViewSettingsEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupTimeLineViewSettingsEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupTimeLineViewSettingsEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAppuntamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWorkWeekViewSettingsEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGrouping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDayViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDayViewSettingsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDayViewSettingsCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWeekViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemWeekViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemWeekViewSettingsCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonthViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemMonthViewSettingsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWorkWeekViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkWeekViewSettingsItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkWeekViewSettingsItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemImmaginiRisorse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTimeLineViewSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemTimeLineViewSettingsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemTimeLineViewSettingsCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAppuntamentoEtichetta)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonPrint);
            this.layoutControl.Controls.Add(this.dropDownButtonPrint);
            this.layoutControl.Controls.Add(this.imageComboBoxTimeLineViewSettingsEdit1);
            this.layoutControl.Controls.Add(this.weekDaysCheckWorkWeekEdit1);
            this.layoutControl.Controls.Add(this.imageComboBoxWeekViewSettingsEdit1);
            this.layoutControl.Controls.Add(this.imageComboBoxDayViewSettingsEdit2);
            this.layoutControl.Controls.Add(this.imageComboBoxDayViewSettingsEdit1);
            this.layoutControl.Controls.Add(this.simpleButtonReload);
            this.layoutControl.Controls.Add(this.radioGroupFilter);
            this.layoutControl.Controls.Add(this.labelControl2);
            this.layoutControl.Controls.Add(this.labelControl1);
            this.layoutControl.Controls.Add(this.checkGroupTimeLineViewSettingsEdit2);
            this.layoutControl.Controls.Add(this.checkGroupTimeLineViewSettingsEdit3);
            this.layoutControl.Controls.Add(this.gridControl);
            this.layoutControl.Controls.Add(this.checkWorkWeekViewSettingsEdit2);
            this.layoutControl.Controls.Add(this.checkMonthViewSettingsEdit2);
            this.layoutControl.Controls.Add(this.checkMonthViewSettingsEdit3);
            this.layoutControl.Controls.Add(this.checkMonthViewSettingsEdit4);
            this.layoutControl.Controls.Add(this.checkMonthViewSettingsEdit5);
            this.layoutControl.Controls.Add(this.checkWeekViewSettingsEdit3);
            this.layoutControl.Controls.Add(this.checkWeekViewSettingsEdit4);
            this.layoutControl.Controls.Add(this.checkWeekViewSettingsEdit5);
            this.layoutControl.Controls.Add(this.checkDayViewSettingsEdit4);
            this.layoutControl.Controls.Add(this.checkDayViewSettingsEdit5);
            this.layoutControl.Controls.Add(this.checkDayViewSettingsEdit6);
            this.layoutControl.Controls.Add(this.schedulerControl);
            this.layoutControl.Controls.Add(this.radioGroupGrouping);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroupScheduler;
            this.layoutControl.Size = new System.Drawing.Size(2000, 3000);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Image = global::TalviTra.Properties.Resources.IDB_ANTEPRIMASTAMPA32;
            this.simpleButtonPrint.Location = new System.Drawing.Point(1888, 31);
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Size = new System.Drawing.Size(100, 38);
            this.simpleButtonPrint.StyleController = this.layoutControl;
            this.simpleButtonPrint.TabIndex = 46;
            this.simpleButtonPrint.Click += new System.EventHandler(this.dropDownButtonPrint_Click);
            // 
            // dropDownButtonPrint
            // 
            this.dropDownButtonPrint.Image = global::TalviTra.Properties.Resources.IDB_ANTEPRIMASTAMPA32;
            this.dropDownButtonPrint.Location = new System.Drawing.Point(1888, 73);
            this.dropDownButtonPrint.Name = "dropDownButtonPrint";
            this.dropDownButtonPrint.Size = new System.Drawing.Size(100, 38);
            this.dropDownButtonPrint.StyleController = this.layoutControl;
            toolTipTitleItem1.Text = "Anteprima";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Visualzza l\'anteprima di stampa agenda relativa alla vista corrente.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.dropDownButtonPrint.SuperTip = superToolTip1;
            this.dropDownButtonPrint.TabIndex = 45;
            this.dropDownButtonPrint.Click += new System.EventHandler(this.dropDownButtonPrint_Click);
            // 
            // imageComboBoxTimeLineViewSettingsEdit1
            // 
            this.imageComboBoxTimeLineViewSettingsEdit1.Location = new System.Drawing.Point(477, 525);
            this.imageComboBoxTimeLineViewSettingsEdit1.Name = "imageComboBoxTimeLineViewSettingsEdit1";
            this.imageComboBoxTimeLineViewSettingsEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxTimeLineViewSettingsEdit1.Size = new System.Drawing.Size(76, 20);
            this.imageComboBoxTimeLineViewSettingsEdit1.StyleController = this.layoutControl;
            this.imageComboBoxTimeLineViewSettingsEdit1.TabIndex = 44;
            this.imageComboBoxTimeLineViewSettingsEdit1.EditValueChanged += new System.EventHandler(this.imageComboBoxTimeLineViewSettingsEdit1_EditValueChanged);
            // 
            // weekDaysCheckWorkWeekEdit1
            // 
            this.weekDaysCheckWorkWeekEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.weekDaysCheckWorkWeekEdit1.Appearance.Options.UseBackColor = true;
            this.weekDaysCheckWorkWeekEdit1.Location = new System.Drawing.Point(686, 425);
            this.weekDaysCheckWorkWeekEdit1.Name = "weekDaysCheckWorkWeekEdit1";
            this.weekDaysCheckWorkWeekEdit1.Size = new System.Drawing.Size(167, 26);
            this.weekDaysCheckWorkWeekEdit1.TabIndex = 43;
            this.weekDaysCheckWorkWeekEdit1.WeekDaysChanged += new System.EventHandler(this.weekDaysCheckWorkWeekEdit1_WeekDaysChanged);
            // 
            // imageComboBoxWeekViewSettingsEdit1
            // 
            this.imageComboBoxWeekViewSettingsEdit1.Location = new System.Drawing.Point(467, 208);
            this.imageComboBoxWeekViewSettingsEdit1.Name = "imageComboBoxWeekViewSettingsEdit1";
            this.imageComboBoxWeekViewSettingsEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxWeekViewSettingsEdit1.Size = new System.Drawing.Size(76, 20);
            this.imageComboBoxWeekViewSettingsEdit1.StyleController = this.layoutControl;
            this.imageComboBoxWeekViewSettingsEdit1.TabIndex = 42;
            this.imageComboBoxWeekViewSettingsEdit1.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxWeekViewSettingsEdit1_SelectedIndexChanged);
            // 
            // imageComboBoxDayViewSettingsEdit2
            // 
            this.imageComboBoxDayViewSettingsEdit2.Location = new System.Drawing.Point(557, 89);
            this.imageComboBoxDayViewSettingsEdit2.MaximumSize = new System.Drawing.Size(100, 0);
            this.imageComboBoxDayViewSettingsEdit2.Name = "imageComboBoxDayViewSettingsEdit2";
            this.imageComboBoxDayViewSettingsEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxDayViewSettingsEdit2.Size = new System.Drawing.Size(100, 20);
            this.imageComboBoxDayViewSettingsEdit2.StyleController = this.layoutControl;
            this.imageComboBoxDayViewSettingsEdit2.TabIndex = 41;
            this.imageComboBoxDayViewSettingsEdit2.SelectedIndexChanged += new System.EventHandler(this.imageComboDayViewBoxSettingsEdit2_SelectedIndexChanged);
            // 
            // imageComboBoxDayViewSettingsEdit1
            // 
            this.imageComboBoxDayViewSettingsEdit1.Location = new System.Drawing.Point(477, 89);
            this.imageComboBoxDayViewSettingsEdit1.Name = "imageComboBoxDayViewSettingsEdit1";
            this.imageComboBoxDayViewSettingsEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxDayViewSettingsEdit1.Size = new System.Drawing.Size(76, 20);
            this.imageComboBoxDayViewSettingsEdit1.StyleController = this.layoutControl;
            this.imageComboBoxDayViewSettingsEdit1.TabIndex = 3;
            this.imageComboBoxDayViewSettingsEdit1.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxDayViewSettingsEdit1_SelectedIndexChanged);
            // 
            // simpleButtonReload
            // 
            this.simpleButtonReload.Image = global::TalviTra.Properties.Resources.IDB_APPOINTMENT_REFRESH32;
            this.simpleButtonReload.Location = new System.Drawing.Point(1731, 31);
            this.simpleButtonReload.Name = "simpleButtonReload";
            this.simpleButtonReload.Size = new System.Drawing.Size(96, 38);
            this.simpleButtonReload.StyleController = this.layoutControl;
            toolTipTitleItem2.Text = "Rileggi";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Aggiorna l\'agenda con le ultime scadenze generate dal programma o da altri utenti" +
    ".";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.simpleButtonReload.SuperTip = superToolTip2;
            this.simpleButtonReload.TabIndex = 40;
            this.simpleButtonReload.Click += new System.EventHandler(this.ButtonReload);
            // 
            // radioGroupFilter
            // 
            this.radioGroupFilter.AutoSizeInLayoutControl = true;
            this.radioGroupFilter.Location = new System.Drawing.Point(239, 79);
            this.radioGroupFilter.Name = "radioGroupFilter";
            this.radioGroupFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFilter.Properties.Columns = 3;
            this.radioGroupFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Privati"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pubblici"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Entrambi")});
            this.radioGroupFilter.Size = new System.Drawing.Size(190, 25);
            this.radioGroupFilter.StyleController = this.layoutControl;
            this.radioGroupFilter.TabIndex = 2;
            this.radioGroupFilter.EditValueChanged += new System.EventHandler(this.Reload);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(239, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(124, 13);
            this.labelControl2.StyleController = this.layoutControl;
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Mostra solo appuntamenti";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.StyleController = this.layoutControl;
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "Raggruppa per";
            // 
            // checkGroupTimeLineViewSettingsEdit2
            // 
            this.checkGroupTimeLineViewSettingsEdit2.Location = new System.Drawing.Point(776, 510);
            this.checkGroupTimeLineViewSettingsEdit2.Name = "checkGroupTimeLineViewSettingsEdit2";
            this.checkGroupTimeLineViewSettingsEdit2.Properties.Caption = "Espandi fino a riempimento";
            this.checkGroupTimeLineViewSettingsEdit2.Size = new System.Drawing.Size(939, 19);
            this.checkGroupTimeLineViewSettingsEdit2.StyleController = this.layoutControl;
            this.checkGroupTimeLineViewSettingsEdit2.TabIndex = 35;
            this.checkGroupTimeLineViewSettingsEdit2.CheckedChanged += new System.EventHandler(this.checkGroupTimeLineViewSettingsEdit2_CheckedChanged);
            // 
            // checkGroupTimeLineViewSettingsEdit3
            // 
            this.checkGroupTimeLineViewSettingsEdit3.Location = new System.Drawing.Point(776, 533);
            this.checkGroupTimeLineViewSettingsEdit3.Name = "checkGroupTimeLineViewSettingsEdit3";
            this.checkGroupTimeLineViewSettingsEdit3.Properties.Caption = "Altezza automatica";
            this.checkGroupTimeLineViewSettingsEdit3.Size = new System.Drawing.Size(939, 19);
            this.checkGroupTimeLineViewSettingsEdit3.StyleController = this.layoutControl;
            this.checkGroupTimeLineViewSettingsEdit3.TabIndex = 36;
            this.checkGroupTimeLineViewSettingsEdit3.CheckedChanged += new System.EventHandler(this.checkGroupTimeLineViewSettingsEdit3_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceAppuntamento;
            this.gridControl.Location = new System.Drawing.Point(221, 2248);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1767, 740);
            this.gridControl.TabIndex = 33;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // bindingSourceAppuntamento
            // 
            this.bindingSourceAppuntamento.DataMember = "Appuntamento";
            this.bindingSourceAppuntamento.DataSource = this.schedulerDataSet;
            this.bindingSourceAppuntamento.CurrentChanged += new System.EventHandler(this.bindingSourceAppuntamento_CurrentChanged);
            // 
            // schedulerDataSet
            // 
            this.schedulerDataSet.DataSetName = "SchedulerDataSet";
            this.schedulerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOggetto,
            this.colDataInizio,
            this.colDataFine,
            this.colTuttoIlGiorno,
            this.colLuogo,
            this.colDescrizione,
            this.colStato,
            this.colEtichetta,
            this.colTipo,
            this.colPrivato,
            this.colIDUtente});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataInizio, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // colOggetto
            // 
            this.colOggetto.Caption = "Oggetto";
            this.colOggetto.FieldName = "Oggetto";
            this.colOggetto.Name = "colOggetto";
            this.colOggetto.Visible = true;
            this.colOggetto.VisibleIndex = 0;
            // 
            // colDataInizio
            // 
            this.colDataInizio.Caption = "Data Inizio";
            this.colDataInizio.DisplayFormat.FormatString = "g";
            this.colDataInizio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataInizio.FieldName = "DataInizio";
            this.colDataInizio.Name = "colDataInizio";
            this.colDataInizio.Visible = true;
            this.colDataInizio.VisibleIndex = 1;
            // 
            // colDataFine
            // 
            this.colDataFine.Caption = "Data Fine";
            this.colDataFine.DisplayFormat.FormatString = "g";
            this.colDataFine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataFine.FieldName = "DataFine";
            this.colDataFine.Name = "colDataFine";
            this.colDataFine.Visible = true;
            this.colDataFine.VisibleIndex = 2;
            // 
            // colTuttoIlGiorno
            // 
            this.colTuttoIlGiorno.Caption = "Giornaliero";
            this.colTuttoIlGiorno.FieldName = "TuttoIlGiorno";
            this.colTuttoIlGiorno.Name = "colTuttoIlGiorno";
            this.colTuttoIlGiorno.Visible = true;
            this.colTuttoIlGiorno.VisibleIndex = 3;
            // 
            // colLuogo
            // 
            this.colLuogo.Caption = "Luogo";
            this.colLuogo.FieldName = "Luogo";
            this.colLuogo.Name = "colLuogo";
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            // 
            // colStato
            // 
            this.colStato.Caption = "Stato";
            this.colStato.FieldName = "DescrizioneStato";
            this.colStato.Name = "colStato";
            this.colStato.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colStato.Visible = true;
            this.colStato.VisibleIndex = 4;
            // 
            // colEtichetta
            // 
            this.colEtichetta.Caption = "Etichetta";
            this.colEtichetta.FieldName = "DescrizioneEtichetta";
            this.colEtichetta.Name = "colEtichetta";
            this.colEtichetta.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colEtichetta.Visible = true;
            this.colEtichetta.VisibleIndex = 5;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colPrivato
            // 
            this.colPrivato.Caption = "Privato";
            this.colPrivato.FieldName = "Privato";
            this.colPrivato.Name = "colPrivato";
            this.colPrivato.Visible = true;
            this.colPrivato.VisibleIndex = 6;
            // 
            // colIDUtente
            // 
            this.colIDUtente.Caption = "Origine";
            this.colIDUtente.FieldName = "Origine";
            this.colIDUtente.Name = "colIDUtente";
            this.colIDUtente.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIDUtente.Visible = true;
            this.colIDUtente.VisibleIndex = 7;
            // 
            // checkWorkWeekViewSettingsEdit2
            // 
            this.checkWorkWeekViewSettingsEdit2.Location = new System.Drawing.Point(857, 425);
            this.checkWorkWeekViewSettingsEdit2.Name = "checkWorkWeekViewSettingsEdit2";
            this.checkWorkWeekViewSettingsEdit2.Properties.Caption = "Mostra immagini risorse";
            this.checkWorkWeekViewSettingsEdit2.Size = new System.Drawing.Size(176, 19);
            this.checkWorkWeekViewSettingsEdit2.StyleController = this.layoutControl;
            this.checkWorkWeekViewSettingsEdit2.TabIndex = 32;
            this.checkWorkWeekViewSettingsEdit2.CheckedChanged += new System.EventHandler(this.checkSettingsEdit6_CheckedChanged);
            // 
            // checkMonthViewSettingsEdit2
            // 
            this.checkMonthViewSettingsEdit2.Location = new System.Drawing.Point(477, 312);
            this.checkMonthViewSettingsEdit2.Name = "checkMonthViewSettingsEdit2";
            this.checkMonthViewSettingsEdit2.Properties.AllowGrayed = true;
            this.checkMonthViewSettingsEdit2.Properties.Caption = "Mostra ora di inizio";
            this.checkMonthViewSettingsEdit2.Size = new System.Drawing.Size(126, 19);
            this.checkMonthViewSettingsEdit2.StyleController = this.layoutControl;
            this.checkMonthViewSettingsEdit2.TabIndex = 21;
            this.checkMonthViewSettingsEdit2.CheckStateChanged += new System.EventHandler(this.checkMonthViewSettingsEdit2_CheckStateChanged);
            // 
            // checkMonthViewSettingsEdit3
            // 
            this.checkMonthViewSettingsEdit3.Location = new System.Drawing.Point(816, 312);
            this.checkMonthViewSettingsEdit3.Name = "checkMonthViewSettingsEdit3";
            this.checkMonthViewSettingsEdit3.Properties.Caption = "Mostra Weekend";
            this.checkMonthViewSettingsEdit3.Size = new System.Drawing.Size(899, 19);
            this.checkMonthViewSettingsEdit3.StyleController = this.layoutControl;
            this.checkMonthViewSettingsEdit3.TabIndex = 23;
            this.checkMonthViewSettingsEdit3.CheckedChanged += new System.EventHandler(this.checkMonthViewSettingsEdit3_CheckedChanged);
            // 
            // checkMonthViewSettingsEdit4
            // 
            this.checkMonthViewSettingsEdit4.Location = new System.Drawing.Point(477, 337);
            this.checkMonthViewSettingsEdit4.Name = "checkMonthViewSettingsEdit4";
            this.checkMonthViewSettingsEdit4.Properties.AllowGrayed = true;
            this.checkMonthViewSettingsEdit4.Properties.Caption = "Mostra ora di Fine";
            this.checkMonthViewSettingsEdit4.Size = new System.Drawing.Size(126, 19);
            this.checkMonthViewSettingsEdit4.StyleController = this.layoutControl;
            this.checkMonthViewSettingsEdit4.TabIndex = 22;
            this.checkMonthViewSettingsEdit4.CheckStateChanged += new System.EventHandler(this.checkMonthViewSettingsEdit4_CheckStateChanged);
            // 
            // checkMonthViewSettingsEdit5
            // 
            this.checkMonthViewSettingsEdit5.Location = new System.Drawing.Point(816, 337);
            this.checkMonthViewSettingsEdit5.Name = "checkMonthViewSettingsEdit5";
            this.checkMonthViewSettingsEdit5.Properties.Caption = "Comprimi Weekend";
            this.checkMonthViewSettingsEdit5.Size = new System.Drawing.Size(899, 19);
            this.checkMonthViewSettingsEdit5.StyleController = this.layoutControl;
            this.checkMonthViewSettingsEdit5.TabIndex = 24;
            this.checkMonthViewSettingsEdit5.CheckedChanged += new System.EventHandler(this.checkMonthViewSettingsEdit5_CheckedChanged);
            // 
            // checkWeekViewSettingsEdit3
            // 
            this.checkWeekViewSettingsEdit3.Location = new System.Drawing.Point(766, 188);
            this.checkWeekViewSettingsEdit3.Name = "checkWeekViewSettingsEdit3";
            this.checkWeekViewSettingsEdit3.Properties.AllowGrayed = true;
            this.checkWeekViewSettingsEdit3.Properties.Caption = "Mostra ora di inizio";
            this.checkWeekViewSettingsEdit3.Size = new System.Drawing.Size(949, 19);
            this.checkWeekViewSettingsEdit3.StyleController = this.layoutControl;
            this.checkWeekViewSettingsEdit3.TabIndex = 16;
            this.checkWeekViewSettingsEdit3.CheckStateChanged += new System.EventHandler(this.checkWeekViewSettingsEdit3_CheckStateChanged);
            // 
            // checkWeekViewSettingsEdit4
            // 
            this.checkWeekViewSettingsEdit4.Location = new System.Drawing.Point(766, 211);
            this.checkWeekViewSettingsEdit4.Name = "checkWeekViewSettingsEdit4";
            this.checkWeekViewSettingsEdit4.Properties.AllowGrayed = true;
            this.checkWeekViewSettingsEdit4.Properties.Caption = "Mostra ora di fine";
            this.checkWeekViewSettingsEdit4.Properties.CheckStateChanged += new System.EventHandler(this.checkWeekViewSettingsEdit4_Properties_CheckStateChanged);
            this.checkWeekViewSettingsEdit4.Size = new System.Drawing.Size(949, 19);
            this.checkWeekViewSettingsEdit4.StyleController = this.layoutControl;
            this.checkWeekViewSettingsEdit4.TabIndex = 17;
            // 
            // checkWeekViewSettingsEdit5
            // 
            this.checkWeekViewSettingsEdit5.Location = new System.Drawing.Point(766, 234);
            this.checkWeekViewSettingsEdit5.Name = "checkWeekViewSettingsEdit5";
            this.checkWeekViewSettingsEdit5.Properties.Caption = "Mostra immagini risorse";
            this.checkWeekViewSettingsEdit5.Size = new System.Drawing.Size(949, 19);
            this.checkWeekViewSettingsEdit5.StyleController = this.layoutControl;
            this.checkWeekViewSettingsEdit5.TabIndex = 18;
            this.checkWeekViewSettingsEdit5.CheckedChanged += new System.EventHandler(this.checkSettingsEdit6_CheckedChanged);
            // 
            // checkDayViewSettingsEdit4
            // 
            this.checkDayViewSettingsEdit4.Location = new System.Drawing.Point(906, 69);
            this.checkDayViewSettingsEdit4.Name = "checkDayViewSettingsEdit4";
            this.checkDayViewSettingsEdit4.Properties.Caption = "Mostra eventi giornalieri";
            this.checkDayViewSettingsEdit4.Size = new System.Drawing.Size(809, 19);
            this.checkDayViewSettingsEdit4.StyleController = this.layoutControl;
            this.checkDayViewSettingsEdit4.TabIndex = 6;
            this.checkDayViewSettingsEdit4.CheckedChanged += new System.EventHandler(this.checkDayViewSettingsEdit4_CheckedChanged);
            // 
            // checkDayViewSettingsEdit5
            // 
            this.checkDayViewSettingsEdit5.Location = new System.Drawing.Point(906, 92);
            this.checkDayViewSettingsEdit5.Name = "checkDayViewSettingsEdit5";
            this.checkDayViewSettingsEdit5.Properties.Caption = "Mostra solo 8 ore";
            this.checkDayViewSettingsEdit5.Size = new System.Drawing.Size(809, 19);
            this.checkDayViewSettingsEdit5.StyleController = this.layoutControl;
            this.checkDayViewSettingsEdit5.TabIndex = 7;
            this.checkDayViewSettingsEdit5.CheckedChanged += new System.EventHandler(this.checkDayViewSettingsEdit5_CheckedChanged);
            // 
            // checkDayViewSettingsEdit6
            // 
            this.checkDayViewSettingsEdit6.Location = new System.Drawing.Point(906, 115);
            this.checkDayViewSettingsEdit6.Name = "checkDayViewSettingsEdit6";
            this.checkDayViewSettingsEdit6.Properties.Caption = "Mostra immagini risorse";
            this.checkDayViewSettingsEdit6.Size = new System.Drawing.Size(809, 19);
            this.checkDayViewSettingsEdit6.StyleController = this.layoutControl;
            this.checkDayViewSettingsEdit6.TabIndex = 8;
            this.checkDayViewSettingsEdit6.CheckedChanged += new System.EventHandler(this.checkSettingsEdit6_CheckedChanged);
            // 
            // schedulerControl
            // 
            this.schedulerControl.Location = new System.Drawing.Point(221, 568);
            this.schedulerControl.Name = "schedulerControl";
            this.schedulerControl.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl.OptionsView.ResourceHeaders.ImageAlign = DevExpress.XtraScheduler.HeaderImageAlign.Left;
            this.schedulerControl.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(100, 100);
            this.schedulerControl.OptionsView.ResourceHeaders.ImageSizeMode = DevExpress.XtraScheduler.HeaderImageSizeMode.Squeeze;
            this.schedulerControl.Size = new System.Drawing.Size(1767, 1676);
            this.schedulerControl.Start = new System.DateTime(2008, 1, 7, 0, 0, 0, 0);
            this.schedulerControl.Storage = this.schedulerStorage;
            this.schedulerControl.TabIndex = 4;
            this.schedulerControl.Text = "schedulerControl1";
            this.schedulerControl.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl.VisibleIntervalChanged += new System.EventHandler(this.schedulerControl_VisibleIntervalChanged);
            this.schedulerControl.ActiveViewChanged += new System.EventHandler(this.schedulerControl_ActiveViewChanged);
            this.schedulerControl.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl_EditAppointmentFormShowing);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Owner", "IDUtente"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Firm", "IDAzienda"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Private", "Privato"));
            this.schedulerStorage.Appointments.DataSource = this.bindingSourceAppuntamento;
            this.schedulerStorage.Appointments.Mappings.AllDay = "TuttoIlGiorno";
            this.schedulerStorage.Appointments.Mappings.Description = "Descrizione";
            this.schedulerStorage.Appointments.Mappings.End = "DataFine";
            this.schedulerStorage.Appointments.Mappings.Label = "Etichetta";
            this.schedulerStorage.Appointments.Mappings.Location = "Luogo";
            this.schedulerStorage.Appointments.Mappings.RecurrenceInfo = "InfoRicorrenza";
            this.schedulerStorage.Appointments.Mappings.ReminderInfo = "InfoPromemoria";
            this.schedulerStorage.Appointments.Mappings.ResourceId = "Risorse";
            this.schedulerStorage.Appointments.Mappings.Start = "DataInizio";
            this.schedulerStorage.Appointments.Mappings.Status = "Stato";
            this.schedulerStorage.Appointments.Mappings.Subject = "Oggetto";
            this.schedulerStorage.Appointments.Mappings.Type = "Tipo";
            this.schedulerStorage.Appointments.ResourceSharing = true;
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Disponibile", "&Disponibile"));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(135)))), ((int)(((byte)(226))))), "Provvisorio", "&Provvisorio"));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Busy, System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(135)))), ((int)(((byte)(226))))), "Occupato", "&Occupato"));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(83)))), ((int)(((byte)(83))))), "Fuori sede", "&Fuori sede"));
            this.schedulerStorage.Resources.DataSource = this.bindingSourceUtente;
            this.schedulerStorage.Resources.Mappings.Caption = "NomeCompleto";
            this.schedulerStorage.Resources.Mappings.Color = "Colore";
            this.schedulerStorage.Resources.Mappings.Id = "IDUtente";
            this.schedulerStorage.Resources.Mappings.Image = "Immagine";
            this.schedulerStorage.AppointmentInserting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.AppointmentInserting);
            this.schedulerStorage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.AppointmentInsertedChangedDeleted);
            this.schedulerStorage.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.AppointmentChangingDeleting);
            this.schedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.AppointmentInsertedChangedDeleted);
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.AppointmentChangingDeleting);
            this.schedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.AppointmentInsertedChangedDeleted);
            // 
            // bindingSourceUtente
            // 
            this.bindingSourceUtente.DataMember = "Utente";
            this.bindingSourceUtente.DataSource = this.schedulerDataSet;
            // 
            // radioGroupGrouping
            // 
            this.radioGroupGrouping.AutoSizeInLayoutControl = true;
            this.radioGroupGrouping.Location = new System.Drawing.Point(24, 79);
            this.radioGroupGrouping.Name = "radioGroupGrouping";
            this.radioGroupGrouping.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupGrouping.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupGrouping.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupGrouping.Properties.Columns = 3;
            this.radioGroupGrouping.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Data"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Risorsa"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nessuno")});
            this.radioGroupGrouping.Size = new System.Drawing.Size(187, 25);
            this.radioGroupGrouping.StyleController = this.layoutControl;
            this.radioGroupGrouping.TabIndex = 1;
            this.radioGroupGrouping.SelectedIndexChanged += new System.EventHandler(this.radioGroupGrouping_SelectedIndexChanged);
            // 
            // layoutControlGroupScheduler
            // 
            this.layoutControlGroupScheduler.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroupScheduler.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlScheduler,
            this.layoutControlGroupGrouping,
            this.layoutControlGroupDayViewSettings,
            this.layoutControlGroupWeekViewSettings,
            this.layoutControlGroupMonthViewSettings,
            this.layoutControlGroupFilter,
            this.layoutControlGroupWorkWeekViewSettings,
            this.layoutControlGrid,
            this.layoutControlGroupTimeLineViewSettings,
            this.layoutControlReload,
            this.emptySpaceGrid,
            this.layoutControlPrint,
            this.layoutControlPrint1});
            this.layoutControlGroupScheduler.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupScheduler.Name = "layoutControlGroupScheduler";
            this.layoutControlGroupScheduler.Size = new System.Drawing.Size(2000, 3000);
            this.layoutControlGroupScheduler.Text = "layoutControlGroupScheduler";
            // 
            // layoutControlScheduler
            // 
            this.layoutControlScheduler.Control = this.schedulerControl;
            this.layoutControlScheduler.CustomizationFormText = "layoutControlItem1";
            this.layoutControlScheduler.Location = new System.Drawing.Point(0, 537);
            this.layoutControlScheduler.Name = "layoutControlScheduler";
            this.layoutControlScheduler.Size = new System.Drawing.Size(1980, 1680);
            this.layoutControlScheduler.Text = "layoutControlScheduler";
            this.layoutControlScheduler.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlGroupGrouping
            // 
            this.layoutControlGroupGrouping.CustomizationFormText = "layoutControlGroupGrouping";
            this.layoutControlGroupGrouping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGrouping,
            this.layoutControlItem1,
            this.emptySpaceGrouping});
            this.layoutControlGroupGrouping.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGrouping.Name = "layoutControlGroupGrouping";
            this.layoutControlGroupGrouping.Size = new System.Drawing.Size(215, 537);
            this.layoutControlGroupGrouping.Text = "Raggruppa per";
            // 
            // layoutControlGrouping
            // 
            this.layoutControlGrouping.Control = this.radioGroupGrouping;
            this.layoutControlGrouping.CustomizationFormText = "layoutControlItem1";
            this.layoutControlGrouping.Location = new System.Drawing.Point(0, 17);
            this.layoutControlGrouping.Name = "layoutControlGrouping";
            this.layoutControlGrouping.Size = new System.Drawing.Size(191, 29);
            this.layoutControlGrouping.Text = "Raggruppa per";
            this.layoutControlGrouping.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGrouping.TextToControlDistance = 0;
            this.layoutControlGrouping.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(191, 17);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceGrouping
            // 
            this.emptySpaceGrouping.AllowHotTrack = false;
            this.emptySpaceGrouping.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceGrouping.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceGrouping.Name = "emptySpaceGrouping";
            this.emptySpaceGrouping.Size = new System.Drawing.Size(191, 448);
            this.emptySpaceGrouping.Text = "emptySpaceGrouping";
            this.emptySpaceGrouping.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupDayViewSettings
            // 
            this.layoutControlGroupDayViewSettings.CustomizationFormText = "layoutControlGroupDayViewSettings";
            this.layoutControlGroupDayViewSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDayViewSettingsItem4,
            this.layoutControlDayViewSettingsItem5,
            this.layoutControlDayViewSettingsItem6,
            this.layoutControlDayViewSettingsItem1,
            this.layoutControlDayViewSettingsItem2,
            this.emptySpaceItemDayViewSettingsLeft,
            this.emptySpaceItemDayViewSettingsCenter});
            this.layoutControlGroupDayViewSettings.Location = new System.Drawing.Point(433, 0);
            this.layoutControlGroupDayViewSettings.Name = "layoutControlGroupDayViewSettings";
            this.layoutControlGroupDayViewSettings.Size = new System.Drawing.Size(1286, 119);
            this.layoutControlGroupDayViewSettings.Text = "layoutControlGroupDayViewSettings";
            // 
            // layoutControlDayViewSettingsItem4
            // 
            this.layoutControlDayViewSettingsItem4.Control = this.checkDayViewSettingsEdit4;
            this.layoutControlDayViewSettingsItem4.CustomizationFormText = "layoutControlItem6";
            this.layoutControlDayViewSettingsItem4.Location = new System.Drawing.Point(240, 0);
            this.layoutControlDayViewSettingsItem4.Name = "layoutControlDayViewSettingsItem4";
            this.layoutControlDayViewSettingsItem4.Size = new System.Drawing.Size(1022, 30);
            this.layoutControlDayViewSettingsItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 7, 0);
            this.layoutControlDayViewSettingsItem4.Text = "layoutControlDayViewSettingsItem4";
            this.layoutControlDayViewSettingsItem4.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlDayViewSettingsItem5
            // 
            this.layoutControlDayViewSettingsItem5.Control = this.checkDayViewSettingsEdit5;
            this.layoutControlDayViewSettingsItem5.CustomizationFormText = "layoutControlItem7";
            this.layoutControlDayViewSettingsItem5.Location = new System.Drawing.Point(240, 30);
            this.layoutControlDayViewSettingsItem5.Name = "layoutControlDayViewSettingsItem5";
            this.layoutControlDayViewSettingsItem5.Size = new System.Drawing.Size(1022, 23);
            this.layoutControlDayViewSettingsItem5.Text = "layoutControlDayViewSettingsItem5";
            this.layoutControlDayViewSettingsItem5.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlDayViewSettingsItem6
            // 
            this.layoutControlDayViewSettingsItem6.Control = this.checkDayViewSettingsEdit6;
            this.layoutControlDayViewSettingsItem6.CustomizationFormText = "layoutControlItem8";
            this.layoutControlDayViewSettingsItem6.Location = new System.Drawing.Point(240, 53);
            this.layoutControlDayViewSettingsItem6.Name = "layoutControlDayViewSettingsItem6";
            this.layoutControlDayViewSettingsItem6.Size = new System.Drawing.Size(1022, 23);
            this.layoutControlDayViewSettingsItem6.Text = "layoutControlDayViewSettingsItem6";
            this.layoutControlDayViewSettingsItem6.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlDayViewSettingsItem1
            // 
            this.layoutControlDayViewSettingsItem1.Control = this.imageComboBoxDayViewSettingsEdit1;
            this.layoutControlDayViewSettingsItem1.CustomizationFormText = "Mostra stato";
            this.layoutControlDayViewSettingsItem1.Location = new System.Drawing.Point(20, 0);
            this.layoutControlDayViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 56);
            this.layoutControlDayViewSettingsItem1.MinSize = new System.Drawing.Size(80, 56);
            this.layoutControlDayViewSettingsItem1.Name = "layoutControlDayViewSettingsItem1";
            this.layoutControlDayViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDayViewSettingsItem1.Size = new System.Drawing.Size(80, 76);
            this.layoutControlDayViewSettingsItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlDayViewSettingsItem1.Text = "Mostra stato";
            this.layoutControlDayViewSettingsItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlDayViewSettingsItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlDayViewSettingsItem1.TextSize = new System.Drawing.Size(206, 20);
            this.layoutControlDayViewSettingsItem1.TextToControlDistance = 4;
            // 
            // layoutControlDayViewSettingsItem2
            // 
            this.layoutControlDayViewSettingsItem2.Control = this.imageComboBoxDayViewSettingsEdit2;
            this.layoutControlDayViewSettingsItem2.CustomizationFormText = "Mostra stato giornaliero";
            this.layoutControlDayViewSettingsItem2.Location = new System.Drawing.Point(100, 0);
            this.layoutControlDayViewSettingsItem2.MaxSize = new System.Drawing.Size(130, 56);
            this.layoutControlDayViewSettingsItem2.MinSize = new System.Drawing.Size(130, 56);
            this.layoutControlDayViewSettingsItem2.Name = "layoutControlDayViewSettingsItem2";
            this.layoutControlDayViewSettingsItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDayViewSettingsItem2.Size = new System.Drawing.Size(130, 76);
            this.layoutControlDayViewSettingsItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlDayViewSettingsItem2.Text = "Mostra stato giornaliero";
            this.layoutControlDayViewSettingsItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlDayViewSettingsItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlDayViewSettingsItem2.TextSize = new System.Drawing.Size(206, 20);
            this.layoutControlDayViewSettingsItem2.TextToControlDistance = 4;
            // 
            // emptySpaceItemDayViewSettingsLeft
            // 
            this.emptySpaceItemDayViewSettingsLeft.AllowHotTrack = false;
            this.emptySpaceItemDayViewSettingsLeft.CustomizationFormText = "emptySpaceItemDayViewSettings";
            this.emptySpaceItemDayViewSettingsLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemDayViewSettingsLeft.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItemDayViewSettingsLeft.Name = "emptySpaceItemDayViewSettingsLeft";
            this.emptySpaceItemDayViewSettingsLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemDayViewSettingsLeft.Size = new System.Drawing.Size(20, 76);
            this.emptySpaceItemDayViewSettingsLeft.Text = "emptySpaceItemDayViewSettingsLeft";
            this.emptySpaceItemDayViewSettingsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemDayViewSettingsCenter
            // 
            this.emptySpaceItemDayViewSettingsCenter.AllowHotTrack = false;
            this.emptySpaceItemDayViewSettingsCenter.CustomizationFormText = "emptySpaceItemDayViewSettingsCenter";
            this.emptySpaceItemDayViewSettingsCenter.Location = new System.Drawing.Point(230, 0);
            this.emptySpaceItemDayViewSettingsCenter.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItemDayViewSettingsCenter.Name = "emptySpaceItemDayViewSettingsCenter";
            this.emptySpaceItemDayViewSettingsCenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemDayViewSettingsCenter.Size = new System.Drawing.Size(10, 76);
            this.emptySpaceItemDayViewSettingsCenter.Text = "emptySpaceItemDayViewSettingsCenter";
            this.emptySpaceItemDayViewSettingsCenter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupWeekViewSettings
            // 
            this.layoutControlGroupWeekViewSettings.CustomizationFormText = "layoutControlGroupWeekViewSettings";
            this.layoutControlGroupWeekViewSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlWeekViewSettingsItem3,
            this.layoutControlWeekViewSettingsItem4,
            this.layoutControlWeekViewSettingsItem5,
            this.layoutControlWeekViewSettingsItem1,
            this.emptySpaceItemWeekViewSettings,
            this.emptySpaceItemWeekViewSettingsCenter});
            this.layoutControlGroupWeekViewSettings.Location = new System.Drawing.Point(433, 119);
            this.layoutControlGroupWeekViewSettings.Name = "layoutControlGroupWeekViewSettings";
            this.layoutControlGroupWeekViewSettings.Size = new System.Drawing.Size(1286, 119);
            this.layoutControlGroupWeekViewSettings.Text = "layoutControlGroupWeekViewSettings";
            // 
            // layoutControlWeekViewSettingsItem3
            // 
            this.layoutControlWeekViewSettingsItem3.Control = this.checkWeekViewSettingsEdit3;
            this.layoutControlWeekViewSettingsItem3.CustomizationFormText = "layoutControlItem11";
            this.layoutControlWeekViewSettingsItem3.Location = new System.Drawing.Point(100, 0);
            this.layoutControlWeekViewSettingsItem3.Name = "layoutControlWeekViewSettingsItem3";
            this.layoutControlWeekViewSettingsItem3.Size = new System.Drawing.Size(1162, 30);
            this.layoutControlWeekViewSettingsItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 7, 0);
            this.layoutControlWeekViewSettingsItem3.Text = "layoutControlWeekViewSettingsItem3";
            this.layoutControlWeekViewSettingsItem3.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlWeekViewSettingsItem4
            // 
            this.layoutControlWeekViewSettingsItem4.Control = this.checkWeekViewSettingsEdit4;
            this.layoutControlWeekViewSettingsItem4.CustomizationFormText = "layoutControlItem12";
            this.layoutControlWeekViewSettingsItem4.Location = new System.Drawing.Point(100, 30);
            this.layoutControlWeekViewSettingsItem4.Name = "layoutControlWeekViewSettingsItem4";
            this.layoutControlWeekViewSettingsItem4.Size = new System.Drawing.Size(1162, 23);
            this.layoutControlWeekViewSettingsItem4.Text = "layoutControlWeekViewSettingsItem4";
            this.layoutControlWeekViewSettingsItem4.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlWeekViewSettingsItem5
            // 
            this.layoutControlWeekViewSettingsItem5.Control = this.checkWeekViewSettingsEdit5;
            this.layoutControlWeekViewSettingsItem5.CustomizationFormText = "layoutControlItem13";
            this.layoutControlWeekViewSettingsItem5.Location = new System.Drawing.Point(100, 53);
            this.layoutControlWeekViewSettingsItem5.Name = "layoutControlWeekViewSettingsItem5";
            this.layoutControlWeekViewSettingsItem5.Size = new System.Drawing.Size(1162, 23);
            this.layoutControlWeekViewSettingsItem5.Text = "layoutControlWeekViewSettingsItem5";
            this.layoutControlWeekViewSettingsItem5.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlWeekViewSettingsItem1
            // 
            this.layoutControlWeekViewSettingsItem1.Control = this.imageComboBoxWeekViewSettingsEdit1;
            this.layoutControlWeekViewSettingsItem1.CustomizationFormText = "Mostra stato";
            this.layoutControlWeekViewSettingsItem1.Location = new System.Drawing.Point(10, 0);
            this.layoutControlWeekViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 56);
            this.layoutControlWeekViewSettingsItem1.MinSize = new System.Drawing.Size(80, 56);
            this.layoutControlWeekViewSettingsItem1.Name = "layoutControlWeekViewSettingsItem1";
            this.layoutControlWeekViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlWeekViewSettingsItem1.Size = new System.Drawing.Size(80, 76);
            this.layoutControlWeekViewSettingsItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlWeekViewSettingsItem1.Text = "Mostra stato";
            this.layoutControlWeekViewSettingsItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlWeekViewSettingsItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlWeekViewSettingsItem1.TextSize = new System.Drawing.Size(206, 20);
            this.layoutControlWeekViewSettingsItem1.TextToControlDistance = 4;
            // 
            // emptySpaceItemWeekViewSettings
            // 
            this.emptySpaceItemWeekViewSettings.AllowHotTrack = false;
            this.emptySpaceItemWeekViewSettings.CustomizationFormText = "emptySpaceItemWeekViewSettings";
            this.emptySpaceItemWeekViewSettings.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemWeekViewSettings.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItemWeekViewSettings.Name = "emptySpaceItemWeekViewSettings";
            this.emptySpaceItemWeekViewSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemWeekViewSettings.Size = new System.Drawing.Size(10, 76);
            this.emptySpaceItemWeekViewSettings.Text = "emptySpaceItemWeekViewSettings";
            this.emptySpaceItemWeekViewSettings.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemWeekViewSettingsCenter
            // 
            this.emptySpaceItemWeekViewSettingsCenter.AllowHotTrack = false;
            this.emptySpaceItemWeekViewSettingsCenter.CustomizationFormText = "emptySpaceItemWeekViewSettingsCenter";
            this.emptySpaceItemWeekViewSettingsCenter.Location = new System.Drawing.Point(90, 0);
            this.emptySpaceItemWeekViewSettingsCenter.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItemWeekViewSettingsCenter.Name = "emptySpaceItemWeekViewSettingsCenter";
            this.emptySpaceItemWeekViewSettingsCenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemWeekViewSettingsCenter.Size = new System.Drawing.Size(10, 76);
            this.emptySpaceItemWeekViewSettingsCenter.Text = "emptySpaceItemWeekViewSettingsCenter";
            this.emptySpaceItemWeekViewSettingsCenter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupMonthViewSettings
            // 
            this.layoutControlGroupMonthViewSettings.CustomizationFormText = "layoutControlGroupMonthViewSettings";
            this.layoutControlGroupMonthViewSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlMonthViewSettingsItem2,
            this.layoutControlMonthViewSettingsItem4,
            this.layoutControlMonthViewSettingsItem3,
            this.layoutControlMonthViewSettingsItem5,
            this.emptySpaceItemMonthViewSettingsLeft});
            this.layoutControlGroupMonthViewSettings.Location = new System.Drawing.Point(433, 238);
            this.layoutControlGroupMonthViewSettings.Name = "layoutControlGroupMonthViewSettings";
            this.layoutControlGroupMonthViewSettings.Size = new System.Drawing.Size(1286, 113);
            this.layoutControlGroupMonthViewSettings.Text = "layoutControlGroupMonthViewSettings";
            // 
            // layoutControlMonthViewSettingsItem2
            // 
            this.layoutControlMonthViewSettingsItem2.Control = this.checkMonthViewSettingsEdit2;
            this.layoutControlMonthViewSettingsItem2.CustomizationFormText = "layoutControlItem15";
            this.layoutControlMonthViewSettingsItem2.Location = new System.Drawing.Point(20, 0);
            this.layoutControlMonthViewSettingsItem2.MaxSize = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem2.MinSize = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem2.Name = "layoutControlMonthViewSettingsItem2";
            this.layoutControlMonthViewSettingsItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlMonthViewSettingsItem2.Size = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutControlMonthViewSettingsItem2.Text = "layoutControlMonthViewSettingsItem2";
            this.layoutControlMonthViewSettingsItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlMonthViewSettingsItem2.TextToControlDistance = 0;
            this.layoutControlMonthViewSettingsItem2.TextVisible = false;
            // 
            // layoutControlMonthViewSettingsItem4
            // 
            this.layoutControlMonthViewSettingsItem4.Control = this.checkMonthViewSettingsEdit4;
            this.layoutControlMonthViewSettingsItem4.CustomizationFormText = "layoutControlItem16";
            this.layoutControlMonthViewSettingsItem4.Location = new System.Drawing.Point(20, 35);
            this.layoutControlMonthViewSettingsItem4.MaxSize = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem4.MinSize = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem4.Name = "layoutControlMonthViewSettingsItem4";
            this.layoutControlMonthViewSettingsItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlMonthViewSettingsItem4.Size = new System.Drawing.Size(130, 35);
            this.layoutControlMonthViewSettingsItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlMonthViewSettingsItem4.Text = "layoutControlMonthViewSettingsItem4";
            this.layoutControlMonthViewSettingsItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlMonthViewSettingsItem4.TextToControlDistance = 0;
            this.layoutControlMonthViewSettingsItem4.TextVisible = false;
            // 
            // layoutControlMonthViewSettingsItem3
            // 
            this.layoutControlMonthViewSettingsItem3.Control = this.checkMonthViewSettingsEdit3;
            this.layoutControlMonthViewSettingsItem3.CustomizationFormText = "layoutControlItem17";
            this.layoutControlMonthViewSettingsItem3.Location = new System.Drawing.Point(150, 0);
            this.layoutControlMonthViewSettingsItem3.Name = "layoutControlMonthViewSettingsItem3";
            this.layoutControlMonthViewSettingsItem3.Size = new System.Drawing.Size(1112, 35);
            this.layoutControlMonthViewSettingsItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutControlMonthViewSettingsItem3.Text = "layoutControlMonthViewSettingsItem3";
            this.layoutControlMonthViewSettingsItem3.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlMonthViewSettingsItem5
            // 
            this.layoutControlMonthViewSettingsItem5.Control = this.checkMonthViewSettingsEdit5;
            this.layoutControlMonthViewSettingsItem5.CustomizationFormText = "layoutControlItem18";
            this.layoutControlMonthViewSettingsItem5.Location = new System.Drawing.Point(150, 35);
            this.layoutControlMonthViewSettingsItem5.Name = "layoutControlMonthViewSettingsItem5";
            this.layoutControlMonthViewSettingsItem5.Size = new System.Drawing.Size(1112, 35);
            this.layoutControlMonthViewSettingsItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlMonthViewSettingsItem5.Text = "layoutControlMonthViewSettingsItem5";
            this.layoutControlMonthViewSettingsItem5.TextSize = new System.Drawing.Size(206, 13);
            // 
            // emptySpaceItemMonthViewSettingsLeft
            // 
            this.emptySpaceItemMonthViewSettingsLeft.AllowHotTrack = false;
            this.emptySpaceItemMonthViewSettingsLeft.CustomizationFormText = "emptySpaceItemMonthViewSettingsLeft";
            this.emptySpaceItemMonthViewSettingsLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemMonthViewSettingsLeft.MinSize = new System.Drawing.Size(20, 70);
            this.emptySpaceItemMonthViewSettingsLeft.Name = "emptySpaceItemMonthViewSettingsLeft";
            this.emptySpaceItemMonthViewSettingsLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemMonthViewSettingsLeft.Size = new System.Drawing.Size(20, 70);
            this.emptySpaceItemMonthViewSettingsLeft.Text = "emptySpaceItemMonthViewSettingsLeft";
            this.emptySpaceItemMonthViewSettingsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupFilter
            // 
            this.layoutControlGroupFilter.CustomizationFormText = "layoutControlGroupFilter";
            this.layoutControlGroupFilter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlFilter,
            this.layoutControlItem2,
            this.emptySpaceFilter});
            this.layoutControlGroupFilter.Location = new System.Drawing.Point(215, 0);
            this.layoutControlGroupFilter.Name = "layoutControlGroupFilter";
            this.layoutControlGroupFilter.Size = new System.Drawing.Size(218, 537);
            this.layoutControlGroupFilter.Text = "Mostra solo appuntamenti";
            // 
            // layoutControlFilter
            // 
            this.layoutControlFilter.Control = this.radioGroupFilter;
            this.layoutControlFilter.CustomizationFormText = "layoutControlFilter";
            this.layoutControlFilter.Location = new System.Drawing.Point(0, 17);
            this.layoutControlFilter.Name = "layoutControlFilter";
            this.layoutControlFilter.Size = new System.Drawing.Size(194, 29);
            this.layoutControlFilter.Text = "layoutControlFilter";
            this.layoutControlFilter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlFilter.TextToControlDistance = 0;
            this.layoutControlFilter.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(194, 17);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceFilter
            // 
            this.emptySpaceFilter.AllowHotTrack = false;
            this.emptySpaceFilter.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceFilter.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceFilter.Name = "emptySpaceFilter";
            this.emptySpaceFilter.Size = new System.Drawing.Size(194, 448);
            this.emptySpaceFilter.Text = "emptySpaceFilter";
            this.emptySpaceFilter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupWorkWeekViewSettings
            // 
            this.layoutControlGroupWorkWeekViewSettings.CustomizationFormText = "layoutControlGroupWorkWeekViewSettings";
            this.layoutControlGroupWorkWeekViewSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlWorkWeekViewSettingsItem2,
            this.layoutControlWorkWeekViewSettingsItem1,
            this.emptySpaceItemImmaginiRisorse});
            this.layoutControlGroupWorkWeekViewSettings.Location = new System.Drawing.Point(433, 351);
            this.layoutControlGroupWorkWeekViewSettings.Name = "layoutControlGroupWorkWeekViewSettings";
            this.layoutControlGroupWorkWeekViewSettings.Size = new System.Drawing.Size(1286, 85);
            this.layoutControlGroupWorkWeekViewSettings.Text = "layoutControlGroupWorkWeekViewSettings";
            // 
            // layoutControlWorkWeekViewSettingsItem2
            // 
            this.layoutControlWorkWeekViewSettingsItem2.Control = this.checkWorkWeekViewSettingsEdit2;
            this.layoutControlWorkWeekViewSettingsItem2.CustomizationFormText = "layoutControlWorkWeekViewSettingsItem2";
            this.layoutControlWorkWeekViewSettingsItem2.Location = new System.Drawing.Point(400, 0);
            this.layoutControlWorkWeekViewSettingsItem2.MaxSize = new System.Drawing.Size(180, 42);
            this.layoutControlWorkWeekViewSettingsItem2.MinSize = new System.Drawing.Size(180, 42);
            this.layoutControlWorkWeekViewSettingsItem2.Name = "layoutControlWorkWeekViewSettingsItem2";
            this.layoutControlWorkWeekViewSettingsItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlWorkWeekViewSettingsItem2.Size = new System.Drawing.Size(180, 42);
            this.layoutControlWorkWeekViewSettingsItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutControlWorkWeekViewSettingsItem2.Text = "layoutControlWorkWeekViewSettingsItem2";
            this.layoutControlWorkWeekViewSettingsItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlWorkWeekViewSettingsItem2.TextToControlDistance = 0;
            this.layoutControlWorkWeekViewSettingsItem2.TextVisible = false;
            // 
            // layoutControlWorkWeekViewSettingsItem1
            // 
            this.layoutControlWorkWeekViewSettingsItem1.AppearanceItemCaption.BorderColor = System.Drawing.Color.Black;
            this.layoutControlWorkWeekViewSettingsItem1.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlWorkWeekViewSettingsItem1.Control = this.weekDaysCheckWorkWeekEdit1;
            this.layoutControlWorkWeekViewSettingsItem1.CustomizationFormText = "layoutControlWorkWeekViewSettingsItem1";
            this.layoutControlWorkWeekViewSettingsItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlWorkWeekViewSettingsItem1.MaxSize = new System.Drawing.Size(420, 0);
            this.layoutControlWorkWeekViewSettingsItem1.MinSize = new System.Drawing.Size(400, 31);
            this.layoutControlWorkWeekViewSettingsItem1.Name = "layoutControlWorkWeekViewSettingsItem1";
            this.layoutControlWorkWeekViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlWorkWeekViewSettingsItem1.Size = new System.Drawing.Size(400, 42);
            this.layoutControlWorkWeekViewSettingsItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 0, 12, 0);
            this.layoutControlWorkWeekViewSettingsItem1.Text = "layoutControlWorkWeekViewSettingsItem1";
            this.layoutControlWorkWeekViewSettingsItem1.TextSize = new System.Drawing.Size(206, 13);
            // 
            // emptySpaceItemImmaginiRisorse
            // 
            this.emptySpaceItemImmaginiRisorse.AllowHotTrack = false;
            this.emptySpaceItemImmaginiRisorse.CustomizationFormText = "emptySpaceItemImmaginiRisorse";
            this.emptySpaceItemImmaginiRisorse.Location = new System.Drawing.Point(580, 0);
            this.emptySpaceItemImmaginiRisorse.Name = "emptySpaceItemImmaginiRisorse";
            this.emptySpaceItemImmaginiRisorse.Size = new System.Drawing.Size(682, 42);
            this.emptySpaceItemImmaginiRisorse.Text = "emptySpaceItemImmaginiRisorse";
            this.emptySpaceItemImmaginiRisorse.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGrid
            // 
            this.layoutControlGrid.Control = this.gridControl;
            this.layoutControlGrid.CustomizationFormText = "layoutControlGrid";
            this.layoutControlGrid.Location = new System.Drawing.Point(0, 2217);
            this.layoutControlGrid.Name = "layoutControlGrid";
            this.layoutControlGrid.Size = new System.Drawing.Size(1980, 744);
            this.layoutControlGrid.Text = "layoutControlGrid";
            this.layoutControlGrid.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlGroupTimeLineViewSettings
            // 
            this.layoutControlGroupTimeLineViewSettings.CustomizationFormText = "layoutControlGroupTimeLineViewSettings";
            this.layoutControlGroupTimeLineViewSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTimeLineViewSettingsItem2,
            this.layoutControlTimeLineViewSettingsItem3,
            this.layoutControlTimeLineViewSettingsItem1,
            this.emptySpaceItemTimeLineViewSettingsLeft,
            this.emptySpaceItemTimeLineViewSettingsCenter});
            this.layoutControlGroupTimeLineViewSettings.Location = new System.Drawing.Point(433, 436);
            this.layoutControlGroupTimeLineViewSettings.Name = "layoutControlGroupTimeLineViewSettings";
            this.layoutControlGroupTimeLineViewSettings.Size = new System.Drawing.Size(1286, 101);
            this.layoutControlGroupTimeLineViewSettings.Text = "layoutControlGroupTimeLineViewSettings";
            // 
            // layoutControlTimeLineViewSettingsItem2
            // 
            this.layoutControlTimeLineViewSettingsItem2.Control = this.checkGroupTimeLineViewSettingsEdit2;
            this.layoutControlTimeLineViewSettingsItem2.CustomizationFormText = "layoutControlItem28";
            this.layoutControlTimeLineViewSettingsItem2.Location = new System.Drawing.Point(110, 0);
            this.layoutControlTimeLineViewSettingsItem2.Name = "layoutControlTimeLineViewSettingsItem2";
            this.layoutControlTimeLineViewSettingsItem2.Size = new System.Drawing.Size(1152, 35);
            this.layoutControlTimeLineViewSettingsItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 0);
            this.layoutControlTimeLineViewSettingsItem2.Text = "layoutControlTimeLineViewSettingsItem2";
            this.layoutControlTimeLineViewSettingsItem2.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlTimeLineViewSettingsItem3
            // 
            this.layoutControlTimeLineViewSettingsItem3.Control = this.checkGroupTimeLineViewSettingsEdit3;
            this.layoutControlTimeLineViewSettingsItem3.CustomizationFormText = "layoutControlItem29";
            this.layoutControlTimeLineViewSettingsItem3.Location = new System.Drawing.Point(110, 35);
            this.layoutControlTimeLineViewSettingsItem3.Name = "layoutControlTimeLineViewSettingsItem3";
            this.layoutControlTimeLineViewSettingsItem3.Size = new System.Drawing.Size(1152, 23);
            this.layoutControlTimeLineViewSettingsItem3.Text = "layoutControlTimeLineViewSettingsItem3";
            this.layoutControlTimeLineViewSettingsItem3.TextSize = new System.Drawing.Size(206, 13);
            // 
            // layoutControlTimeLineViewSettingsItem1
            // 
            this.layoutControlTimeLineViewSettingsItem1.Control = this.imageComboBoxTimeLineViewSettingsEdit1;
            this.layoutControlTimeLineViewSettingsItem1.CustomizationFormText = "Mostra stato";
            this.layoutControlTimeLineViewSettingsItem1.Location = new System.Drawing.Point(20, 0);
            this.layoutControlTimeLineViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 56);
            this.layoutControlTimeLineViewSettingsItem1.MinSize = new System.Drawing.Size(80, 56);
            this.layoutControlTimeLineViewSettingsItem1.Name = "layoutControlTimeLineViewSettingsItem1";
            this.layoutControlTimeLineViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlTimeLineViewSettingsItem1.Size = new System.Drawing.Size(80, 58);
            this.layoutControlTimeLineViewSettingsItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlTimeLineViewSettingsItem1.Text = "Mostra stato";
            this.layoutControlTimeLineViewSettingsItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlTimeLineViewSettingsItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlTimeLineViewSettingsItem1.TextSize = new System.Drawing.Size(206, 20);
            this.layoutControlTimeLineViewSettingsItem1.TextToControlDistance = 4;
            // 
            // emptySpaceItemTimeLineViewSettingsLeft
            // 
            this.emptySpaceItemTimeLineViewSettingsLeft.AllowHotTrack = false;
            this.emptySpaceItemTimeLineViewSettingsLeft.CustomizationFormText = "emptySpaceItemTimeLineViewSettingsLeft";
            this.emptySpaceItemTimeLineViewSettingsLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemTimeLineViewSettingsLeft.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItemTimeLineViewSettingsLeft.Name = "emptySpaceItemTimeLineViewSettingsLeft";
            this.emptySpaceItemTimeLineViewSettingsLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemTimeLineViewSettingsLeft.Size = new System.Drawing.Size(20, 58);
            this.emptySpaceItemTimeLineViewSettingsLeft.Text = "emptySpaceItemTimeLineViewSettingsLeft";
            this.emptySpaceItemTimeLineViewSettingsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemTimeLineViewSettingsCenter
            // 
            this.emptySpaceItemTimeLineViewSettingsCenter.AllowHotTrack = false;
            this.emptySpaceItemTimeLineViewSettingsCenter.CustomizationFormText = "emptySpaceItemTimeLineViewSettingsCenter";
            this.emptySpaceItemTimeLineViewSettingsCenter.Location = new System.Drawing.Point(100, 0);
            this.emptySpaceItemTimeLineViewSettingsCenter.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItemTimeLineViewSettingsCenter.Name = "emptySpaceItemTimeLineViewSettingsCenter";
            this.emptySpaceItemTimeLineViewSettingsCenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemTimeLineViewSettingsCenter.Size = new System.Drawing.Size(10, 58);
            this.emptySpaceItemTimeLineViewSettingsCenter.Text = "emptySpaceItemTimeLineViewSettingsCenter";
            this.emptySpaceItemTimeLineViewSettingsCenter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlReload
            // 
            this.layoutControlReload.Control = this.simpleButtonReload;
            this.layoutControlReload.CustomizationFormText = "layoutControlReload";
            this.layoutControlReload.Location = new System.Drawing.Point(1719, 0);
            this.layoutControlReload.Name = "layoutControlReload";
            this.layoutControlReload.Size = new System.Drawing.Size(100, 537);
            this.layoutControlReload.Text = "layoutControlReload";
            this.layoutControlReload.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlReload.TextToControlDistance = 0;
            this.layoutControlReload.TextVisible = false;
            // 
            // emptySpaceGrid
            // 
            this.emptySpaceGrid.AllowHotTrack = false;
            this.emptySpaceGrid.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceGrid.Location = new System.Drawing.Point(1819, 0);
            this.emptySpaceGrid.Name = "emptySpaceGrid";
            this.emptySpaceGrid.Size = new System.Drawing.Size(57, 537);
            this.emptySpaceGrid.Text = "emptySpaceGrid";
            this.emptySpaceGrid.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlPrint
            // 
            this.layoutControlPrint.Control = this.dropDownButtonPrint;
            this.layoutControlPrint.CustomizationFormText = "layoutControlPrint";
            this.layoutControlPrint.Location = new System.Drawing.Point(1876, 42);
            this.layoutControlPrint.Name = "layoutControlPrint";
            this.layoutControlPrint.Size = new System.Drawing.Size(104, 495);
            this.layoutControlPrint.Text = "layoutControlPrint";
            this.layoutControlPrint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlPrint.TextToControlDistance = 0;
            this.layoutControlPrint.TextVisible = false;
            // 
            // layoutControlPrint1
            // 
            this.layoutControlPrint1.Control = this.simpleButtonPrint;
            this.layoutControlPrint1.CustomizationFormText = "layoutControlPrint1";
            this.layoutControlPrint1.Location = new System.Drawing.Point(1876, 0);
            this.layoutControlPrint1.Name = "layoutControlPrint1";
            this.layoutControlPrint1.Size = new System.Drawing.Size(104, 42);
            this.layoutControlPrint1.Text = "layoutControlPrint1";
            this.layoutControlPrint1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlPrint1.TextToControlDistance = 0;
            this.layoutControlPrint1.TextVisible = false;
            // 
            // appuntamentoTableAdapter
            // 
            this.appuntamentoTableAdapter.ClearBeforeFill = true;
            // 
            // utenteTableAdapter
            // 
            this.utenteTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSourceAppuntamentoEtichetta
            // 
            this.bindingSourceAppuntamentoEtichetta.DataMember = "AppuntamentoEtichetta";
            this.bindingSourceAppuntamentoEtichetta.DataSource = this.schedulerDataSet;
            // 
            // appuntamentoEtichettaTableAdapter
            // 
            this.appuntamentoEtichettaTableAdapter.ClearBeforeFill = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // AppuntamentiHome
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.layoutControl);
            this.Name = "AppuntamentiHome";
            this.Size = new System.Drawing.Size(2000, 3000);
            this.Load += new System.EventHandler(this.AppuntamentiHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxTimeLineViewSettingsEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysCheckWorkWeekEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxWeekViewSettingsEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxDayViewSettingsEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxDayViewSettingsEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupTimeLineViewSettingsEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroupTimeLineViewSettingsEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAppuntamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWorkWeekViewSettingsEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMonthViewSettingsEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWeekViewSettingsEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDayViewSettingsEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupGrouping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDayViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDayViewSettingsItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDayViewSettingsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemDayViewSettingsCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWeekViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeekViewSettingsItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemWeekViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemWeekViewSettingsCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonthViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMonthViewSettingsItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemMonthViewSettingsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWorkWeekViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkWeekViewSettingsItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWorkWeekViewSettingsItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemImmaginiRisorse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTimeLineViewSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeLineViewSettingsItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemTimeLineViewSettingsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemTimeLineViewSettingsCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAppuntamentoEtichetta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
