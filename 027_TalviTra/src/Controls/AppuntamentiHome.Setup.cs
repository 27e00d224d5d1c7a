/*
 * Sets up and drives the agenda control's layout and scheduler. SetupInitialView hides captions
 * and borders, fixes the sizes of the filter, grouping, print and reload rows, fills the status
 * combo boxes and copies the scheduler's current view options into the settings editors, then
 * moves to today. SetupGridView rearranges the same layout for the grid form. The title is rebuilt
 * from the active view's visible interval and the global branch. Storage handlers turn XPO
 * persistence events into this control's own events, whose subscribers can cancel changes, and
 * settings handlers write each editor's value back into the matching scheduler view option.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using TalviTra.Scheduler;

namespace TalviTra.Controls
{
	/// <summary>
	/// UserControl che gestisce la schermata di Agenda all'avvio di DMT.
	/// </summary>
	public partial class AppuntamentiHome : XtraUserControl, IMenuLoadableOtherControl, ISchedulerMainView
    {
        #region Setup

        /// <summary>
		/// Imposta la visualizzazione in formato griglia
		/// </summary>
		private void SetupGridView()
		{
			// The hide and restore moves are batched between SuspendLayout and
			// ResumeLayout(false), so the layout is not recalculated after each one.
			layoutControl.SuspendLayout();

			// Grouping options are hidden and the grid item is brought back from the customization
			// list, reversing SetupInitialView, which hides layoutControlGrid.
			layoutControlGroupGrouping.HideToCustomization();

			layoutControlGrid.RestoreFromCustomization();

			// The first print item is hidden and the second is restored to the right of the reload
			// item, so in grid form the print button sits beside reload.
			layoutControlPrint.HideToCustomization();
			layoutControlPrint1.RestoreFromCustomization(layoutControlReload, DevExpress.XtraLayout.Utils.InsertType.Right);

			// A new empty space item is created in the scheduler group on each call and moved to
			// the left of the reload item; its very large Width lets it fill the free horizontal
			// space there.
			emptySpaceGrid = new EmptySpaceItem(layoutControlGroupScheduler);
			emptySpaceGrid.CustomizationFormText = "emptySpaceItem1";
			emptySpaceGrid.Location = new System.Drawing.Point(1811, 0);
			emptySpaceGrid.Name = "emptySpaceGrid";
			emptySpaceGrid.Size = new System.Drawing.Size(64, 505);
			emptySpaceGrid.Text = "emptySpaceGrid";
			emptySpaceGrid.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceGrid.Width = 50000;
			emptySpaceGrid.Move(layoutControlReload, DevExpress.XtraLayout.Utils.InsertType.Left);

			// All per-view settings groups and the scheduler item are hidden, because they only
			// apply to the calendar views.
			layoutControlGroupTimeLineViewSettings.HideToCustomization();
			layoutControlGroupDayViewSettings.HideToCustomization();
			layoutControlGroupWeekViewSettings.HideToCustomization();
			layoutControlGroupMonthViewSettings.HideToCustomization();
			layoutControlGroupWorkWeekViewSettings.HideToCustomization();
			layoutControlScheduler.HideToCustomization();

			layoutControl.ResumeLayout(false);
			// The title is recomputed after the layout change; GetTitle gives the list caption
			// when viewType is Report.
			this.SetupTitleView();
		}

		/// <summary>
		/// Configura le impostazioni iniziali.
		/// </summary>
		private void SetupInitialView()
		{
			layoutControl.SuspendLayout();

			// view
			layoutControl.AllowCustomizationMenu = false;
			// Captions are turned off on these items and groups, so only the hosted editors are
			// shown.
			layoutControlGroupScheduler.TextVisible = false;
			layoutControlFilter.TextVisible = false;
			layoutControlScheduler.TextVisible = false;
			layoutControlGrid.TextVisible = false;
			layoutControlPrint.TextVisible = false;
			layoutControlDayViewSettingsItem4.TextVisible = false;
			layoutControlDayViewSettingsItem5.TextVisible = false;
			layoutControlDayViewSettingsItem6.TextVisible = false;
			layoutControlGroupDayViewSettings.TextVisible = false;
			layoutControlGroupWeekViewSettings.TextVisible = false;
			layoutControlWeekViewSettingsItem3.TextVisible = false;
			layoutControlWeekViewSettingsItem4.TextVisible = false;
			layoutControlWeekViewSettingsItem5.TextVisible = false;
			layoutControlMonthViewSettingsItem2.TextVisible = false;
			layoutControlMonthViewSettingsItem3.TextVisible = false;
			layoutControlMonthViewSettingsItem4.TextVisible = false;
			layoutControlMonthViewSettingsItem5.TextVisible = false;
			layoutControlWorkWeekViewSettingsItem1.TextVisible = false;
			layoutControlWorkWeekViewSettingsItem2.TextVisible = false;
			layoutControlTimeLineViewSettingsItem2.TextVisible = false;
			layoutControlTimeLineViewSettingsItem3.TextVisible = false;

			// The control starts in calendar form with the grid hidden; SetupGridView restores it.
			layoutControlGrid.HideToCustomization();

			// The grouping and filter rows are fixed at 30 pixels high; the 0 width in MinSize and
			// MaxSize leaves their width unconstrained.
			layoutControlGrouping.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlGrouping.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlGrouping.MinSize = new System.Drawing.Size(0, 30);
			layoutControlGrouping.MaxSize = new System.Drawing.Size(0, 30);

			layoutControlFilter.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutControlFilter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlFilter.MinSize = new System.Drawing.Size(0, 30);
			layoutControlFilter.MaxSize = new System.Drawing.Size(0, 30);

			// The empty spaces beside the grouping and filter rows are fixed at 185 pixels wide,
			// and their height is left free.
			emptySpaceGrouping.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceGrouping.MinSize = new System.Drawing.Size(185, 0);
			emptySpaceGrouping.MaxSize = new System.Drawing.Size(185, 0);
			emptySpaceFilter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceFilter.MinSize = new System.Drawing.Size(185, 0);
			emptySpaceFilter.MaxSize = new System.Drawing.Size(185, 0);

			// The print items are fixed at 70x76 pixels and the reload item at 60x76. Both print
			// items start hidden, and SetupGridView restores the second one next to reload.
			layoutControlPrint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlPrint.MinSize = new System.Drawing.Size(70, 76);
			layoutControlPrint.MaxSize = new System.Drawing.Size(70, 76);
			layoutControlPrint.HideToCustomization();

			layoutControlPrint1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlPrint1.MinSize = new System.Drawing.Size(70, 76);
			layoutControlPrint1.MaxSize = new System.Drawing.Size(70, 76);
			layoutControlPrint1.HideToCustomization();

			layoutControlReload.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlReload.MinSize = new System.Drawing.Size(60, 76);
			layoutControlReload.MaxSize = new System.Drawing.Size(60, 76);

			layoutControlGrouping.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);

			// Every item in each per-view settings group gets a 1-pixel padding, which matches the
			// compact spacing of the grouping and filter rows.
			foreach (LayoutControlItem item in layoutControlGroupDayViewSettings.Items)
			{
				item.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			}
			foreach (LayoutControlItem item in layoutControlGroupWeekViewSettings.Items)
			{
				item.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			}
			foreach (LayoutControlItem item in layoutControlGroupMonthViewSettings.Items)
			{
				item.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			}
			foreach (LayoutControlItem item in layoutControlGroupWorkWeekViewSettings.Items)
			{
				item.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			}
			foreach (LayoutControlItem item in layoutControlGroupTimeLineViewSettings.Items)
			{
				item.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			}

			// settings
			layoutControlGroupFilter.TextVisible = false;
			// Group frames are removed, so the settings groups appear as plain rows inside the
			// scheduler area.
			layoutControlGroupFilter.GroupBordersVisible = false;
			layoutControlGroupGrouping.TextVisible = false;
			layoutControlGroupGrouping.GroupBordersVisible = false;
			layoutControlGroupDayViewSettings.TextVisible = false;
			layoutControlGroupDayViewSettings.GroupBordersVisible = false;
			layoutControlGroupWeekViewSettings.TextVisible = false;
			layoutControlGroupWeekViewSettings.GroupBordersVisible = false;
			layoutControlGroupMonthViewSettings.TextVisible = false;
			layoutControlGroupMonthViewSettings.GroupBordersVisible = false;
			layoutControlGroupWorkWeekViewSettings.TextVisible = false;
			layoutControlGroupWorkWeekViewSettings.GroupBordersVisible = false;
			layoutControlGroupTimeLineViewSettings.TextVisible = false;
			layoutControlGroupTimeLineViewSettings.GroupBordersVisible = false;
			layoutControlGroupScheduler.GroupBordersVisible = false;

			// The filter radio group starts on its third entry (index 2).
			radioGroupFilter.SelectedIndex = 2;

			// Each status combo maps Mai, Orario and Tutto to Never, Time and Bounds, with no
			// image (-1). EditValue is then set from the scheduler so the combo opens on the
			// current setting.
			imageComboBoxDayViewSettingsEdit1.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Mai", AppointmentStatusDisplayType.Never, -1), new ImageComboBoxItem("Orario", AppointmentStatusDisplayType.Time, -1), new ImageComboBoxItem("Tutto", AppointmentStatusDisplayType.Bounds, -1) });

			imageComboBoxDayViewSettingsEdit1.EditValue = schedulerControl.DayView.AppointmentDisplayOptions.StatusDisplayType;

			imageComboBoxDayViewSettingsEdit2.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Mai", AppointmentStatusDisplayType.Never, -1), new ImageComboBoxItem("Orario", AppointmentStatusDisplayType.Time, -1), new ImageComboBoxItem("Tutto", AppointmentStatusDisplayType.Bounds, -1) });
			// The second day combo shows the status setting for all-day appointments.
			imageComboBoxDayViewSettingsEdit2.EditValue = schedulerControl.DayView.AppointmentDisplayOptions.AllDayAppointmentsStatusDisplayType;

			imageComboBoxWeekViewSettingsEdit1.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Mai", AppointmentStatusDisplayType.Never, -1), new ImageComboBoxItem("Orario", AppointmentStatusDisplayType.Time, -1), new ImageComboBoxItem("Tutto", AppointmentStatusDisplayType.Bounds, -1) });

			imageComboBoxWeekViewSettingsEdit1.EditValue = schedulerControl.DayView.AppointmentDisplayOptions.StatusDisplayType;

			imageComboBoxTimeLineViewSettingsEdit1.Properties.Items.AddRange(new[] { new ImageComboBoxItem("Mai", AppointmentStatusDisplayType.Never, -1), new ImageComboBoxItem("Orario", AppointmentStatusDisplayType.Time, -1), new ImageComboBoxItem("Tutto", AppointmentStatusDisplayType.Bounds, -1) });

			// The timeline combo reads the timeline view's own status type.
			imageComboBoxTimeLineViewSettingsEdit1.EditValue = schedulerControl.TimelineView.AppointmentDisplayOptions.StatusDisplayType;

			// The first item of the day, week and timeline settings is fixed at 80 pixels wide;
			// the day item is also fixed at 31 pixels high.
			layoutControlDayViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlDayViewSettingsItem1.MinSize = new System.Drawing.Size(80, 31);
			layoutControlDayViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 31);

			layoutControlWeekViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlWeekViewSettingsItem1.MinSize = new System.Drawing.Size(80, 0);
			layoutControlWeekViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 0);

			layoutControlTimeLineViewSettingsItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlTimeLineViewSettingsItem1.MinSize = new System.Drawing.Size(80, 0);
			layoutControlTimeLineViewSettingsItem1.MaxSize = new System.Drawing.Size(80, 0);

			// These check boxes take the scheduler's current values. The resource-image boxes for
			// the day, week and work-week views all start ticked, and
			// checkSettingsEdit6_CheckedChanged keeps them in step.
			checkDayViewSettingsEdit4.Checked = schedulerControl.DayView.ShowAllDayArea;
			checkDayViewSettingsEdit5.Checked = schedulerControl.DayView.ShowWorkTimeOnly;
			checkDayViewSettingsEdit6.Checked = true;

			checkWeekViewSettingsEdit5.Checked = true;

			checkWorkWeekViewSettingsEdit2.Checked = true;

			// The start and end time visibility values go through TimeVisibilityToCheckState and
			// are set on CheckState rather than Checked.
			checkWeekViewSettingsEdit3.CheckState =
				TimeVisibilityToCheckState(schedulerControl.WeekView.AppointmentDisplayOptions.StartTimeVisibility);
			checkWeekViewSettingsEdit4.CheckState =
				TimeVisibilityToCheckState(schedulerControl.WeekView.AppointmentDisplayOptions.EndTimeVisibility);

			// The work-week day picker starts on the WorkDays set.
			weekDaysCheckWorkWeekEdit1.WeekDays = WeekDays.WorkDays;

			checkMonthViewSettingsEdit2.CheckState =
				TimeVisibilityToCheckState(schedulerControl.MonthView.AppointmentDisplayOptions.StartTimeVisibility);
			checkMonthViewSettingsEdit4.CheckState =
				TimeVisibilityToCheckState(schedulerControl.MonthView.AppointmentDisplayOptions.EndTimeVisibility);
			checkMonthViewSettingsEdit3.Checked = schedulerControl.MonthView.ShowWeekend;
			checkMonthViewSettingsEdit5.Checked = schedulerControl.MonthView.CompressWeekend;

			// The snap box is ticked only for AppointmentSnapToCellsMode.Always; every other mode
			// leaves it unticked.
			if (schedulerControl.TimelineView.AppointmentDisplayOptions.SnapToCellsMode == AppointmentSnapToCellsMode.Always)
			{
				checkGroupTimeLineViewSettingsEdit2.Checked = true;
			}
			else
			{
				checkGroupTimeLineViewSettingsEdit2.Checked = false;
			}
			checkGroupTimeLineViewSettingsEdit3.Checked = schedulerControl.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight;

			// stampa
			DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
			// The print drop-down gets three entries: page setup, open a saved configuration and
			// save the configuration, each with its own handler.
			DevExpress.Utils.Menu.DXMenuItem menuItemPageConfig = new DevExpress.Utils.Menu.DXMenuItem("Configurazione pagina...", new EventHandler(ShowPrintOptions));
			DevExpress.Utils.Menu.DXMenuItem menuItemPrinterConfig = new DevExpress.Utils.Menu.DXMenuItem("Apri configurazione...", new EventHandler(OpenPrintOptions));
			DevExpress.Utils.Menu.DXMenuItem menuItemPrintConfig = new DevExpress.Utils.Menu.DXMenuItem("Salva configurazione...", new EventHandler(SavePrintOptions));
			menu.Items.Add(menuItemPageConfig);
			menu.Items.Add(menuItemPrinterConfig);
			menu.Items.Add(menuItemPrintConfig);

            dropDownButtonPrint.DropDownControl = menu;

			// The scheduler moves to today before layout resumes, so the first visible interval,
			// and with it the title, contains today.
			schedulerControl.GoToToday();

			// emptySpaceGrid must already be assigned when this runs, because it is hidden here
			// without a null check.
			emptySpaceGrid.HideToCustomization();

			layoutControl.ResumeLayout(false);
		}

		#endregion

		#region Title view management

		/// <summary>
		/// Restituisce il titolo della vista.
		/// </summary>
		public string Title 
		{
			// The title is computed on every read, unlike the title field that SetupTitleView
			// stores.
			get { return this.GetTitle();  }
		}

		/// <summary>
		/// Restituisce il titolo della vista.
		/// </summary>
		/// <returns>Titolo della vista.</returns>
		private string GetTitle()
		{
			// viewStatus stays empty for any active view type that the switch does not list.
			string viewStatus = "";
			// Start is the first visible day and End is exclusive, which is why the code uses
			// End.AddDays(-1) for the last shown day.
			TimeIntervalCollection visibleIntervals = schedulerControl.ActiveView.GetVisibleIntervals();
			// vista dettaglio
			if (viewType == SchedulerViewTypesExtended.Report)
			{
				viewStatus = "Agenda - Elenco";
			}
			else // vista calendario
			{
				switch (schedulerControl.ActiveView.Type)
				{
					case SchedulerViewType.Day:
						// The day view shows the start date in the current culture's short date
						// format.
						viewStatus = visibleIntervals.Start.ToShortDateString();
						break;
					case SchedulerViewType.Week:
						// For a week from the 3rd to the 9th of a month, End is midnight of the
						// 10th, so the text reads "3-9 <month> <year>". Month and year come from
						// Start only, so a week that spans two months shows the first month.
						viewStatus = String.Format("{0}-{1} {2} {3}", visibleIntervals.Start.Day, visibleIntervals.End.AddDays(-1).Day, Application.CurrentCulture.DateTimeFormat.GetMonthName(visibleIntervals.Start.Month), visibleIntervals.Start.Year);
						break;
					case SchedulerViewType.Month:
						viewStatus = String.Format("{0} {1}", Application.CurrentCulture.DateTimeFormat.GetMonthName(visibleIntervals.Start.Month), visibleIntervals.Start.Year);
						break;
					case SchedulerViewType.WorkWeek:
						// The work week uses the same format as the week.
						viewStatus = String.Format("{0}-{1} {2} {3}", visibleIntervals.Start.Day, visibleIntervals.End.AddDays(-1).Day, Application.CurrentCulture.DateTimeFormat.GetMonthName(visibleIntervals.Start.Month), visibleIntervals.Start.Year);
						break;
					case SchedulerViewType.Timeline:
						// The timeline text names the month of both the first and the last shown
						// day, but the year comes from Start only.
						viewStatus = String.Format("{0} {1}-{2} {3} {4}", visibleIntervals.Start.Day, Application.CurrentCulture.DateTimeFormat.GetMonthName(visibleIntervals.Start.Month), visibleIntervals.End.AddDays(-1).Day, Application.CurrentCulture.DateTimeFormat.GetMonthName(visibleIntervals.End.AddDays(-1).Month), visibleIntervals.Start.Year);
						break;
				}
			}
			// nessuna filiale ha il focus
			if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
			{
				// A negative branch OID means no branch has focus. The product name then takes the
				// place of the company and branch, and viewStatus is dropped.
				return String.Format("{0} - Nessuna filale selezionata", Application.ProductName);
			}
			else
			{
				// Otherwise the title reads: company description, branch description in brackets,
				// a dash, then the view status.
				return String.Format("{0} [{1}] - {2}", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione, viewStatus);
			}
		}

		/// <summary>
		/// Imposta il titolo della vista.
		/// </summary>
		private void SetupTitleView()
		{
			this.title = this.GetTitle();
		}
        
		#endregion

		#region Appointment methods

		/// <summary>
		/// Searches all storage appointments in order. Each appointment is mapped back to its bound
		/// row, and the first one whose IDAppuntamento equals id is returned. Appointments with no
		/// source row are skipped.
		/// </summary>
		private DevExpress.XtraScheduler.Appointment FindAppointment(Guid id)
		{
			Predicate<DevExpress.XtraScheduler.Appointment> condition = delegate(DevExpress.XtraScheduler.Appointment a)
			{
				object row = a.GetRow(schedulerStorage);
				if (row == null)
					return false;
				// The cast expects every bound row to be a DataRowView over a
				// SchedulerDataSet.AppuntamentoRow.
				SchedulerDataSet.AppuntamentoRow appointment = (SchedulerDataSet.AppuntamentoRow)((DataRowView)row).Row;
				if (id == appointment.IDAppuntamento)
					return true;

				return false;
			};
			return schedulerStorage.Appointments.Items.Find(condition);
		}

		/// <summary>
		/// Returns the grandparent cast to GroupControl; while the control has no parent, a new
		/// unattached GroupControl is returned instead.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl GetGroupControl()
		{
			if (this.Parent == null)
				return new GroupControl();
			else
				return (GroupControl)this.Parent.Parent;
		}
        
		#endregion

		#region Appointment storage events

		/// <summary>
		/// Gestisce l'evento di inserimento, modifica e cancellazione di un appuntamento.
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
		private void AppointmentInsertedChangedDeleted(object sender, PersistentObjectsEventArgs e)
        {
			// XPO insert, change and delete notifications are forwarded as one storage-modified
			// event, carrying the affected objects and the dataset behind
			// bindingSourceAppuntamento.
			OnAppointmentStorageModified(new AppointmentStorageModifiedEventArgs(e.Objects, (SchedulerDataSet)this.bindingSourceAppuntamento.DataSource));
        }
        
        /// <summary>
        /// Gestisce l'evento di richiesta di modifica di un appuntamento.
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
        private void AppointmentChangingDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
			// The Owner custom field must hold a boxed int; a null or differently typed value
			// throws when it is unboxed.
			int owner = (int)e.Object.CustomFields["Owner"];
            // genera evento di notifica di richiesta modifica/cancellazione
			AppointmentModifyRequestEventArgs ea = new AppointmentModifyRequestEventArgs(ModifyRequestType.ChangingDeleting, owner, e.Object);
			// Subscribers may set Cancel on the request; copying it into e.Cancel stops the change
			// or delete in the storage.
			OnAppointmentModifyRequest(ea);
            e.Cancel = ea.Cancel;
        }

        /// <summary>
		/// Gestisce l'evento di richiesta di inserimento di un appuntamento.
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
        private void AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            // genera evento di notifica di richiesta inserimento
            AppointmentModifyRequestEventArgs ea = new AppointmentModifyRequestEventArgs(ModifyRequestType.Inserting, 0, e.Object);
            // An insert request passes owner 0, because no owner has been stamped yet.
            OnAppointmentModifyRequest(ea);
            e.Cancel = ea.Cancel;

			// Fields are stamped only on accepted inserts: Owner becomes the current user's OID
			// and Firm is cleared. Private defaults to true only when no value was set before.
			if (e.Cancel)
				return;
            
			DevExpress.XtraScheduler.Appointment apt = e.Object as DevExpress.XtraScheduler.Appointment;
			apt.CustomFields["Owner"] = DMTApplicationGlobals.Instance.Utente.OID;
			apt.CustomFields["Firm"] = null;
			if (apt.CustomFields["Private"] == null)
				apt.CustomFields["Private"] = true;
        }

		#endregion

		#region Scheduler Control Events

		/// <summary>
		/// Gestisce l'evento di ricarica degli appuntamenti dal server.
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Proprietà dell'evento.</param>
		private void Reload(object sender, EventArgs e)
		{
			// carica gli appuntamenti del periodo determinato
			this.schedulerControl.BeginUpdate();

			// BeginUpdate and EndUpdate stop the scheduler from repainting while subscribers
			// refill the dataset; RefreshData then redraws from the reloaded rows.
			OnAppointmentStorageReload(new AppointmentStorageReloadEventArgs((SchedulerDataSet)this.bindingSourceAppuntamento.DataSource));

			this.schedulerControl.EndUpdate();
			this.schedulerControl.RefreshData();
        }

        /// <summary>
		/// Gestisce l'evento di ricarica degli appuntamenti dal server.
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Proprietà dell'evento.</param>
		private void ButtonReload(object sender, EventArgs e)
		{
			// The periodic timer is stopped only while the control is activated.
			if (this.activated)
				this.timer.Stop();

			// Here the control's own BeginUpdate and EndUpdate are used, not the scheduler's as in
			// Reload.
			this.BeginUpdate();

			// A background run starts only if none is already running. The loop then pumps
			// messages with Application.DoEvents until the worker finishes, so the reload event
			// fires only after the worker's work is done.
			if (!this.backgroundWorker.IsBusy)
				this.backgroundWorker.RunWorkerAsync();

            while (this.backgroundWorker.IsBusy)
				Application.DoEvents();

			OnAppointmentStorageReload(new AppointmentStorageReloadEventArgs((SchedulerDataSet)this.bindingSourceAppuntamento.DataSource));

			this.EndUpdate();
            this.schedulerControl.RefreshData();
        }

		#endregion

		#region Filter view events

		private void radioGroupGrouping_SelectedIndexChanged(object sender, EventArgs e)
		{
			// EditValue is converted to SchedulerGroupType by its numeric value, so each radio
			// item's value must be an integer that matches an enum member.
			this.schedulerControl.GroupType = (SchedulerGroupType)Enum.ToObject(typeof(SchedulerGroupType), this.radioGroupGrouping.EditValue);
		}

		#endregion

		#region Settings view events

		#region Day View

		/// <summary>
		/// Gestisce l'evento di variazione di valore del "Mostra area di inseriemnto almeno un giorno".
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
		private void checkDayViewSettingsEdit4_CheckedChanged(object sender, EventArgs e)
		{
			// Writes the check state straight to the day view; SetupInitialView filled the box
			// from the same property.
			this.schedulerControl.DayView.ShowAllDayArea = checkDayViewSettingsEdit4.Checked;
		}

		/// <summary>
		/// Gestisce l'evento di variazione di valore del "Mostra solo le ore lavorative".
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
		private void checkDayViewSettingsEdit5_CheckedChanged(object sender, EventArgs e)
		{
			// Works the same way for the work-hours-only option of the day view.
			this.schedulerControl.DayView.ShowWorkTimeOnly = checkDayViewSettingsEdit5.Checked;
		}

		/// <summary>
		/// Shared by the resource-image check boxes of the day, week and work-week views. The other
		/// two boxes are set to the sender's state so all three agree, and the sender itself is
		/// skipped. Setting a box to the value it already has raises no further change, so the
		/// chain ends.
		/// </summary>
		private void checkSettingsEdit6_CheckedChanged(object sender, EventArgs e)
		{
			CheckEdit check = (CheckEdit)sender;
            if (check != this.checkDayViewSettingsEdit6)
                this.checkDayViewSettingsEdit6.Checked = check.Checked;

            if (check != this.checkWeekViewSettingsEdit5)
                this.checkWeekViewSettingsEdit5.Checked = check.Checked;

            if (check != this.checkWorkWeekViewSettingsEdit2)
                this.checkWorkWeekViewSettingsEdit2.Checked = check.Checked;
            
			// When ticked, the resource Image mapping points to the "Immagine" column; when
			// unticked, the mapping is cleared.
			if (check.Checked)
				schedulerStorage.Resources.Mappings.Image = "Immagine";
			else
				schedulerStorage.Resources.Mappings.Image = null;
		}

		/// <summary>
		/// Gestisce l'evento di variazione di valore del "Mostra stato appuntamenti".
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
		private void imageComboBoxDayViewSettingsEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// EditValue holds the AppointmentStatusDisplayType stored in the combo items built in
			// SetupInitialView, so the unboxing cast matches; a null EditValue would throw.
			ImageComboBoxEdit imageComboBox = (ImageComboBoxEdit)sender;
			this.schedulerControl.DayView.AppointmentDisplayOptions.StatusDisplayType = (AppointmentStatusDisplayType)
				imageComboBox.EditValue;
		}

		/// <summary>
		/// Gestisce l'evento di variazione di valore del "Mostra stato appuntamenti per tutto il giorno".
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri delll'evento.</param>
		private void imageComboDayViewBoxSettingsEdit2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The same cast applies to the all-day status setting of the day view.
			ImageComboBoxEdit imageComboBox = (ImageComboBoxEdit)sender;
			this.schedulerControl.DayView.AppointmentDisplayOptions.AllDayAppointmentsStatusDisplayType
				= (AppointmentStatusDisplayType)imageComboBox.EditValue;
		}
		#endregion

		#region Week View

		/// <summary>
		/// Gestisce l'evento di variazione di valore del "Mostra stato appuntamenti".
		/// </summary>
		/// <param name="sender">Mittente.</param>
		/// <param name="e">Parametri dell'evento.</param>
		private void imageComboBoxWeekViewSettingsEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes the selected status type to the week view's display options.
			ImageComboBoxEdit imageComboBox = (ImageComboBoxEdit)sender;
			this.schedulerControl.WeekView.AppointmentDisplayOptions.StatusDisplayType = (AppointmentStatusDisplayType)
				imageComboBox.EditValue;
		}
		#endregion
		#endregion
	}
}
