/*
 * Event handlers for an appointments control built around a DevExpress scheduler. Settings editors
 * for the week, month and timeline views write their values straight into the matching scheduler
 * view options. The print buttons show a preview and load or save print styles as XML. Editing an
 * appointment opens one of two forms, chosen by its "Firm" custom field. A timer and a background
 * worker repeatedly raise the automatic-appointment load. The grid's unbound columns are filled
 * from the scheduler storage. User settings are restored when the control loads and reset when the
 * main form asks. The viewType field chooses the print path, the activated flag decides whether
 * the timer restarts, and IsUpdating mutes current-row notifications.
 */
using System;
using System.Data;
using System.Windows.Forms;

using log4net;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.UI;

using Lorbemex.OBRAZO.Legacy;

using Spring.Context.Support;

using TalviTra.UserSettings;
using TalviTra.Scheduler;
using Lorbemex.OBRAZO.VisualBasic;
using Timer = TalviTra.Scheduler.TimerAdapter;

namespace TalviTra.Controls {

    public partial class AppuntamentiHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherControl, IMenuLoadableControl, ISchedulerMainView {

        #region Eventi dell'interfaccia grafica

        #region WeekView

        #region checkWWseekViewSettingsEdit3

        /// <summary>
        /// CheckStateToTimeVisibility turns the editor's CheckState into the view's start-time
        /// visibility, so the editor's indeterminate state also reaches the scheduler.
        /// </summary>
        void checkWeekViewSettingsEdit3_CheckStateChanged(object sender, EventArgs e) {
            schedulerControl.WeekView.AppointmentDisplayOptions.StartTimeVisibility = CheckStateToTimeVisibility(checkWeekViewSettingsEdit3.CheckState);
        }

        #endregion

        #region checkWseekViewSettingsEdit4

        /// <summary>
        /// Mirrors the start-time handler above, but sets the week view's end-time visibility from
        /// the same kind of conversion.
        /// </summary>
        void checkWeekViewSettingsEdit4_Properties_CheckStateChanged(object sender, EventArgs e) {
            schedulerControl.WeekView.AppointmentDisplayOptions.EndTimeVisibility = CheckStateToTimeVisibility(checkWeekViewSettingsEdit4.CheckState);
        }

        #endregion

        #endregion

        #region ImageComboBoxWorkWeek

        /// <summary>
        /// Rebuilds the work-day set inside BeginUpdate/EndUpdate, so the scheduler sees one change
        /// instead of an empty collection followed by an add. A flags value such as Monday|Friday
        /// becomes a single WeekDaysWorkDay covering both days. When no day is checked (WeekDays is
        /// 0), nothing is added and the scheduler has no work days.
        /// </summary>
        private void weekDaysCheckWorkWeekEdit1_WeekDaysChanged(object sender, EventArgs e) {
            WorkDaysCollection workDays = schedulerControl.WorkDays;
            workDays.BeginUpdate();
            workDays.Clear();
            if (weekDaysCheckWorkWeekEdit1.WeekDays != 0)
                workDays.Add(new WeekDaysWorkDay(weekDaysCheckWorkWeekEdit1.WeekDays));
            workDays.EndUpdate();
        }

        #endregion
        #region schedulerControl

        /// <summary>
        /// Re-applies the view-specific setup each time the user switches views, passing the
        /// scheduler's newly active view type.
        /// </summary>
        void schedulerControl_ActiveViewChanged(object sender, EventArgs e) {
            SetupViewType(schedulerControl.ActiveViewType);
        }

        /// <summary>
        /// Fires whenever the visible date range moves, for example when scrolling or navigating,
        /// so the title is rebuilt to match the new interval.
        /// </summary>
        void schedulerControl_VisibleIntervalChanged(object sender, EventArgs e) {
            SetupTitleView();
        }


        #endregion
        #region MonthView

        #region checkMonthViewSettingsEdit2

