/*
 * Hosts a scheduler and an appointment grid inside a layout control, and shows only the settings
 * panel that belongs to the active view. Loading, reloading and editing of appointments are handed
 * to outside code through events, each carrying the scheduler data set held by the appointment
 * binding source. Activate and Deactivate start and stop a background timer; Activate also raises
 * the load events and, only on the first activation, asks the main form to load its navigation
 * bar. BeginUpdate and EndUpdate nest and must be called in pairs: they batch layout, scheduler
 * and storage updates and show a wait cursor on a distant ancestor control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorbemex.LorvaRex.Provisioning;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using TalviTra.GridPrinting;
using TalviTra.Properties;
using TalviTra.Scheduler;



namespace TalviTra.Controls
{
    public partial class AppuntamentiHome : XtraUserControl, IMenuLoadableOtherControl, ISchedulerMainView, ISchedulerView
    {
        /// <summary>
        /// Cursor of the fourth ancestor, saved by the outermost BeginUpdate made while a parent
        /// exists and put back by the matching EndUpdate.
        /// </summary>
        Cursor oldCursor;
        /// <summary>
        /// Nesting depth of BeginUpdate calls made while Parent was non-null; only the call that
        /// raises it to 1 saves the cursor, and only the one that finds it at 1 restores it.
        /// </summary>
        int updateCountParentPresent;
        /// <summary>
        /// Overall BeginUpdate nesting depth read by IsUpdating; EndUpdate never lets it drop below
        /// zero.
        /// </summary>
        int updateCount;
        /// <summary>
        /// Wraps timerBackgroundWork with the timeout from settings; runs only between Activate and
        /// Deactivate, and its Elapsed event goes to TimerElapsed.
        /// </summary>
        TimerAdapter timer;
        bool activated;
        /// <summary>
        /// Numeric view code: 1000 selects the grid, and any other value is cast to
        /// SchedulerViewType.
        /// </summary>
        int viewType;
        ISchedulerController controller;
        /// <summary>
        /// Title text that ChangeView passes to the main form after the view has been set up.
        /// </summary>
        string title;

        private LayoutControl layoutControl;
        private SchedulerControl schedulerControl;
        private SchedulerStorage schedulerStorage;
        private LayoutControlGroup layoutControlGroupScheduler;
        private LayoutControlItem layoutControlScheduler;
        private RadioGroup radioGroupGrouping;
        private LayoutControlItem layoutControlGrouping;
        private LayoutControlGroup layoutControlGroupFilter;
        private LayoutControlGroup layoutControlGroupGrouping;
        private CheckEdit checkDayViewSettingsEdit6;
        private CheckEdit checkDayViewSettingsEdit5;
        private CheckEdit checkDayViewSettingsEdit4;
        private LayoutControlGroup layoutControlGroupDayViewSettings;
        private LayoutControlItem layoutControlDayViewSettingsItem4;
        private LayoutControlItem layoutControlDayViewSettingsItem5;
        private LayoutControlItem layoutControlDayViewSettingsItem6;
        private CheckEdit checkWeekViewSettingsEdit5;
        private CheckEdit checkWeekViewSettingsEdit4;
        private CheckEdit checkWeekViewSettingsEdit3;
        private LayoutControlGroup layoutControlGroupWeekViewSettings;
        private LayoutControlItem layoutControlWeekViewSettingsItem5;
        private LayoutControlItem layoutControlWeekViewSettingsItem4;
        private LayoutControlItem layoutControlWeekViewSettingsItem3;
        private LayoutControlGroup layoutControlGroupMonthViewSettings;
        private CheckEdit checkMonthViewSettingsEdit5;
        private CheckEdit checkMonthViewSettingsEdit3;
        private CheckEdit checkMonthViewSettingsEdit4;
        private CheckEdit checkMonthViewSettingsEdit2;
        private LayoutControlItem layoutControlMonthViewSettingsItem2;
        private LayoutControlItem layoutControlMonthViewSettingsItem4;
        private LayoutControlItem layoutControlMonthViewSettingsItem3;
        private LayoutControlItem layoutControlMonthViewSettingsItem5;
        private CheckEdit checkWorkWeekViewSettingsEdit2;
        private LayoutControlGroup layoutControlGroupWorkWeekViewSettings;
        private LayoutControlItem layoutControlWorkWeekViewSettingsItem2;
        private GridControl gridControl;
        private GridView gridView;
        private LayoutControlItem layoutControlGrid;
        private CheckEdit checkGroupTimeLineViewSettingsEdit3;
        private CheckEdit checkGroupTimeLineViewSettingsEdit2;
        private LayoutControlGroup layoutControlGroupTimeLineViewSettings;
        private LayoutControlItem layoutControlTimeLineViewSettingsItem2;
        private LayoutControlItem layoutControlTimeLineViewSettingsItem3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceGrouping;
        private BindingSource bindingSourceAppuntamento;
        private SchedulerDataSet schedulerDataSet;
        private SchedulerDataSetTableAdapters.AppuntamentoTableAdapter appuntamentoTableAdapter;
        private BindingSource bindingSourceUtente;
        private SchedulerDataSetTableAdapters.UtenteTableAdapter utenteTableAdapter;
        private RadioGroup radioGroupFilter;
        private LayoutControlItem layoutControlFilter;
        private EmptySpaceItem emptySpaceFilter;
        private SimpleButton simpleButtonReload;
        private LayoutControlItem layoutControlReload;
        private EmptySpaceItem emptySpaceGrid;
        private GridColumn colTipo;
        private GridColumn colDataInizio;
        private GridColumn colDataFine;
        private GridColumn colTuttoIlGiorno;
        private GridColumn colOggetto;
        private GridColumn colLuogo;
        private GridColumn colDescrizione;
        private GridColumn colStato;
        private GridColumn colEtichetta;
        private GridColumn colPrivato;
        private GridColumn colIDUtente;
        private ImageComboBoxEdit imageComboBoxDayViewSettingsEdit1;
        private LayoutControlItem layoutControlDayViewSettingsItem1;
        private ImageComboBoxEdit imageComboBoxDayViewSettingsEdit2;
        private LayoutControlItem layoutControlDayViewSettingsItem2;
        private ImageComboBoxEdit imageComboBoxWeekViewSettingsEdit1;
        private LayoutControlItem layoutControlWeekViewSettingsItem1;
        private WeekDaysCheckEdit weekDaysCheckWorkWeekEdit1;
        private LayoutControlItem layoutControlWorkWeekViewSettingsItem1;
        private ImageComboBoxEdit imageComboBoxTimeLineViewSettingsEdit1;
        private LayoutControlItem layoutControlTimeLineViewSettingsItem1;
        private BindingSource bindingSourceAppuntamentoEtichetta;
        private SchedulerDataSetTableAdapters.AppuntamentoEtichettaTableAdapter appuntamentoEtichettaTableAdapter;
        private DropDownButton dropDownButtonPrint;
        private LayoutControlItem layoutControlPrint;
        private System.Windows.Forms.Timer timerBackgroundWork;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private SimpleButton simpleButtonPrint;
        private LayoutControlItem layoutControlPrint1;
        private EmptySpaceItem emptySpaceItemDayViewSettingsLeft;
        private EmptySpaceItem emptySpaceItemMonthViewSettingsLeft;
        private EmptySpaceItem emptySpaceItemTimeLineViewSettingsLeft;
        private EmptySpaceItem emptySpaceItemWeekViewSettings;
        private EmptySpaceItem emptySpaceItemDayViewSettingsCenter;
        private EmptySpaceItem emptySpaceItemWeekViewSettingsCenter;
        private EmptySpaceItem emptySpaceItemTimeLineViewSettingsCenter;
        private EmptySpaceItem emptySpaceItemImmaginiRisorse;
        /// <summary>
        /// Cleared by the first Activate, so the navigation bar is loaded only once.
        /// </summary>
        bool _isFirstLoad = true;

        public AppuntamentiHome()
        {
            InitializeComponent();

            // New fonts keep the existing families and set only the sizes: 10 points for headings
            // and 8 points for appointments in printouts.
            schedulerControl.ActivePrintStyle.HeadingsFont = new Font(schedulerControl.ActivePrintStyle.HeadingsFont.FontFamily, 10);
            schedulerControl.ActivePrintStyle.AppointmentFont = new Font(schedulerControl.ActivePrintStyle.AppointmentFont.FontFamily, 8);

            // The day-view layout is applied after the initial setup, so the control starts with
            // the day settings panel visible and the grid hidden.
            SetupInitialView();
            SetupDayView();

            timer = new TimerAdapter(Settings.Default.SchedulerBackgroundWorkTimeout, timerBackgroundWork);
            timer.Elapsed += TimerElapsed;
        }

        #region IMenuLoadableControl

        /// <summary>
        /// Explicit implementation: the menu host embeds this control itself.
        /// </summary>
        Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        #endregion
        #region ISchedulerMainView

        public event AppointmentStorageModifiedEventHandler AppointmentStorageModified;
        protected virtual void OnAppointmentStorageModified(
            AppointmentStorageModifiedEventArgs args)
        {
            // The delegate is copied to a local before the null check, so a handler removed
            // between the check and the call cannot cause a null reference; every OnX method below
            // uses the same pattern.
            AppointmentStorageModifiedEventHandler handler = AppointmentStorageModified;
            if (handler != null)
                handler(this, args);
        }

        public event AppointmentModifyRequestEventHandler AppointmentModifyRequest;
        protected virtual void OnAppointmentModifyRequest(
            AppointmentModifyRequestEventArgs args)
        {
            AppointmentModifyRequestEventHandler handler = AppointmentModifyRequest;
            if (handler != null)
                handler(this, args);
        }

        public event AppointmentStorageReloadEventHandler AppointmentStorageReload;
        protected virtual void OnAppointmentStorageReload(
            AppointmentStorageReloadEventArgs args)
        {
            AppointmentStorageReloadEventHandler handler = AppointmentStorageReload;
            if (handler != null) handler(this, args);
        }

        public event AutomaticAppointmentsLoadEventHandler AutomaticAppointmentsLoad;
        protected virtual void OnAutomaticAppointmentsLoad(
            AutomaticAppointmentsLoadEventArgs args)
        {
            AutomaticAppointmentsLoadEventHandler handler = AutomaticAppointmentsLoad;
            if (handler != null) handler(this, args);
        }

        public event CurrentAppointmentChangedEventHandler CurrentAppointmentChanged;
        protected virtual void OnCurrentAppointmentChanged(
            CurrentAppointmentChangedEventArgs args)
        {
            CurrentAppointmentChangedEventHandler handler = CurrentAppointmentChanged;
            if (handler != null) handler(this, args);
        }

        public event AppointmentEditEventHandler AppointmentEdit;
        protected virtual void OnAppointmentEdit(AppointmentEditEventArgs args)
        {
            AppointmentEditEventHandler handler = AppointmentEdit;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Plain get/set; the control only stores the controller reference.
        /// </summary>
        public ISchedulerController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
        }

        /// <summary>
        /// The three table adapters are exposed read-only; the control itself only holds them.
        /// </summary>
        public SchedulerDataSetTableAdapters.AppuntamentoTableAdapter AppuntamentoTableAdapter
        {
            get { return appuntamentoTableAdapter; }
        }

        public SchedulerDataSetTableAdapters.UtenteTableAdapter UtenteTableAdapter
        {
            get { return utenteTableAdapter; }
        }

        public SchedulerDataSetTableAdapters.AppuntamentoEtichettaTableAdapter AppuntamentoEtichettaTableAdapter
        {
            get { return appuntamentoEtichettaTableAdapter; }
        }
        #endregion
        #region radio filter events and properties

        /// <summary>
        /// Reads the filter choice from the radio group, or Both when nothing is selected.
        /// </summary>
        public FilterType CurrentFilter
        {
            get
            {
                if (radioGroupFilter.EditValue == null)
                    return FilterType.Both;
                // Enum.ToObject needs an integral or enum value; the radio item's value becomes
                // the FilterType member with that number.
                return (FilterType)Enum.ToObject(
                    typeof(FilterType), radioGroupFilter.EditValue);
            }
        }


        #endregion
        #region event handlers

        /// <summary>
        /// Rebuilds the title whenever the main form reports a view change.
        /// </summary>
        private void MainForm_SchedulerChangeView(object sender, EventArgs e)
        {
            SetupTitleView();
        }

        #endregion
        #region Utils

        bool IsUpdating
        {
            get { return (updateCount > 0); }
        }

        #endregion
        #region methods

        /// <summary>
        /// Wraps the reload event in a scheduler update batch so the storage changes made by
        /// handlers are painted once, then calls RefreshData. The binding source's DataSource must
        /// be a SchedulerDataSet or the cast throws.
        /// </summary>
        public void ReloadData()
        {
            schedulerControl.BeginUpdate();
            OnAppointmentStorageReload(
                new AppointmentStorageReloadEventArgs((SchedulerDataSet) bindingSourceAppuntamento.DataSource));
            schedulerControl.EndUpdate();
            schedulerControl.RefreshData();
        }

        /// <summary>
        /// The argument must be a boxed int, because unboxing to int fails for any other boxed
        /// type. The code 1000 takes the grid path; for any other code the layout is arranged first
        /// and only then is the scheduler's active view switched.
        /// </summary>
        public void ChangeView(object viewType)
        {
            this.viewType = (int) viewType;
            if (this.viewType == 1000)
            {
                SetupGridView(); // Shows title view as well
            }
            else
            {
                SchedulerViewType schedulerViewType = (SchedulerViewType) Enum.ToObject(
                    typeof(SchedulerViewType), (int) viewType);
                SetupViewType(schedulerViewType);
                schedulerControl.ActiveViewType = schedulerViewType;
                // Shows title view as well
            }
            ((MainForm) ParentForm).SetTitleView(title);
        }

        public void ShowReadOnlyAppointmentMessage()
        {
            // Modal box captioned with the product name.
            MessageBox.Show(this, "L'appuntamento non può essere modificato.", Application.ProductName);
        }

        public void ShowOperationDeniedMessage()
        {
            MessageBox.Show(this, "Operazione non consentita.", Application.ProductName);
        }

        /// <summary>
        /// Only moves the scheduler to the appointment's start date and does not select it; null is
        /// ignored.
        /// </summary>
        public void SelectAppointment(Appointment appointment)
        {
            if (appointment != null)
                schedulerControl.GoToDate(appointment.Start);
        }

        /// <summary>
        /// Opens the scheduler's edit form for the appointment; null is ignored.
        /// </summary>
        public void EditAppointment(Appointment appointment)
        {
            if (appointment != null)
                schedulerControl.ShowEditAppointmentForm(appointment);
        }

        /// <summary>
        /// Runs both load events inside one scheduler update batch, automatic load before reload,
        /// then refreshes the view and starts the background timer.
        /// </summary>
        public void Activate()
        {
            activated = true;
            SetupTitleView();
            // force to refresh appointment
            schedulerControl.BeginUpdate();
            OnAutomaticAppointmentsLoad(new AutomaticAppointmentsLoadEventArgs());
            OnAppointmentStorageReload(
                new AppointmentStorageReloadEventArgs((SchedulerDataSet) bindingSourceAppuntamento.DataSource));
            schedulerControl.EndUpdate();
            schedulerControl.RefreshData();
            timer.Start();

            // On the first activation the navigation bar load runs under a suspended layout and
            // this control's own BeginUpdate, so it shows the wait cursor and its updates are
            // batched.
            if (_isFirstLoad)
            {
                _isFirstLoad = false;
                
                SuspendLayout();
                BeginUpdate();
                ((MainForm)ParentForm).OnSchedulerNavBarLoad(EventArgs.Empty);
                EndUpdate();
                ResumeLayout();
            }
        }

        /// <summary>
        /// Stops the timer before clearing the flag; the reverse of Activate.
        /// </summary>
        public void Deactivate()
        {
            timer.Stop();
            activated = false;
        }

        /// <summary>
        /// Increments the counters, sets the wait cursor and opens update batches on the layout,
        /// scheduler and storage. Whenever Parent is non-null, three more ancestor levels above it
        /// must exist, or the Parent chain throws. Example with two nested calls: the first saves
        /// the current cursor and sets the wait cursor, and the second sees a count of 2 and only
        /// sets the wait cursor again.
        /// </summary>
        public void BeginUpdate()
        {
            updateCount++;
            if (Parent != null)
            {
                updateCountParentPresent++;
                if (updateCountParentPresent == 1)
                    oldCursor = Parent.Parent.Parent.Parent.Cursor;
                Parent.Parent.Parent.Parent.Cursor = Cursors.WaitCursor;
            }
            layoutControl.BeginUpdate();
            schedulerControl.BeginUpdate();
            schedulerStorage.BeginUpdate();
        }

        /// <summary>
        /// Closes the batches in the reverse order of BeginUpdate: storage, then scheduler, then
        /// layout. Continuing the two-call example, the inner EndUpdate finds the parent count at 2
        /// and only decrements it, and the outer one finds 1, restores the saved cursor and drops
        /// the count to 0. The storage, scheduler and layout batches are closed even when
        /// updateCount is already zero.
        /// </summary>
        public void EndUpdate()
        {
            if (updateCount > 0)
            {
                updateCount--;
            }
            schedulerStorage.EndUpdate();
            schedulerControl.EndUpdate();
            layoutControl.EndUpdate();
            // The cursor bookkeeping is done only when Parent is non-null here, so it matches
            // BeginUpdate only if the parent is the same at both calls.
            if (Parent != null)
            {
                if (updateCountParentPresent == 1)
                    Parent.Parent.Parent.Parent.Cursor = oldCursor;
                updateCountParentPresent--;
            }
        }

        public void Initialize()
        {
        }

        public void Deinitialize()
        {
        }

        public void AttachTo(Control control)
        {
        }

        #endregion
        #region Setup Views

        /// <summary>
        /// Maps the three check states to time visibility: Checked to Always, Unchecked to Never,
        /// and Indeterminate to Auto.
        /// </summary>
        static AppointmentTimeVisibility CheckStateToTimeVisibility(CheckState state)
        {
            if (state == CheckState.Checked)
                return AppointmentTimeVisibility.Always;
            if (state == CheckState.Unchecked)
                return AppointmentTimeVisibility.Never;
            return AppointmentTimeVisibility.Auto;
        }

        /// <summary>
        /// Inverse of CheckStateToTimeVisibility, so converting a value one way and then back
        /// returns the value you started with.
        /// </summary>
        static CheckState TimeVisibilityToCheckState(AppointmentTimeVisibility state)
        {
            if (state == AppointmentTimeVisibility.Always)
                return CheckState.Checked;
            if (state == AppointmentTimeVisibility.Never)
                return CheckState.Unchecked;
            return CheckState.Indeterminate;
        }

        /// <summary>
        /// Stores the view code, rearranges the layout for the views handled in the switch and
        /// rebuilds the title. Enum values without a case leave the layout as it was but still
        /// update viewType and the title.
        /// </summary>
        void SetupViewType(SchedulerViewType schedulerViewType)
        {
            viewType = (int) schedulerViewType;
            switch (schedulerViewType)
            {
                case SchedulerViewType.Day:
                    SetupDayView();
                    break;
                case SchedulerViewType.Week:
                    SetupWeekView();
                    break;
                case SchedulerViewType.Month:
                    SetupMonthView();
                    break;
                case SchedulerViewType.WorkWeek:
                    SetupWorkWeekView();
                    break;
                case SchedulerViewType.Timeline:
                    SetupTimelineView();
                    break;
            }
            SetupTitleView();
        }

        #endregion
        #region Setup View - GridView

        /// <summary>
        /// Prints the grid through GridPrintingSystem, using the caption font of the group control
        /// returned by GetGroupControl as the title font, and opens a preview owned by this
        /// control.
        /// </summary>
        void ShowGridPreview()
        {
            var ps = new GridPrintingSystem
            {
                Title = "Appuntamenti",
                Grid = gridControl,
                TitleFont = GetGroupControl().AppearanceCaption.Font,
                TitleIcon = Resources.IDB_VISTA_TABELLARE16
            };
            ps.PrintPreview(this);
        }

        #endregion
        #region SetupViewAppuntamenti

        /// <summary>
        /// Every Setup*View method follows the same order: restore the grouping group left of the
        /// filter group, swap the simple print button for the drop-down print button next to
        /// Reload, restore this view's settings group right of the filter group, restore the
        /// scheduler, then hide the other settings groups and the grid with its spacer.
        /// </summary>
        void SetupDayView()
        {
            layoutControl.SuspendLayout();
            layoutControlGroupGrouping.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Left);
            layoutControlPrint1.HideToCustomization();
            layoutControlPrint.RestoreFromCustomization(layoutControlReload, InsertType.Right);
            layoutControlGroupDayViewSettings.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Right);
            layoutControlScheduler.RestoreFromCustomization();

            layoutControlGroupWeekViewSettings.HideToCustomization();
            layoutControlGroupMonthViewSettings.HideToCustomization();
            layoutControlGroupWorkWeekViewSettings.HideToCustomization();
            layoutControlGroupTimeLineViewSettings.HideToCustomization();
            layoutControlGrid.HideToCustomization();
            emptySpaceGrid.HideToCustomization();
            
            // All show and hide steps run while layout is suspended; ResumeLayout(false) then
            // resumes it without forcing an immediate layout pass.
            layoutControl.ResumeLayout(false);
        }

        /// <summary>
        /// Same steps as the day view, with the week settings group restored.
        /// </summary>
        void SetupWeekView()
        {
            layoutControl.SuspendLayout();
            layoutControlGroupGrouping.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Left);
            layoutControlPrint1.HideToCustomization();
            layoutControlPrint.RestoreFromCustomization(layoutControlReload, InsertType.Right);
            layoutControlGroupWeekViewSettings.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Right);
            layoutControlScheduler.RestoreFromCustomization();

            layoutControlGroupDayViewSettings.HideToCustomization();
            layoutControlGroupMonthViewSettings.HideToCustomization();
            layoutControlGroupWorkWeekViewSettings.HideToCustomization();
            layoutControlGroupTimeLineViewSettings.HideToCustomization();
            layoutControlGrid.HideToCustomization();
            emptySpaceGrid.HideToCustomization();
            
            layoutControl.ResumeLayout(false);
        }

        /// <summary>
        /// Same steps, with the month settings group restored and the day, week, work-week and
        /// timeline groups hidden.
        /// </summary>
        void SetupMonthView()
        {
            layoutControl.SuspendLayout();
            layoutControlGroupGrouping.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Left);
            layoutControlPrint1.HideToCustomization();
            layoutControlPrint.RestoreFromCustomization(layoutControlReload, InsertType.Right);
            layoutControlGroupMonthViewSettings.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Right); 
            layoutControlScheduler.RestoreFromCustomization();

            layoutControlGroupDayViewSettings.HideToCustomization();
            layoutControlGroupWeekViewSettings.HideToCustomization();
            layoutControlGroupWorkWeekViewSettings.HideToCustomization();
            layoutControlGroupTimeLineViewSettings.HideToCustomization();
            layoutControlGrid.HideToCustomization();
            emptySpaceGrid.HideToCustomization();
            
            layoutControl.ResumeLayout(false);
        }

        /// <summary>
        /// Same steps, with the work-week settings group restored.
        /// </summary>
        void SetupWorkWeekView()
        {
            layoutControl.SuspendLayout();
            layoutControlGroupGrouping.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Left);
            layoutControlPrint1.HideToCustomization();
            layoutControlPrint.RestoreFromCustomization(layoutControlReload, InsertType.Right);
            layoutControlGroupWorkWeekViewSettings.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Right);
            layoutControlScheduler.RestoreFromCustomization();

            layoutControlGroupDayViewSettings.HideToCustomization();
            layoutControlGroupWeekViewSettings.HideToCustomization();
            layoutControlGroupMonthViewSettings.HideToCustomization();
            layoutControlGroupTimeLineViewSettings.HideToCustomization();
            layoutControlGrid.HideToCustomization();
            emptySpaceGrid.HideToCustomization();
            
            layoutControl.ResumeLayout(false);
        }

        /// <summary>
        /// Same steps, with the timeline settings group restored and the other four settings groups
        /// hidden.
        /// </summary>
        void SetupTimelineView()
        {
            layoutControl.SuspendLayout();
            layoutControlGroupGrouping.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Left);
            layoutControlPrint1.HideToCustomization();
            layoutControlPrint.RestoreFromCustomization(layoutControlReload, InsertType.Right);
            layoutControlGroupTimeLineViewSettings.RestoreFromCustomization(layoutControlGroupFilter, InsertType.Right);
            layoutControlScheduler.RestoreFromCustomization();

            layoutControlGroupDayViewSettings.HideToCustomization();
            layoutControlGroupWeekViewSettings.HideToCustomization();
            layoutControlGroupMonthViewSettings.HideToCustomization();
            layoutControlGroupWorkWeekViewSettings.HideToCustomization();
            layoutControlGrid.HideToCustomization();
            emptySpaceGrid.HideToCustomization();
            
            layoutControl.ResumeLayout(false);
        }

        #endregion
    }
}
