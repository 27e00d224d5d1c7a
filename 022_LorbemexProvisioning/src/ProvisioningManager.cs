using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Lorbemex.Provisioning
{
	/// <summary>
	/// The per-user provisioning state: the areas of first-run actions and which of them were
	/// executed. Derived classes fill the areas in Initialize and do the work of each action in
	/// OnExecuteAction; they need a public parameterless constructor, since ProvisioningSerializer
	/// creates them and saves them with XmlSerializer.
	/// </summary>
	public abstract class ProvisioningManager
	{
		public static readonly TraceSource TraceSource = new TraceSource("Lorbemex.Provisioning");

		private readonly ProvisioningAreaCollection areas = new ProvisioningAreaCollection();

		/// <summary>
		/// Raised before and after each action runs, with the action as CurrentObject.
		/// </summary>
		public event EventHandler<ReportProgressEventArgs> ReportProgress;

		public ProvisioningAreaCollection Areas
		{
			get { return areas; }
		}

		/// <summary>
		/// The message of the last action run, the error text when it failed.
		/// </summary>
		[XmlIgnore]
		public string LastMessage { get; private set; }

		/// <summary>
		/// Fills the areas of a new manager; a loaded one already has them.
		/// </summary>
		public abstract void Initialize();

		public bool IsExternalDataRequired()
		{
			foreach (ProvisioningArea area in areas)
				foreach (ProvisioningAction action in area.Actions)
					if (action.IsExternalDataRequired)
						return true;
			return false;
		}

		/// <summary>
		/// Runs in order every action not yet executed that needs no data from the user, and stops
		/// at the first that fails.
		/// </summary>
		public bool Execute()
		{
			foreach (ProvisioningArea area in areas.GetSortedByPosition())
				foreach (ProvisioningAction action in area.Actions.GetSortedByPosition())
					if (!action.Executed && !action.IsExternalDataRequired && !ExecuteAction(area, action, GetActionData(area, action, null)))
						return false;
			return true;
		}

		/// <summary>
		/// Shows the wizard on the actions not yet executed.
		/// </summary>
		public int ShowWizardDialog(IntPtr owner)
		{
			List<KeyValuePair<ProvisioningArea, ProvisioningAction>> steps = new List<KeyValuePair<ProvisioningArea, ProvisioningAction>>();
			foreach (ProvisioningArea area in areas.GetSortedByPosition())
				foreach (ProvisioningAction action in area.Actions.GetSortedByPosition())
					if (!action.Executed)
						steps.Add(new KeyValuePair<ProvisioningArea, ProvisioningAction>(area, action));
			return RunWizard(owner, steps, null);
		}

		public int ShowWizardDialogFromScratch(IntPtr owner)
		{
			areas.Clear();
			Initialize();
			return ShowWizardDialog(owner);
		}

		/// <summary>
		/// Shows the wizard on one action, executed or not, handing it the caller's parameters.
		/// </summary>
		public int ShowActionWizardDialog(IntPtr owner, string areaName, string actionName, object[] actionParams)
		{
			if (!areas.Contains(areaName) || !areas[areaName].Actions.Contains(actionName))
				return ProvisioningSystem.EXECUTION_ENDED_WITHERROR;
			List<KeyValuePair<ProvisioningArea, ProvisioningAction>> steps = new List<KeyValuePair<ProvisioningArea, ProvisioningAction>>();
			steps.Add(new KeyValuePair<ProvisioningArea, ProvisioningAction>(areas[areaName], areas[areaName].Actions[actionName]));
			return RunWizard(owner, steps, actionParams);
		}

		public abstract int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, ref bool isTrustedConnection, ref string userName, ref string password);

		public abstract int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, string customerKey, ref bool isTrustedConnection, ref string userName, ref string password);

		public abstract bool GDPRModuleEnabled(SqlConnection connection, ref string userName, ref string password, ref bool isTrustedConnection);

		public abstract bool TSIDAuthentication(SqlConnection connection, ref string tsID, ref string password, out string message);

		public abstract bool VerifyContract(SqlConnection connection, ref string tsID, ref string password, bool gdprModuleEnabled, out string message);

		/// <summary>
		/// The data the action needs, shown and edited by the wizard page; null when there is
		/// nothing to ask.
		/// </summary>
		protected internal virtual object GetActionData(ProvisioningArea area, ProvisioningAction action, object[] actionParams)
		{
			return null;
		}

		protected abstract bool OnExecuteAction(ProvisioningArea area, ProvisioningAction action, object data, out string message);

		/// <summary>
		/// Runs one action and records it as executed when it succeeds. An exception counts as a
		/// failure, with its text as message.
		/// </summary>
		internal bool ExecuteAction(ProvisioningArea area, ProvisioningAction action, object data)
		{
			string message;
			bool executed;

			OnReportProgress(new ReportProgressEventArgs(action, ReportProgressWhen.BeforeExecution));
			try
			{
				executed = OnExecuteAction(area, action, data, out message);
			}
			catch (Exception e)
			{
				executed = false;
				message = e.Message;
			}
			TraceSource.TraceEvent(executed ? TraceEventType.Information : TraceEventType.Error, 1, "{0}.{1}: {2}", area.Name, action.Name, message);
			if (executed)
			{
				action.Executed = true;
				action.IsExternalDataRequired = false;
				action.ExecutionDate = DateTime.Now;
			}
			LastMessage = message;
			OnReportProgress(new ReportProgressEventArgs(action, ReportProgressWhen.AfterExecution));
			return executed;
		}

		protected virtual void OnReportProgress(ReportProgressEventArgs e)
		{
			EventHandler<ReportProgressEventArgs> handler = ReportProgress;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Finishing gives EXECUTION_ENDED_SUCCESSFULLY; cancelling gives
		/// EXECUTION_ENDED_SUCCESSFULLYSTOPPED, or EXECUTION_ENDED_WITHERROR after a failed action.
		/// </summary>
		private int RunWizard(IntPtr owner, List<KeyValuePair<ProvisioningArea, ProvisioningAction>> steps, object[] actionParams)
		{
			if (steps.Count == 0)
				return ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY;

			using (ProvisioningWizardForm form = new ProvisioningWizardForm(this, steps, actionParams))
			{
				DialogResult result = owner == IntPtr.Zero ? form.ShowDialog() : form.ShowDialog(new OwnerWindow(owner));
				if (result == DialogResult.OK)
					return ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY;
				return form.Failed ? ProvisioningSystem.EXECUTION_ENDED_WITHERROR : ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLYSTOPPED;
			}
		}

		/// <summary>
		/// The caller's window (also of a COM client) as owner of the wizard.
		/// </summary>
		private class OwnerWindow : IWin32Window
		{
			public OwnerWindow(IntPtr handle)
			{
				Handle = handle;
			}

			public IntPtr Handle { get; private set; }
		}
	}
}
