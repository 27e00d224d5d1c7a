/*
 * Saves this appointments control's on-screen state and opens an appointment for editing when a
 * grid row is double-clicked. MainFormClosing fetches the object named "UserSettingsManager" from
 * the Spring application context. It stores the grid view layout, the radio group and combo box
 * selections, the check box states and the work-week days, each under a fixed key with a setting
 * type. It then calls Save on the application settings. The double-click handler turns the mouse
 * position into a grid hit, reads the focused appointment row and raises OnAppointmentEdit with
 * the matching appointment. Dispose releases the designer's components.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Spring.Context;
using Spring.Context.Support;
using TalviTra;
using TalviTra.UserSettings;
using TalviTra.Scheduler;

namespace TalviTra.Controls
{
    public partial class AppuntamentiHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherControl, IMenuLoadableControl, TalviTra.Scheduler.ISchedulerMainView, TalviTra.Scheduler.ISchedulerView
    {
        /// <summary>
        /// Handler with a FormClosingEventArgs signature that records the current state of every
        /// view option on this control. The value passed and the setting type must agree. Some week
        /// and month check boxes pass CheckState with CheckStateSetting, so their indeterminate
        /// state is kept. The others pass the two-valued Checked with BooleanSetting. Each key is a
        /// fixed string, so renaming one stores the value under a new name. Save is called last so
        /// that it runs after every value has been handed to SetSetting.
        /// </summary>
        private void MainFormClosing(object sender, FormClosingEventArgs e)
        {
            // The context is fetched once, but the manager is looked up by name and cast again for
            // each setting. If the object is not a UserSettingsManager, the cast throws and Save
            // is never reached.
            IApplicationContext ctx = ContextRegistry.GetContext();

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxGridControlAppuntamenti",
                    this.gridControl.MainView,
                    typeof(DxGridControlViewSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxRadioGroupGroupingAppuntamenti",
                    this.radioGroupGrouping.SelectedIndex,
                    typeof(IntSetting));
            
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxRadioGroupFilterAppuntamenti",
                    this.radioGroupFilter.SelectedIndex,
                    typeof(IntSetting));
            
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxImageComboBoxDayViewSettings1",
                    this.imageComboBoxDayViewSettingsEdit1.SelectedIndex,
                    typeof(IntSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxImageComboBoxDayViewSettings2",
                    this.imageComboBoxDayViewSettingsEdit2.SelectedIndex,
                    typeof(IntSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxImageComboBoxWeekViewSettings",
                    this.imageComboBoxWeekViewSettingsEdit1.SelectedIndex,
                    typeof(IntSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxImageComboBoxTimeLineViewSettings",
                    this.imageComboBoxTimeLineViewSettingsEdit1.SelectedIndex,
                    typeof(IntSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckDayViewSettings4",
                    this.checkDayViewSettingsEdit4.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckDayViewSettings5",
                    this.checkDayViewSettingsEdit5.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckDayViewSettings6",
                    this.checkDayViewSettingsEdit6.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckWeekViewSettings3",
                    this.checkWeekViewSettingsEdit3.CheckState,
                    typeof(CheckStateSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckWeekViewSettings4",
                    this.checkWeekViewSettingsEdit4.CheckState,
                    typeof(CheckStateSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckWeekViewSettings5",
                    this.checkWeekViewSettingsEdit5.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckMonthViewSettings2",
                    this.checkMonthViewSettingsEdit2.CheckState,
                    typeof(CheckStateSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckMonthViewSettings3",
                    this.checkMonthViewSettingsEdit3.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckMonthViewSettings4",
                    this.checkMonthViewSettingsEdit4.CheckState,
                    typeof(CheckStateSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckMonthViewSettings5",
                    this.checkMonthViewSettingsEdit5.Checked,
                    typeof(BooleanSetting));

            
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckGroupTimeLineViewSettings2",
                    this.checkGroupTimeLineViewSettingsEdit2.Checked,
                    typeof(BooleanSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckGroupTimeLineViewSettings3",
                    this.checkGroupTimeLineViewSettingsEdit3.Checked,
                    typeof(BooleanSetting));
            
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxCheckWorkWeekViewSettings2",
                    this.checkWorkWeekViewSettingsEdit2.Checked,
                    typeof(BooleanSetting));
            
            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .SetSetting(
                    "DxWeekDaysCheckWorkWeek1",
                    this.weekDaysCheckWorkWeekEdit1.WeekDays.ToString(),
                    typeof(StringSetting));

            ((UserSettingsManager)ctx.GetObject("UserSettingsManager"))
                .ApplicationSettings.Save();
        }

        /// <summary>
        /// Opens the appointment shown in the double-clicked grid row by raising the same edit
        /// event used elsewhere in this control.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates. PointToClient turns it into
            // coordinates relative to gridControl, which is what the view's CalcHitInfo works
            // with.
            GridHitInfo ghi = this.gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));

            // Both checks must pass. InRow rules out clicks on column headers or empty space. A
            // non-negative focused handle rules out rows with negative handles, such as group rows
            // when the grid is grouped, which have no data row behind them.
            if (
                ghi.InRow &&
                this.gridView.FocusedRowHandle >= 0)
            {
                // The data comes from the focused row rather than from the hit info's own row
                // handle. GetDataRow returns a plain DataRow, which is cast to the typed
                // AppuntamentoRow so its IDAppuntamento column can be read.
                SchedulerDataSet.AppuntamentoRow row =
                    (SchedulerDataSet.AppuntamentoRow)this.gridView.GetDataRow(this.gridView.FocusedRowHandle);

                // The row's id is resolved to an appointment through FindAppointment, and that
                // result is wrapped in AppointmentEditEventArgs and passed to OnAppointmentEdit.
                OnAppointmentEdit(
                    new AppointmentEditEventArgs(
                        FindAppointment(row.IDAppuntamento)));
            }
        }

        #region Form designer generated method definitions

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, so it is only disposed
            // when it exists and disposal was explicit.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component the designer registered in it.
                components.Dispose();
            }
            // The base control is disposed in every case, whether disposing is true or false.
            base.Dispose(disposing);
        }
        #endregion
    }
}
