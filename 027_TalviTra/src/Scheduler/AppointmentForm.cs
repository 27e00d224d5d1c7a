/*
 * Edits one scheduler appointment through a CustomAppointmentFormController. The two-argument
 * constructor builds the controller and UpdateFormControls copies its values into the editors.
 * Change handlers write start, end and all-day edits back to the controller as they happen, and
 * Save and Close copies the other fields before calling ApplyChanges. An update counter marks
 * programmatic refreshes, and while it is above zero the handlers skip controller writes and the
 * refresh methods return early, so a refresh does not feed back into itself. The reminder combo's
 * indices 0 to 9 are mapped to and from reminder durations by two matching methods.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using TalviTra.Properties;

#endregion

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Represents a dialog for appointment editing.
    /// </summary>
    public partial class AppointmentForm : XtraForm
    {
        readonly SchedulerControl schedulerControl;
        readonly Appointment appointment;
        readonly CustomAppointmentFormController controller;

        /// <summary>
        /// Nesting depth of BeginUpdate/EndUpdate pairs; IsUpdating is true whenever this is above
        /// zero.
        /// </summary>
        int updateCount;
        /// <summary>
        /// Set by the resources Validating handler to the rejected resource and read then cleared
        /// by the InvalidValue handler, which builds the error text from it.
        /// </summary>
        Resource programResource = null;

        /// <summary>
        /// Initializes a new instance of the AppointmentForm class.
        /// </summary>
        public AppointmentForm()
        {
            // Raising the counter around InitializeComponent makes any change handler raised
            // during setup skip its controller write, since the controller is still null here.
            BeginUpdate();
            InitializeComponent();
            EndUpdate();
        }

        /// <summary>
        /// Initializes a new instance of the AppointmentForm class with the specified settings.
        /// </summary>
        /// <param name="schedulerControl">A <see cref="DevExpress.XtraScheduler.SchedulerControl"/> this form belongs to.</param>
        /// <param name="appointment">An <see cref="DevExpress.XtraScheduler.Appointment"/> that contains information about the appointment that is going to be edited.</param>
        public AppointmentForm(SchedulerControl schedulerControl, Appointment appointment)
            : this()
        {
            this.schedulerControl = schedulerControl;
            this.appointment = appointment;
            this.controller = new CustomAppointmentFormController(schedulerControl, appointment);
            this.Icon = Resources.IDI_APPUNTAMENTO16;

            // Runs only after the controller exists, because every value shown comes from it.
            UpdateFormControls();
        }

        /// <summary>
        /// Gets a value indicating whether updates are forbidden.
        /// </summary>
        protected bool IsUpdating
        {
            get { return updateCount > 0; }
        }

        #region Methods
        /// <summary>
        /// Joins the date part of each date editor with the time of day of its time editor. For
        /// example, start 10:00 and end 09:30 on the same day gives false, while equal start and
        /// end gives true, so zero-length intervals are accepted.
        /// </summary>
        bool IsIntervalValid()
        {
            DateTime start = dateEditStartDate.DateTime.Date + timeEditStartTime.Time.TimeOfDay;
            DateTime end = dateEditEndDate.DateTime.Date + timeEditEndTime.Time.TimeOfDay;
            return end >= start;
        }
        #endregion

        #region BeginUpdate/Update methods
        /// <summary>
        /// Starts updates
        /// </summary>
        protected void BeginUpdate()
        {
            updateCount++;
        }

        /// <summary>
        /// Stops updates
        /// </summary>
        protected void EndUpdate()
        {
            // The guard keeps the counter from going below zero, so an extra EndUpdate is
            // harmless.
            if ((this.updateCount > 0))
                updateCount--;
        }

        /// <summary>
        /// Loads every editor from the controller inside an update block. The interval and reminder
        /// refreshes are called after EndUpdate because both return at once while IsUpdating is
        /// true.
        /// </summary>
        void UpdateFormControls()
        {
            try
            {
                BeginUpdate();
                barButtonDelete.Enabled = !controller.IsNewAppointment;
                Text = (controller.IsNewAppointment) ? "Nuovo appuntamento" : "Modifica appuntamento";

                textEditSubject.EditValue = controller.Subject;
                textEditLocation.EditValue = controller.Location;
                memoEditDescription.EditValue = controller.Description;
                checkEditAllDay.EditValue = controller.AllDay;
                // A null Private value from the controller shows as checked.
                barCheckPrivate.Checked = controller.Private ?? true;
                barCheckRecurrence.Enabled = controller.ShouldShowRecurrenceButton;
                // The recurrence button shows as checked only when the controller holds an edited
                // recurrence pattern.
                barCheckRecurrence.Checked = controller.EditedPattern != null;

                appointmentStatusEdit.Storage = schedulerControl.Storage;
                appointmentStatusEdit.Status = controller.GetStatus();

                appointmentLabelEdit.Storage = schedulerControl.Storage;
                appointmentLabelEdit.Label = controller.GetLabel();

                appointmentResourcesEdit.SchedulerControl = schedulerControl;
                appointmentResourcesEdit.ResourceIds.BeginUpdate();
                appointmentResourcesEdit.ResourceIds.Clear();
                // A new appointment gets only the current user's OID as its resource and the
                // resources editor is locked; an existing one shows the controller's resource ids
                // and keeps the editor's current enabled state.
                if (controller.IsNewAppointment)
                {
                    appointmentResourcesEdit.ResourceIds.Add(DMTApplicationGlobals.Instance.Utente.OID);
                    appointmentResourcesEdit.Enabled = false;
                }
                else
                    appointmentResourcesEdit.ResourceIds.AddRange(controller.ResourceIds);
                appointmentResourcesEdit.ResourceIds.EndUpdate();

                // Replaces the editor's "(None)" display text with "(Nessuna)" after the resource
                // list is filled.
                appointmentResourcesEdit.EditValue = AppointmentResourcesEditNoneTranslate(appointmentResourcesEdit.EditValue);
            }

            finally
            {
                EndUpdate();
            }

            UpdateFormIntervalControls();
            UpdateFormRemainderControl();
        }

        /// <summary>
        /// Setting EditValue below raises the editors' change handlers, and the raised counter
        /// makes them skip their controller writes. All four interval editors are disabled when the
        /// appointment is all-day.
        /// </summary>
        void UpdateFormIntervalControls()
        {
            if (IsUpdating)
                return;

            BeginUpdate();

            dateEditStartDate.EditValue = controller.Start;
            dateEditStartDate.Enabled = !controller.AllDay;
            timeEditStartTime.EditValue = controller.Start;
            timeEditStartTime.Enabled = !controller.AllDay;
            dateEditEndDate.EditValue = controller.End;
            dateEditEndDate.Enabled = !controller.AllDay;
            timeEditEndTime.EditValue = controller.End;
            timeEditEndTime.Enabled = !controller.AllDay;

            EndUpdate();
        }

        /// <summary>
        /// Picks the combo item for the controller's reminder. The first checks compare
        /// TotalMinutes, the later ones only the Hours component, so 1 h 30 min selects "1 ora",
        /// while 45 minutes matches no branch and leaves the current selection unchanged.
        /// </summary>
        void UpdateFormRemainderControl()
        {
            if (IsUpdating)
                return;

            BeginUpdate();

            if (!controller.HasReminder)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[0];
            else if (controller.ReminderTimeBeforeStart.TotalMinutes == 0)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[1];
            else if (controller.ReminderTimeBeforeStart.TotalMinutes == 5)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[2];
            else if (controller.ReminderTimeBeforeStart.TotalMinutes == 10)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[3];
            else if (controller.ReminderTimeBeforeStart.TotalMinutes == 15)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[4];
            else if (controller.ReminderTimeBeforeStart.TotalMinutes == 30)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[5];
            else if (controller.ReminderTimeBeforeStart.Hours == 1)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[6];
            else if (controller.ReminderTimeBeforeStart.Hours == 2)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[7];
            else if (controller.ReminderTimeBeforeStart.Hours == 3)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[8];
            else if (controller.ReminderTimeBeforeStart.Hours == 4)
                imageComboBoxReminder.EditValue = imageComboBoxReminder.Properties.Items[9];

            EndUpdate();
        }

        /// <summary>
        /// Inverse of UpdateFormRemainderControl: index 0 turns the reminder off and indices 1 to 9
        /// set it with a fixed lead time, e.g. index 6 gives TimeSpan(1, 0, 0), one hour. Any other
        /// index, such as -1 when nothing is selected, leaves the controller untouched.
        /// </summary>
        void UpdateControllerRemainderInfo()
        {
            switch (imageComboBoxReminder.SelectedIndex)
            {
                case 0:
                    {
                        controller.HasReminder = false;
                        break;
                    }
                case 1:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(0, 0, 0);
                        break;
                    }
                case 2:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(0, 5, 0);
                        break;
                    }
                case 3:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(0, 10, 0);
                        break;
                    }
                case 4:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(0, 15, 0);
                        break;
                    }
                case 5:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(0, 30, 0);
                        break;
                    }
                case 6:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(1, 0, 0);
                        break;
                    }
                case 7:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(2, 0, 0);
                        break;
                    }
                case 8:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(3, 0, 0);
                        break;
                    }
                case 9:
                    {
                        controller.HasReminder = true;
                        controller.ReminderTimeBeforeStart = new TimeSpan(4, 0, 0);
                        break;
                    }
            }
        }

        /// <summary>
        /// Only the exact string "(None)" is translated; a non-string value becomes null through
        /// the cast, compares unequal, and is returned unchanged.
        /// </summary>
        object AppointmentResourcesEditNoneTranslate(object currentValue)
        {
            if (String.Compare(currentValue as string, "(None)") == 0)
                return "(Nessuna)";
            else
                return currentValue;
        }
        #endregion

        #region UpdateAppointmentStatus
        /// <summary>
        /// Lets the controller adjust the status for the current edits and writes it back to the
        /// editor only when it differs from what is shown.
        /// </summary>
        void UpdateAppointmentStatus()
        {
            AppointmentStatus initialStatus = appointmentStatusEdit.Status;
            AppointmentStatus actualStatus = controller.UpdateAppointmentStatus(initialStatus);

            if (actualStatus != initialStatus)
                appointmentStatusEdit.Status = actualStatus;
        }
        #endregion

        #region barButtonSaveAndClose_ItemClick
        /// <summary>
        /// The conflict check and Validate run first, and if either fails the method returns with
        /// nothing applied and the form open. Start and end are not copied here because the
        /// interval handlers already wrote them; resource ids are replaced as a whole, the reminder
        /// is mapped from the combo, and ApplyChanges runs last before closing.
        /// </summary>
        private void barButtonSaveAndClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!controller.IsConflictResolved())
                return;
            if (!Validate())
                return;

            controller.AllDay = checkEditAllDay.Checked;
            controller.Description = memoEditDescription.Text;
            controller.Location = textEditLocation.Text;
            controller.Private = barCheckPrivate.Checked;
            controller.SetLabel(appointmentLabelEdit.Label);
            controller.SetStatus(appointmentStatusEdit.Status);
            controller.Subject = textEditSubject.Text;
            controller.ResourceIds.BeginUpdate();
            controller.ResourceIds.Clear();
            controller.ResourceIds.AddRange(appointmentResourcesEdit.ResourceIds);
            controller.ResourceIds.EndUpdate();
            UpdateControllerRemainderInfo();
            controller.ApplyChanges();

            Close();
        }
        #endregion

        #region barButtonDelete_ItemClick
        private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The controller deletes the appointment and the form closes only when the user
            // answers Yes.
            if (MessageBox.Show(this, "Conferma la cancellazione dell'appuntamento ?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                controller.DeleteAppointment();
                Close();
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// During refreshes the value is left as is, since UpdateFormControls translates it itself.
        /// </summary>
        void appointmentResourcesEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (IsUpdating)
                return;

            e.NewValue = AppointmentResourcesEditNoneTranslate(e.NewValue);
        }

        /// <summary>
        /// Writes the start to the controller, then reloads all four interval editors from it.
        /// Unlike the end handlers, a new start is not checked against the end.
        /// </summary>
        void dateEditStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsUpdating)
                controller.Start = dateEditStartDate.DateTime;
            UpdateFormIntervalControls();
        }

        /// <summary>
        /// A new end date is kept only if it does not make the end earlier than the start;
        /// otherwise the editor is reset to the controller's end.
        /// </summary>
        void dateEditEndDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdating)
                return;

            if (IsIntervalValid())
                controller.End = dateEditEndDate.DateTime;
            else
                dateEditEndDate.EditValue = controller.End;
        }

        /// <summary>
        /// Same flow as the start date handler, using the time editor's value.
        /// </summary>
        void timeEditStartTime_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsUpdating)
                controller.Start = timeEditStartTime.Time;
            UpdateFormIntervalControls();
        }

        /// <summary>
        /// Same rule as the end date handler: an end time earlier than the start is reverted to the
        /// controller's end.
        /// </summary>
        void timeEditEndTime_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdating)
                return;

            if (IsIntervalValid())                
                controller.End = timeEditEndTime.Time;
             else
                timeEditEndTime.EditValue = controller.End;
        }

        /// <summary>
        /// The all-day flag is written even during refreshes, but the status is recalculated only
        /// for user changes. The interval refresh that follows enables or disables the date and
        /// time editors to match.
        /// </summary>
        void checkEditAllDay_CheckedChanged(object sender, EventArgs e)
        {
            controller.AllDay = checkEditAllDay.Checked;
            if (!IsUpdating)
                UpdateAppointmentStatus();
            UpdateFormIntervalControls();
        }

        /// <summary>
        /// Does nothing when the scheduler does not support recurrence. The edited copy and pattern
        /// are taken before PrepareToRecurrenceEdit so the OK branch can tell whether the
        /// controller replaced its copy.
        /// </summary>
        private void barCheckRecurrence_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!schedulerControl.SupportsRecurrence)
                return;
            Appointment originalAppointment = controller.EditedAppointmentCopy;
            Appointment originalInfo = controller.EditedPattern;

            Appointment tempAppt = controller.PrepareToRecurrenceEdit();
            DialogResult result;
            using (AppointmentRecurrenceForm form = new AppointmentRecurrenceForm(tempAppt, schedulerControl.OptionsView.FirstDayOfWeek, controller))
            {
                form.LookAndFeel.ParentLookAndFeel = this.LookAndFeel.ParentLookAndFeel;
                result = form.ShowDialog(this);
            }
            // Abort removes the recurrence and Cancel restores the recurrence check state. In
            // every case the interval editors are refreshed afterwards.
            if (result == DialogResult.Abort)
            {
                controller.RemoveRecurrence();
            }
            else if (result == DialogResult.Cancel)
            {
                barCheckRecurrence.Checked = controller.EditedPattern != null;
            }
            else if (result == DialogResult.OK)
            {
                controller.ApplyRecurrence(tempAppt);
                // When the controller now edits a different appointment object, every editor is
                // reloaded, not only the interval ones.
                if (!Object.ReferenceEquals(controller.EditedAppointmentCopy, originalAppointment))
                    UpdateFormControls();
            }
            UpdateFormIntervalControls();
        }
        #endregion

        #region Etichette - Dialog
        /// <summary>
        /// On OK, rebuilds the scheduler's label list from the stored label records, sorted
        /// ascending by IDAppuntamentoEtichetta. Each colour is made from the stored integer with
        /// Color.FromArgb. The chosen id minus one becomes LabelId, e.g. id 3 gives 2, and the
        /// label editor is then refreshed from the controller.
        /// </summary>
        private void barButtonLabels_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (LabelsDialog dg = new LabelsDialog())
            {
                if (dg.ShowDialog(this) == DialogResult.OK)
                {
                    DevExpress.Xpo.XPView view = new DevExpress.Xpo.XPView(DMTApplicationGlobals.Instance.GetSession(), typeof(Xpo.AppuntamentoEtichetta));
                    view.Properties.AddRange(new DevExpress.Xpo.ViewProperty[] {
                        new DevExpress.Xpo.ViewProperty("IDAppuntamentoEtichetta", DevExpress.Xpo.SortDirection.Ascending, "[IDAppuntamentoEtichetta]", false, true),
                        new DevExpress.Xpo.ViewProperty("Colore", DevExpress.Xpo.SortDirection.None, "[Colore]", false, true),
                        new DevExpress.Xpo.ViewProperty("TipoAppuntamentoEtichetta", DevExpress.Xpo.SortDirection.Ascending, "[TipoAppuntamentoEtichetta]", false, true)
                    });
                    schedulerControl.Storage.Appointments.Labels.Clear();
                    foreach (DevExpress.Xpo.ViewRecord record in view)
		            {
			            Color c = Color.FromArgb((int)record["Colore"]);
                        schedulerControl.Storage.Appointments.Labels.Add(c, (string)record["TipoAppuntamentoEtichetta"]);
		            }
                    controller.LabelId = dg.AppuntamentoEtichetta.IDAppuntamentoEtichetta - 1;
                    appointmentLabelEdit.Label = controller.GetLabel();
                }
            }
        }
        #endregion
        /// <summary>
        /// Cancels validation when any checked resource has Id -1, storing that resource so the
        /// InvalidValue handler can name it in the error.
        /// </summary>
        void appointmentResourcesEdit_Properties_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (CheckedListBoxItem item in this.appointmentResourcesEdit.ResourcesCheckedListBoxControl.Items)
            {
                if ((int)((ResourceCheckedListBoxItem)item.Value).Resource.Id == -1 && item.CheckState == CheckState.Checked)
                {
                    this.programResource = ((ResourceCheckedListBoxItem)item.Value).Resource;
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the resource stored by Validating for the message and clears it, so each rejection
        /// is reported once.
        /// </summary>
        void appointmentResourcesEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (this.programResource != null)
            {
                e.ErrorText = string.Format("Non è possibile utilizzare la risorsa {0}.", this.programResource.Caption);
                this.programResource = null;
            }
        }

        /// <summary>
        /// Checking Private replaces the resource list with only the current user's OID and locks
        /// the editor; unchecking unlocks the editor but leaves the list as it is.
        /// </summary>
        void barCheckPrivate_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.barCheckPrivate.Checked)
            {
                appointmentResourcesEdit.ResourceIds.BeginUpdate();
                appointmentResourcesEdit.ResourceIds.Clear();
                appointmentResourcesEdit.ResourceIds.Add(DMTApplicationGlobals.Instance.Utente.OID);
                appointmentResourcesEdit.ResourceIds.EndUpdate();
                appointmentResourcesEdit.Enabled = false;
            }
            else
            {
                appointmentResourcesEdit.Enabled = true;
            }
        }
    }
}