        /// <summary>
        /// Same conversion as the week-view editors, applied to the month view's start time.
        /// </summary>
        void checkMonthViewSettingsEdit2_CheckStateChanged(object sender, EventArgs e) {
            schedulerControl.MonthView.AppointmentDisplayOptions.StartTimeVisibility = CheckStateToTimeVisibility(checkMonthViewSettingsEdit2.CheckState);
        }

        #endregion

        #region checkMonthViewSettingsEdit4

        /// <summary>
        /// Month-view counterpart of the end-time editor; only the EndTimeVisibility option is
        /// touched.
        /// </summary>
        void checkMonthViewSettingsEdit4_CheckStateChanged(object sender, EventArgs e) {
            schedulerControl.MonthView.AppointmentDisplayOptions.EndTimeVisibility = CheckStateToTimeVisibility(checkMonthViewSettingsEdit4.CheckState);
        }

        #endregion

        #region checkMonthViewSettingsEdit3

        /// <summary>
        /// Compressing the weekend only matters when the weekend is shown, so editor 5 is enabled
        /// only while editor 3 is checked. Disabling editor 5 leaves its checked state and the
        /// CompressWeekend option as they were.
        /// </summary>
        void checkMonthViewSettingsEdit3_CheckedChanged(object sender, EventArgs e) {
            schedulerControl.MonthView.ShowWeekend = this.checkMonthViewSettingsEdit3.Checked;
            this.checkMonthViewSettingsEdit5.Enabled = this.checkMonthViewSettingsEdit3.Checked;
        }

        #endregion

        #region checkMonthViewSettingsEdit5

        /// <summary>
        /// Copies the check straight into CompressWeekend. The editor is disabled while the weekend
        /// is hidden, so the user can only change this while weekends are shown.
        /// </summary>
        void checkMonthViewSettingsEdit5_CheckedChanged(object sender, EventArgs e) {
            schedulerControl.MonthView.CompressWeekend = this.checkMonthViewSettingsEdit5.Checked;
        }

        #endregion
        #endregion

        #region TimeLineView

        #region imageComboBoxTimeLineViewSettingsEdit1

        /// <summary>
        /// EditValue is unboxed directly into AppointmentStatusDisplayType, so every item in this
        /// combo must carry a value of that enum type.
        /// </summary>
        void imageComboBoxTimeLineViewSettingsEdit1_EditValueChanged(object sender, EventArgs e) {
            schedulerControl.TimelineView.AppointmentDisplayOptions.StatusDisplayType = (AppointmentStatusDisplayType) imageComboBoxTimeLineViewSettingsEdit1.EditValue;
        }

        #endregion

        #region checkGroupTimeLineViewSettingsEdit2

        void checkGroupTimeLineViewSettingsEdit2_CheckedChanged(object sender, EventArgs e) {
            // Only two snap modes are reachable from this check box: checked gives Always and
            // unchecked gives Never.
            if (checkGroupTimeLineViewSettingsEdit2.Checked)
                schedulerControl.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            else
                schedulerControl.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
        }

        #endregion

        #region checkTimeLineViewSettingsEdit3

        /// <summary>
        /// Turns automatic appointment height in the timeline view on or off, following the check
        /// box.
        /// </summary>
        void checkGroupTimeLineViewSettingsEdit3_CheckedChanged(object sender, EventArgs e) {
            schedulerControl.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = this.checkGroupTimeLineViewSettingsEdit3.Checked;
        }

        #endregion
        #endregion

        #region Print

