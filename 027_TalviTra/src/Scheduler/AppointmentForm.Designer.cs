using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;
using BarCheckItem = DevExpress.XtraBars.BarCheckItem;
using BarManager = DevExpress.XtraBars.BarManager;
using ImageCollection = DevExpress.Utils.ImageCollection;
using RibbonControl = DevExpress.XtraBars.Ribbon.RibbonControl;
using RibbonPage = DevExpress.XtraBars.Ribbon.RibbonPage;
using RibbonPageGroup = DevExpress.XtraBars.Ribbon.RibbonPageGroup;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace TalviTra.Scheduler
{
    partial class AppointmentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private RibbonControl ribbonControl;
        private RibbonPage ribbonAppuntamento;
        private RibbonPageGroup ribbonActions;
        private BarButtonItem barButtonSaveAndClose;
        private ImageCollection imageCollection32;
        private ImageCollection imageCollection16;

        private RibbonPageGroup ribbonOptions;
        private BarCheckItem barCheckPrivate;

        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraEditors.TextEdit textEditSubject;
        private LayoutControlItem layoutControlSubject;
        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private LayoutControlItem layoutControlLocation;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraEditors.CheckEdit checkEditAllDay;
        private DevExpress.XtraEditors.TimeEdit timeEditStartTime;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private LayoutControlItem layoutControlStartDate;
        private LayoutControlItem layoutControlStartTime;
        private LayoutControlItem layoutControlAllDay;
        private LayoutControlItem layoutControlEndDate;
        private DevExpress.XtraEditors.TimeEdit timeEditEndTime;
        private LayoutControlItem layoutControlEndTime;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private LayoutControlItem layoutControlDescription;
        private AppointmentStatusEdit appointmentStatusEdit;
        private LayoutControlItem layoutControlStatus;
        private BarButtonItem barButtonDelete;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxReminder;
        private LayoutControlItem layoutControlReminder;
        private AppointmentLabelEdit appointmentLabelEdit;
        private LayoutControlItem layoutControlLabels;
        private BarButtonItem barButtonLabels;
        private AppointmentResourcesEdit appointmentResourcesEdit;
        private LayoutControlItem layoutControlResources;
        private BarCheckItem barCheckRecurrence;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentForm));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckPrivate = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLabels = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckRecurrence = new DevExpress.XtraBars.BarCheckItem();
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonAppuntamento = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.appointmentResourcesEdit = new DevExpress.XtraScheduler.UI.AppointmentResourcesEdit();
            this.appointmentLabelEdit = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.imageComboBoxReminder = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.appointmentStatusEdit = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.timeEditEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.timeEditStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAllDay = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSubject = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlAllDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlResources = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlLabels = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlReminder = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentResourcesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAllDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReminder)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Images = this.imageCollection16;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.barButtonSaveAndClose,
            this.barCheckPrivate,
            this.barButtonDelete,
            this.barButtonLabels,
            this.barCheckRecurrence});
            this.ribbonControl.LargeImages = this.imageCollection32;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 14;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonAppuntamento});
            this.ribbonControl.Size = new System.Drawing.Size(624, 117);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection16
            // 
            this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            // 
            // barButtonSaveAndClose
            // 
            this.barButtonSaveAndClose.Caption = "Salva e chiudi";
            this.barButtonSaveAndClose.Id = 0;
            this.barButtonSaveAndClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSaveAndClose.LargeImageIndex = 0;
            this.barButtonSaveAndClose.Name = "barButtonSaveAndClose";
            this.barButtonSaveAndClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem2.Text = "Ctrl+S";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Salva l\'appuntamento e chiude automaticamente la finestra.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonSaveAndClose.SuperTip = superToolTip2;
            this.barButtonSaveAndClose.ItemClick += barButtonSaveAndClose_ItemClick;
            // 
            // barCheckPrivate
            // 
            this.barCheckPrivate.Caption = "Privato";
            this.barCheckPrivate.Id = 7;
            this.barCheckPrivate.ImageIndex = 2;
            this.barCheckPrivate.LargeImageIndex = 3;
            this.barCheckPrivate.Name = "barCheckPrivate";
            this.barCheckPrivate.CheckedChanged += barCheckPrivate_CheckedChanged;
            // 
            // barButtonDelete
            // 
            this.barButtonDelete.Caption = "Elimina";
            this.barButtonDelete.Id = 10;
            this.barButtonDelete.LargeImageIndex = 1;
            this.barButtonDelete.Name = "barButtonDelete";
            this.barButtonDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonDelete.ItemClick += barButtonDelete_ItemClick;
            // 
            // barButtonLabels
            // 
            this.barButtonLabels.Caption = "Categorie";
            this.barButtonLabels.Id = 12;
            this.barButtonLabels.ImageIndex = 5;
            this.barButtonLabels.LargeImageIndex = 2;
            this.barButtonLabels.Name = "barButtonLabels";
            this.barButtonLabels.ItemClick += barButtonLabels_ItemClick;
            // 
            // barCheckRecurrence
            // 
            this.barCheckRecurrence.Caption = "Ricorrenza";
            this.barCheckRecurrence.Id = 13;
            this.barCheckRecurrence.ImageIndex = 3;
            this.barCheckRecurrence.LargeImageIndex = 4;
            this.barCheckRecurrence.Name = "barCheckRecurrence";
            this.barCheckRecurrence.ItemClick += barCheckRecurrence_ItemClick;
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            // 
            // ribbonAppuntamento
            // 
            this.ribbonAppuntamento.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonActions,
            this.ribbonOptions});
            this.ribbonAppuntamento.Name = "ribbonAppuntamento";
            this.ribbonAppuntamento.Text = "Appuntamento";
            // 
            // ribbonActions
            // 
            this.ribbonActions.ItemLinks.Add(this.barButtonSaveAndClose);
            this.ribbonActions.ItemLinks.Add(this.barButtonDelete);
            this.ribbonActions.Name = "ribbonActions";
            this.ribbonActions.Text = "Azioni";
            // 
            // ribbonOptions
            // 
            this.ribbonOptions.ItemLinks.Add(this.barCheckPrivate);
            this.ribbonOptions.ItemLinks.Add(this.barCheckRecurrence);
            this.ribbonOptions.ItemLinks.Add(this.barButtonLabels);
            this.ribbonOptions.Name = "ribbonOptions";
            this.ribbonOptions.Text = "Opzioni";
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.appointmentResourcesEdit);
            this.layoutControl.Controls.Add(this.appointmentLabelEdit);
            this.layoutControl.Controls.Add(this.imageComboBoxReminder);
            this.layoutControl.Controls.Add(this.appointmentStatusEdit);
            this.layoutControl.Controls.Add(this.memoEditDescription);
            this.layoutControl.Controls.Add(this.timeEditEndTime);
            this.layoutControl.Controls.Add(this.dateEditEndDate);
            this.layoutControl.Controls.Add(this.timeEditStartTime);
            this.layoutControl.Controls.Add(this.dateEditStartDate);
            this.layoutControl.Controls.Add(this.textEditLocation);
            this.layoutControl.Controls.Add(this.checkEditAllDay);
            this.layoutControl.Controls.Add(this.textEditSubject);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 117);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(624, 327);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.Text = "layoutControl1";
            // 
            // appointmentResourcesEdit
            // 
            this.appointmentResourcesEdit.EditValue = "appointmentResourcesEdit1";
            this.appointmentResourcesEdit.Location = new System.Drawing.Point(77, 36);
            this.appointmentResourcesEdit.Name = "appointmentResourcesEdit";
            this.appointmentResourcesEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.appointmentResourcesEdit.Properties.NullText = "(Nessuna)";
            this.appointmentResourcesEdit.Properties.Validating += appointmentResourcesEdit_Properties_Validating;
            // 
            // 
            // 
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.CheckOnClick = true;
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.Name = global::TalviTra.Properties.Resources.IDI_DESCRIZIONEVIALIBERA2;
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.Size = new System.Drawing.Size(200, 100);
            this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.TabIndex = 0;
            this.appointmentResourcesEdit.Size = new System.Drawing.Size(535, 20);
            this.appointmentResourcesEdit.StyleController = this.layoutControl;
            this.appointmentResourcesEdit.TabIndex = 2;
            this.appointmentResourcesEdit.InvalidValue += appointmentResourcesEdit_InvalidValue;
            this.appointmentResourcesEdit.EditValueChanging += appointmentResourcesEdit_EditValueChanging;
            // 
            // appointmentLabelEdit
            // 
            this.appointmentLabelEdit.Location = new System.Drawing.Point(419, 60);
            this.appointmentLabelEdit.Name = "appointmentLabelEdit";
            this.appointmentLabelEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.appointmentLabelEdit.Size = new System.Drawing.Size(193, 20);
            this.appointmentLabelEdit.StyleController = this.layoutControl;
            this.appointmentLabelEdit.TabIndex = 4;
            // 
            // imageComboBoxReminder
            // 
            this.imageComboBoxReminder.Location = new System.Drawing.Point(419, 108);
            this.imageComboBoxReminder.Name = "imageComboBoxReminder";
            this.imageComboBoxReminder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxReminder.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nessuno", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0 minuti", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 minuti", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 minuti", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 minuti", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("30 minuti", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 ora", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 ore", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 ore", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 ore", 9, -1)});
            this.imageComboBoxReminder.Size = new System.Drawing.Size(193, 20);
            this.imageComboBoxReminder.StyleController = this.layoutControl;
            this.imageComboBoxReminder.TabIndex = 11;
            // 
            // appointmentStatusEdit
            // 
            this.appointmentStatusEdit.Location = new System.Drawing.Point(419, 84);
            this.appointmentStatusEdit.Name = "appointmentStatusEdit";
            this.appointmentStatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.appointmentStatusEdit.Size = new System.Drawing.Size(193, 20);
            this.appointmentStatusEdit.StyleController = this.layoutControl;
            this.appointmentStatusEdit.TabIndex = 10;
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Location = new System.Drawing.Point(12, 132);
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Size = new System.Drawing.Size(600, 183);
            this.memoEditDescription.StyleController = this.layoutControl;
            this.memoEditDescription.TabIndex = 12;
            // 
            // timeEditEndTime
            // 
            this.timeEditEndTime.EditValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.timeEditEndTime.Location = new System.Drawing.Point(181, 108);
            this.timeEditEndTime.Name = "timeEditEndTime";
            this.timeEditEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditEndTime.Size = new System.Drawing.Size(68, 20);
            this.timeEditEndTime.StyleController = this.layoutControl;
            this.timeEditEndTime.TabIndex = 8;
            this.timeEditEndTime.EditValueChanged += timeEditEndTime_EditValueChanged;
            // 
            // dateEditEndDate
            // 
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(77, 108);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEndDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditEndDate.StyleController = this.layoutControl;
            this.dateEditEndDate.TabIndex = 7;
            this.dateEditEndDate.EditValueChanged += dateEditEndDate_EditValueChanged;
            // 
            // timeEditStartTime
            // 
            this.timeEditStartTime.EditValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.timeEditStartTime.Location = new System.Drawing.Point(181, 84);
            this.timeEditStartTime.Name = "timeEditStartTime";
            this.timeEditStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditStartTime.Size = new System.Drawing.Size(68, 20);
            this.timeEditStartTime.StyleController = this.layoutControl;
            this.timeEditStartTime.TabIndex = 6;
            this.timeEditStartTime.EditValueChanged += timeEditStartTime_EditValueChanged;
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = null;
            this.dateEditStartDate.Location = new System.Drawing.Point(77, 84);
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStartDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditStartDate.StyleController = this.layoutControl;
            this.dateEditStartDate.TabIndex = 5;
            this.dateEditStartDate.EditValueChanged += dateEditStartDate_EditValueChanged;
            // 
            // textEditLocation
            // 
            this.textEditLocation.Location = new System.Drawing.Point(77, 60);
            this.textEditLocation.Name = "textEditLocation";
            this.textEditLocation.Size = new System.Drawing.Size(273, 20);
            this.textEditLocation.StyleController = this.layoutControl;
            this.textEditLocation.TabIndex = 3;
            // 
            // checkEditAllDay
            // 
            this.checkEditAllDay.Location = new System.Drawing.Point(253, 84);
            this.checkEditAllDay.Name = "checkEditAllDay";
            this.checkEditAllDay.Properties.Caption = "Tutto il giorno";
            this.checkEditAllDay.Size = new System.Drawing.Size(97, 19);
            this.checkEditAllDay.StyleController = this.layoutControl;
            this.checkEditAllDay.TabIndex = 9;
            this.checkEditAllDay.CheckedChanged += checkEditAllDay_CheckedChanged;
            // 
            // textEditSubject
            // 
            this.textEditSubject.Location = new System.Drawing.Point(77, 12);
            this.textEditSubject.Name = "textEditSubject";
            this.textEditSubject.Properties.MaxLength = 100;
            this.textEditSubject.Size = new System.Drawing.Size(535, 20);
            this.textEditSubject.StyleController = this.layoutControl;
            this.textEditSubject.TabIndex = 1;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlLocation,
            this.layoutControlSubject,
            this.layoutControlStartDate,
            this.layoutControlStartTime,
            this.layoutControlEndDate,
            this.layoutControlEndTime,
            this.layoutControlDescription,
            this.layoutControlStatus,
            this.layoutControlAllDay,
            this.layoutControlResources,
            this.layoutControlLabels,
            this.layoutControlReminder});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(624, 327);
            this.layoutControlGroup.Text = "layoutControlGroup";
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlLocation
            // 
            this.layoutControlLocation.Control = this.textEditLocation;
            this.layoutControlLocation.CustomizationFormText = "Luogo";
            this.layoutControlLocation.Location = new System.Drawing.Point(0, 48);
            this.layoutControlLocation.Name = "layoutControlLocation";
            this.layoutControlLocation.Size = new System.Drawing.Size(342, 24);
            this.layoutControlLocation.Text = "Luogo";
            this.layoutControlLocation.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlSubject
            // 
            this.layoutControlSubject.Control = this.textEditSubject;
            this.layoutControlSubject.CustomizationFormText = "Oggetto";
            this.layoutControlSubject.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSubject.Name = "layoutControlSubject";
            this.layoutControlSubject.Size = new System.Drawing.Size(604, 24);
            this.layoutControlSubject.Text = "Oggetto";
            this.layoutControlSubject.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlStartDate
            // 
            this.layoutControlStartDate.Control = this.dateEditStartDate;
            this.layoutControlStartDate.CustomizationFormText = "Ora inizio";
            this.layoutControlStartDate.Location = new System.Drawing.Point(0, 72);
            this.layoutControlStartDate.Name = "layoutControlStartDate";
            this.layoutControlStartDate.Size = new System.Drawing.Size(169, 24);
            this.layoutControlStartDate.Text = "Ora inizio";
            this.layoutControlStartDate.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlStartTime
            // 
            this.layoutControlStartTime.Control = this.timeEditStartTime;
            this.layoutControlStartTime.CustomizationFormText = "layoutControlStartTime";
            this.layoutControlStartTime.Location = new System.Drawing.Point(169, 72);
            this.layoutControlStartTime.Name = "layoutControlStartTime";
            this.layoutControlStartTime.Size = new System.Drawing.Size(72, 24);
            this.layoutControlStartTime.Text = "layoutControlStartTime";
            this.layoutControlStartTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlStartTime.TextToControlDistance = 0;
            this.layoutControlStartTime.TextVisible = false;
            // 
            // layoutControlEndDate
            // 
            this.layoutControlEndDate.Control = this.dateEditEndDate;
            this.layoutControlEndDate.CustomizationFormText = "Ora fine";
            this.layoutControlEndDate.Location = new System.Drawing.Point(0, 96);
            this.layoutControlEndDate.Name = "layoutControlEndDate";
            this.layoutControlEndDate.Size = new System.Drawing.Size(169, 24);
            this.layoutControlEndDate.Text = "Ora fine";
            this.layoutControlEndDate.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlEndTime
            // 
            this.layoutControlEndTime.Control = this.timeEditEndTime;
            this.layoutControlEndTime.CustomizationFormText = "layoutControlEndTime";
            this.layoutControlEndTime.Location = new System.Drawing.Point(169, 96);
            this.layoutControlEndTime.Name = "layoutControlEndTime";
            this.layoutControlEndTime.Size = new System.Drawing.Size(72, 24);
            this.layoutControlEndTime.Text = "layoutControlEndTime";
            this.layoutControlEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlEndTime.TextToControlDistance = 0;
            this.layoutControlEndTime.TextVisible = false;
            // 
            // layoutControlDescription
            // 
            this.layoutControlDescription.Control = this.memoEditDescription;
            this.layoutControlDescription.CustomizationFormText = "layoutControlDescription";
            this.layoutControlDescription.Location = new System.Drawing.Point(0, 120);
            this.layoutControlDescription.Name = "layoutControlDescription";
            this.layoutControlDescription.Size = new System.Drawing.Size(604, 187);
            this.layoutControlDescription.Text = "layoutControlDescription";
            this.layoutControlDescription.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlDescription.TextToControlDistance = 0;
            this.layoutControlDescription.TextVisible = false;
            // 
            // layoutControlStatus
            // 
            this.layoutControlStatus.Control = this.appointmentStatusEdit;
            this.layoutControlStatus.CustomizationFormText = "Mostra come";
            this.layoutControlStatus.Location = new System.Drawing.Point(342, 72);
            this.layoutControlStatus.Name = "layoutControlStatus";
            this.layoutControlStatus.Size = new System.Drawing.Size(262, 24);
            this.layoutControlStatus.Text = "Mostra come";
            this.layoutControlStatus.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlAllDay
            // 
            this.layoutControlAllDay.Control = this.checkEditAllDay;
            this.layoutControlAllDay.CustomizationFormText = "layoutControlAllDay";
            this.layoutControlAllDay.Location = new System.Drawing.Point(241, 72);
            this.layoutControlAllDay.Name = "layoutControlAllDay";
            this.layoutControlAllDay.Size = new System.Drawing.Size(101, 48);
            this.layoutControlAllDay.Text = "layoutControlAllDay";
            this.layoutControlAllDay.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlAllDay.TextToControlDistance = 0;
            this.layoutControlAllDay.TextVisible = false;
            // 
            // layoutControlResources
            // 
            this.layoutControlResources.Control = this.appointmentResourcesEdit;
            this.layoutControlResources.CustomizationFormText = "Risorse";
            this.layoutControlResources.Location = new System.Drawing.Point(0, 24);
            this.layoutControlResources.Name = "layoutControlResources";
            this.layoutControlResources.Size = new System.Drawing.Size(604, 24);
            this.layoutControlResources.Text = "Risorse";
            this.layoutControlResources.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlLabels
            // 
            this.layoutControlLabels.Control = this.appointmentLabelEdit;
            this.layoutControlLabels.CustomizationFormText = "Categoria";
            this.layoutControlLabels.Location = new System.Drawing.Point(342, 48);
            this.layoutControlLabels.Name = "layoutControlLabels";
            this.layoutControlLabels.Size = new System.Drawing.Size(262, 24);
            this.layoutControlLabels.Text = "Categoria";
            this.layoutControlLabels.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlReminder
            // 
            this.layoutControlReminder.Control = this.imageComboBoxReminder;
            this.layoutControlReminder.CustomizationFormText = "Promemoria";
            this.layoutControlReminder.Location = new System.Drawing.Point(342, 96);
            this.layoutControlReminder.Name = "layoutControlReminder";
            this.layoutControlReminder.Size = new System.Drawing.Size(262, 24);
            this.layoutControlReminder.Text = "Promemoria";
            this.layoutControlReminder.TextSize = new System.Drawing.Size(61, 13);
            // 
            // AppointmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 444);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.ribbonControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppointmentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Appuntamento";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.appointmentResourcesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentStatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAllDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReminder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
