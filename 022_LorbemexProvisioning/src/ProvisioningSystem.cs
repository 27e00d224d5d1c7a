/*
 * Public entry points that load a provisioning system through ProvisioningSerializer, hand work to
 * its per-user manager and return an int result code. The startup, from-scratch and single-action
 * runs save both XML files afterwards, and a save failure replaces the result with
 * EXECUTION_ENDED_WITHERROR. The external-data, GDPR, TSID and contract calls only load the system
 * and forward to the manager without saving. ForceRestart deletes the shared info file, so the
 * next load starts both parts fresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.Data.SqlClient;

namespace Lorbemex.Provisioning
{
	public class ProvisioningSystem
	{
		/// <summary>
		/// Result codes: the 1000 range signals errors and TSID outcomes, the 2000 range success,
		/// and the 3000 range the step to restart from.
		/// </summary>
		public const int EXECUTION_ENDED_WITHERROR = 1000;

		public const int EXECUTION_TSIDREQUIRED_FORALL = 1001;
		public const int EXECUTION_TSIDREQUIRED_NOTFORALL = 1002;
		public const int EXECUTION_TSIDVALID_NOTFORALL = 1003;
		public const int EXECUTION_TSIDNOTVALID = 1004;

		public const int EXECUTION_ENDED_SUCCESSFULLY = 2000;
		public const int EXECUTION_ENDED_SUCCESSFULLYSTOPPED = 2100;

		public const int RESTART_FROM_CREATE = 3000;
		public const int RESTART_FROM_UPDATE = 3001;
		public const int RESTART_FROM_WELCOME = 3002;
		public const int RESTART_FROM_ACTIVATION = 3003;

		private ProvisioningManager currentUserProvisioningManager;
		private ProvisioningInfo allUsersProvisioningInfo;

		internal ProvisioningSystem(ProvisioningManager provisioningManager, ProvisioningInfo provisioningInfo)
		{
			currentUserProvisioningManager = provisioningManager;
			allUsersProvisioningInfo = provisioningInfo;
		}

		public ProvisioningManager CurrentUserProvisioningManager
		{
			get { return currentUserProvisioningManager; }
		}

		public ProvisioningInfo AllUsersProvisioningInfo
		{
			get { return allUsersProvisioningInfo; }
		}

		/// <summary>
		/// Passes IntPtr.Zero as the owner handle to the full startup overload.
		/// </summary>
		public static int ExecuteOnStartup(Type provisioningManagerType, Type provisioningInfoType)
		{
			return ExecuteOnStartup(IntPtr.Zero,provisioningManagerType, provisioningInfoType);
		}

		/// <summary>
		/// Decides the restart point without running anything or saving: it loads the system, scans
		/// areas and actions in position order, and returns a code.
		/// </summary>
		public static int ExecuteOnStartup(Type provisioningManagerType, Type provisioningInfoType, bool doNothing)
		{
			// Stays 2000 when no action needs external data and the info file exists.
			int executionResult = EXECUTION_ENDED_SUCCESSFULLY;
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			string provisioningInfoPath = systemSerializer.GetProvisioningInfoPath(provisioningInfoType);
			bool requiredExternalData = system.CurrentUserProvisioningManager.IsExternalDataRequired();
			List<ProvisioningArea> areas = system.CurrentUserProvisioningManager.Areas.GetSortedByPosition();
			foreach (ProvisioningArea area in areas)
			{
				List<ProvisioningAction> actions = area.Actions.GetSortedByPosition();
				// The break leaves only this area's action loop, so a later area that also holds
				// such an action overrides the result. An action named AalexActivationAction gives
				// 3003, and any other gives 3002.
				foreach (ProvisioningAction action in actions)
				{
					if (action.IsExternalDataRequired)
					{
						requiredExternalData = true;
						if (action.Name == "AalexActivationAction")
						{
							executionResult = RESTART_FROM_ACTIVATION;
							break;
						}
						else
						{
							executionResult = RESTART_FROM_WELCOME;
							break;
						}
					}
				}
			}
			// A missing shared info file forces RESTART_FROM_WELCOME whatever the scan found.
			if (!File.Exists(provisioningInfoPath))
			{
				executionResult = RESTART_FROM_WELCOME;
			}
			return executionResult;
		}

		public static int ExecuteOnStartup(IntPtr owner,Type provisioningManagerType, Type provisioningInfoType)
		{
			int executionResult;
			ProvisioningSerializer systemSerializer;
			ProvisioningSystem system;

			// Ensures a product folder under the user's documents; any failure is swallowed so
			// startup continues without it.
			try
			{
				// check user document folder
				AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(provisioningManagerType.Assembly, typeof(AssemblyProductAttribute));
				string myDocumentsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), productAttribute.Product);
				if (!Directory.Exists(myDocumentsPath))
					Directory.CreateDirectory(myDocumentsPath);
			}
			catch (Exception)
			{
			}
			systemSerializer = new ProvisioningSerializer();
			system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);

			// execute
			if (system.CurrentUserProvisioningManager.IsExternalDataRequired())
				executionResult = system.CurrentUserProvisioningManager.ShowWizardDialog(owner);
			else
			{
				if (system.CurrentUserProvisioningManager.Execute())
					executionResult = EXECUTION_ENDED_SUCCESSFULLY;
				else
					executionResult = EXECUTION_ENDED_WITHERROR;
			}

			// serialize
			try
			{
				// Saving happens even after a failed run, so the manager's state after the attempt
				// is kept.
				systemSerializer.SerializeSystem(system);
			}
			catch (Exception e)
			{
				// Traced with event id 7; the save failure wins over any earlier result.
				ProvisioningManager.TraceSource.TraceEvent(
					TraceEventType.Stop, 
					7, 
					"Serialization, {0}", 
					new object[] { e });

				return EXECUTION_ENDED_WITHERROR;
			}

			return executionResult;
		}

		public static int ExecuteFromScratch(IntPtr owner, Type provisioningManagerType, Type provisioningInfoType)
		{
			int executionResult;
			ProvisioningSerializer systemSerializer;
			ProvisioningSystem system;
			systemSerializer = new ProvisioningSerializer();
			system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The from-scratch wizard's code is returned unless the save that follows fails.
			executionResult = system.CurrentUserProvisioningManager.ShowWizardDialogFromScratch(owner);
			// serialize
			try
			{
				systemSerializer.SerializeSystem(system);
			}
			catch (Exception e)
			{
				ProvisioningManager.TraceSource.TraceEvent(
					TraceEventType.Stop,
					7,
					"Serialization, {0}",
					new object[] { e });

				return EXECUTION_ENDED_WITHERROR;
			}

			return executionResult;
		}

		public static int ExecuteSingleActionWithWizardDialog(
			IntPtr owner,
			Type provisioningManagerType, 
			Type provisioningInfoType,
			string areaName,
			string actionName,
			params object[] actionParams)
		{
			int executionResult;
			ProvisioningSerializer systemSerializer;
			ProvisioningSystem system;
			systemSerializer = new ProvisioningSerializer();
			system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The area and action names and the extra parameters go straight to the manager's
			// single-action wizard; the result is then saved as in the other runs.
			executionResult = system.CurrentUserProvisioningManager.ShowActionWizardDialog(owner, areaName, actionName, actionParams);
			// serialize
			try
			{
				systemSerializer.SerializeSystem(system);
			}
			catch (Exception e)
			{
				ProvisioningManager.TraceSource.TraceEvent(
					TraceEventType.Stop,
					7,
					"Serialization, {0}",
					new object[] { e });

				return EXECUTION_ENDED_WITHERROR;
			}

			return executionResult;
		}

		public static void ForceRestart(Type provisioningInfoType)
		{
			// Types that do not derive from ProvisioningInfo are ignored and nothing is deleted.
			if (typeof(ProvisioningInfo).IsAssignableFrom(provisioningInfoType))
			{
				ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
				systemSerializer.DeleteProvisioningInfo(provisioningInfoType);
			}
		}

		public static int ExecuteFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, Type provisioningManagerType, Type provisioningInfoType, ref bool isTrustedConnection, ref string userName, ref string password)
		{
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The loaded state is not saved here; the ref credentials carry back whatever the
			// wizard sets.
			return system.CurrentUserProvisioningManager.ShowWizardDialogFromSpecificExternalDataRequired(owner, connection, ref isTrustedConnection, ref userName, ref password);
		}

		public static int ExecuteFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, string customerKey, Type provisioningManagerType, Type provisioningInfoType, ref bool isTrustedConnection, ref string userName, ref string password)
		{
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// Same as the overload above but also forwards customerKey; nothing is saved.
			return system.CurrentUserProvisioningManager.ShowWizardDialogFromSpecificExternalDataRequired(owner, connection, customerKey, ref isTrustedConnection, ref userName, ref password);
		}

		public static bool GDPRModuleEnabled(SqlConnection connection, Type provisioningManagerType, Type provisioningInfoType, ref string userName, ref string password, ref bool isTrustedConnection)
		{
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The answer comes from the manager; the ref arguments may be updated by it, and
			// nothing is saved.
			return system.CurrentUserProvisioningManager.GDPRModuleEnabled(connection, ref userName, ref password, ref isTrustedConnection);
		}

		public static bool TSIDAuthentication(SqlConnection connection, Type provisioningManagerType, Type provisioningInfoType, ref string tsID, ref string password, out string message)
		{
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The manager fills message and may update tsID and password; nothing is saved.
			return system.CurrentUserProvisioningManager.TSIDAuthentication(connection, ref tsID, ref password, out message);
		}

		public static bool VerifyContract(SqlConnection connection, Type provisioningManagerType, Type provisioningInfoType, ref string tsID, ref string password, bool gdprModuleEnabled, out string message)
		{
			ProvisioningSerializer systemSerializer = new ProvisioningSerializer();
			ProvisioningSystem system = systemSerializer.GetSystem(provisioningManagerType, provisioningInfoType);
			// The gdprModuleEnabled flag is passed through unchanged; nothing is saved.
			return system.CurrentUserProvisioningManager.VerifyContract(connection, ref tsID, ref password, gdprModuleEnabled, out message);
		}
	}
}