        void dropDownButtonPrint_Click(object sender, EventArgs e) {
            try {
                // A viewType of 1000 means the grid is what should be printed. Any other value,
                // including the 0 set on load, prints the scheduler instead.
                if (viewType == 1000)
                    ShowGridPreview();
                else
                    SchedulerControl.ShowPrintPreview();
            }
            catch (Exception ex) {
                // Any failure while building the preview is reported in a message box captioned
                // with the product name, and the control stays usable.
                XtraMessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        void ShowPrintOptions(object sender, EventArgs e) {
            try {
                // Opens the scheduler's own print options form. Errors are shown with the product
                // name as caption, as in the other print handlers.
                schedulerControl.ShowPrintOptionsForm();
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, Application.ProductName);
            }
        }
        void OpenPrintOptions(object sender, EventArgs e) {
            // The dialog is created before the try so the finally block can dispose it on every
            // path, including cancel and failure.
            OpenFileDialog dlg = new OpenFileDialog();
            try {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                dlg.CheckPathExists = true;
                dlg.Filter = "XML (*.xml) | *.xml";
                // A cancelled dialog returns early; the finally block still disposes it and the
                // current print styles stay as they are.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // Replaces the scheduler's print styles with those read from the chosen XML file.
                // A bad or unreadable file ends in the catch block below.
                schedulerControl.PrintStyles.FromXml(dlg.FileName, Application.ProductName);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, Application.ProductName);
            }
            finally {
                dlg.Dispose();
            }
        }

        void SavePrintOptions(object sender, EventArgs e) {
            // Counterpart of OpenPrintOptions: same folder and filter, and the dialog is disposed
            // in finally on every exit path.
            SaveFileDialog dlg = new SaveFileDialog();
            try {
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                dlg.Filter = "XML (*.xml) | *.xml";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Writes the current print styles to the chosen file in the same XML form that
                // OpenPrintOptions reads back.
                schedulerControl.PrintStyles.ToXml(dlg.FileName, Application.ProductName);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, Application.ProductName);
            }
            finally {
                dlg.Dispose();
            }
        }
        #endregion
        #region SchedulerControl: forma appuntamento
        void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e) {
            Appointment apt = e.Appointment;
            // Treats both a missing value and DBNull in the "Firm" custom field as "no firm", so
            // rows read from a database with an empty column still open the ordinary form.
            if (apt.CustomFields["Firm"] != null && ((object) apt.CustomFields["Firm"]) !=System.DBNull.Value) {
                using (AutomaticAppointmentForm form = new AutomaticAppointmentForm(schedulerControl, apt))
                    e.DialogResult = form.ShowDialog(this);
            }
            else {
                using (AppointmentForm form = new AppointmentForm(schedulerControl, apt))
                    e.DialogResult = form.ShowDialog(this);
            }
            // Marking the event handled stops the scheduler from showing its built-in form after
            // one of the custom forms has already been used.
            e.Handled = true;
            // Redraws the scheduler so changes made in the form show at once.
            schedulerControl.Refresh();
        }
        #endregion
        #endregion

        #region Eventi controlli appuntamenti automatici

        #region timer
        void TimerElapsed(object sender, EventArgs e) {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is
            // still busy. The timer is restarted only from the completion handler below.
            backgroundWorker.RunWorkerAsync();
        }
        #endregion

        #region backgroundWorker

        void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Each run raises the load event with a fresh argument object. It runs on the worker
            // thread, so subscribers run off the UI thread.
            AutomaticAppointmentsLoadEventArgs appointmentsLoadEventArgs = new AutomaticAppointmentsLoadEventArgs();
            OnAutomaticAppointmentsLoad(appointmentsLoadEventArgs);
        }

        void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // The timer is started again only while the control is activated. Otherwise the cycle
            // of timer ticks and worker runs stops after this run.
            if (activated) {
                timer.Start();
            }
        }

        #endregion

        #endregion

        #region BindingSource

        private void bindingSourceAppuntamento_CurrentChanged(object sender, EventArgs e) {
            // Ignores row changes made while IsUpdating is set and moves to no row, so bulk
            // updates don't raise a notification for every intermediate row.
            if (!IsUpdating && bindingSourceAppuntamento.Current != null) {
                SchedulerDataSet.AppuntamentoRow row = (SchedulerDataSet.AppuntamentoRow) ((DataRowView) bindingSourceAppuntamento.Current).Row;
                // Rows in the Added state are skipped, so only rows already past that state raise
                // the notification. FindAppointment may return null, and the event is raised with
                // whatever it found.
                if (row.RowState != DataRowState.Added)
                    OnCurrentAppointmentChanged(new CurrentAppointmentChangedEventArgs(FindAppointment(row.IDAppuntamento)));
            }
        }
        #endregion

        #region CustomUnboundColumnData

        void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {

            // The handler only supplies values. Set-data requests for these unbound columns are
            // ignored.
            if (e.IsGetData) {
                SchedulerDataSet.AppuntamentoRow row = (SchedulerDataSet.AppuntamentoRow) (e.Row as DataRowView).Row;
                try {
                    // If no scheduler appointment matches the row's IDAppuntamento, the cell keeps
                    // its default value.
                    Appointment apt = FindAppointment(row.IDAppuntamento);
                    if (apt != null) {
                        switch (e.Column.FieldName) {
                            case "Origine":
                                // Origine shows the full name from the related user row. A missing
                                // related row falls into the catch block below.
                                e.Value = row.UtenteRow.NomeCompleto;
                                break;
                            case "DescrizioneEtichetta":
                                // The label and status descriptions are looked up by the
                                // appointment's LabelId and StatusId in the storage collections,
                                // so those ids must be valid indexes there.
                                e.Value = schedulerStorage.Appointments.Labels[apt.LabelId].DisplayName;
                                break;
                            case "DescrizioneStato":
                                e.Value = schedulerStorage.Appointments.Statuses[apt.StatusId].DisplayName;
                                break;
                        }
                    }

                } catch (Exception exception) {
                    // The handler runs once per cell, so every cell that fails opens its own
                    // message box.
                    MessageBox.Show(exception.Message);
                }
            }

        }
        #endregion

        #region AppuntamentiHome

        private void AppuntamentiHome_Load(object sender, EventArgs e) {
            // modifica aggiunta per migliorare la memorizzazione dei settaggi utente per il sottomodulo
            ((MainForm)this.ParentForm).FormClosing += MainFormClosing;
            ((MainForm)this.ParentForm).ReloadUserSettingsEvent += MainForm_ReloadUserSettingsEvent;
            // Restoring the settings assigns values to the editors, which fires the change
            // handlers in this file. That is how the saved choices reach the scheduler views.
            this.LoadAppointmentUserSettings();
            // Resets viewType to 0, so printing uses the scheduler preview until viewType becomes
            // 1000.
            this.viewType = 0;
        }


        void MainForm_ReloadUserSettingsEvent(object sender, EventArgs e) {
            // Clears every key that LoadAppointmentUserSettings reads by storing null under the
            // same setting type. Each key/type pair must stay identical in both methods. The
            // editors themselves are not changed here.
            Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();
            // settaggi griglia messaggi
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxGridControlAppuntamenti", null, typeof(DxGridControlViewSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxRadioGroupGroupingAppuntamenti", null, typeof(IntSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxRadioGroupFilterAppuntamenti", null, typeof(IntSetting));

            // settaggi di visualizzazione
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxImageComboBoxDayViewSettings1", null, typeof(IntSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxImageComboBoxDayViewSettings2", null, typeof(IntSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxImageComboBoxWeekViewSettings", null, typeof(IntSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxImageComboBoxTimeLineViewSettings", null, typeof(IntSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckDayViewSettings4", null, typeof(BooleanSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckDayViewSettings5", null, typeof(BooleanSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckDayViewSettings6", null, typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckWeekViewSettings3", null, typeof(CheckStateSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckWeekViewSettings4", null, typeof(CheckStateSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckWeekViewSettings5", null, typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckMonthViewSettings2", null, typeof(CheckStateSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckMonthViewSettings3", null, typeof(BooleanSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckMonthViewSettings4", null, typeof(CheckStateSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckMonthViewSettings5", null, typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckGroupTimeLineViewSettings2", null, typeof(BooleanSetting));
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckGroupTimeLineViewSettings3", null, typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxCheckWorkWeekViewSettings2", null, typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxWeekDaysCheckWorkWeek1", null, typeof(StringSetting));
        }



        void LoadAppointmentUserSettings() {
            // Reads each stored setting and assigns it to its editor. The locals value, bValue and
            // cState are reused from one read to the next.
            Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();

            // settaggi griglia messaggi
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxGridControlAppuntamenti", typeof(DxGridControlViewSetting)).GetValue(this.gridControl.MainView);

            // Shared out target for all IntSetting reads. Each value is applied as a
            // SelectedIndex, so it has to be a valid index for that editor.
            int value;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxRadioGroupGroupingAppuntamenti", typeof(IntSetting)).GetValue(out value);
            this.radioGroupGrouping.SelectedIndex = value;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxRadioGroupFilterAppuntamenti", typeof(IntSetting)).GetValue(out value);
            this.radioGroupFilter.SelectedIndex = value;

            // settaggi di visualizzazione
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxImageComboBoxDayViewSettings1", typeof(IntSetting)).GetValue(out value);
            this.imageComboBoxDayViewSettingsEdit1.SelectedIndex = value;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxImageComboBoxDayViewSettings2", typeof(IntSetting)).GetValue(out value);
            this.imageComboBoxDayViewSettingsEdit2.SelectedIndex = value;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxImageComboBoxWeekViewSettings", typeof(IntSetting)).GetValue(out value);
            this.imageComboBoxWeekViewSettingsEdit1.SelectedIndex = value;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxImageComboBoxTimeLineViewSettings", typeof(IntSetting)).GetValue(out value);
            this.imageComboBoxTimeLineViewSettingsEdit1.SelectedIndex = value;

            // Boolean settings land in Checked. For the month weekend box this also enables or
            // disables the compress-weekend box through its handler.
            bool bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckDayViewSettings4", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkDayViewSettingsEdit4.Checked = bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckDayViewSettings5", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkDayViewSettingsEdit5.Checked = bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckDayViewSettings6", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkDayViewSettingsEdit6.Checked = bValue;

            // CheckState settings keep the indeterminate state as well, which the visibility
            // conversion in the handlers then receives.
            System.Windows.Forms.CheckState cState;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckWeekViewSettings3", typeof(CheckStateSetting)).GetValue(out cState);
            this.checkWeekViewSettingsEdit3.CheckState = cState;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckWeekViewSettings4", typeof(CheckStateSetting)).GetValue(out cState);
            this.checkWeekViewSettingsEdit4.CheckState = cState;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckWeekViewSettings5", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkWeekViewSettingsEdit5.Checked = bValue;

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckMonthViewSettings2", typeof(CheckStateSetting)).GetValue(out cState);
            this.checkMonthViewSettingsEdit2.CheckState = cState;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckMonthViewSettings3", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkMonthViewSettingsEdit3.Checked = bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckMonthViewSettings4", typeof(CheckStateSetting)).GetValue(out cState);
            this.checkMonthViewSettingsEdit4.CheckState = cState;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckMonthViewSettings5", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkMonthViewSettingsEdit5.Checked = bValue;

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckGroupTimeLineViewSettings2", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkGroupTimeLineViewSettingsEdit2.Checked = bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckGroupTimeLineViewSettings3", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkGroupTimeLineViewSettingsEdit3.Checked = bValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxCheckWorkWeekViewSettings2", typeof(BooleanSetting)).GetValue(out bValue);
            this.checkWorkWeekViewSettingsEdit2.Checked = bValue;

            // The work-week days are stored as text and parsed back into WeekDays flags.
            string sValue;
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxWeekDaysCheckWorkWeek1", typeof(StringSetting)).GetValue(out sValue);
            // Null or empty text leaves the editor's current days alone. Otherwise Enum.Parse
            // accepts comma-separated names, e.g. "Monday, Friday" gives both flags. Text that
            // doesn't parse throws ArgumentException, which this method doesn't catch.
            if ((sValue != null) && (sValue != string.Empty))
                weekDaysCheckWorkWeekEdit1.WeekDays = (DevExpress.XtraScheduler.WeekDays) Enum.Parse(typeof(DevExpress.XtraScheduler.WeekDays), sValue);
        }
        #endregion
    }
}
