using System;

namespace Lorbemex.Provisioning
{
	/// <summary>
	/// One step of the first-run configuration. The work is done by the manager that holds it
	/// (ProvisioningManager.OnExecuteAction); the action keeps what is saved in the XML: whether
	/// it was executed and whether it still waits for data from the user.
	/// </summary>
	public class ProvisioningAction
	{
		public ProvisioningAction()
		{
		}

		public ProvisioningAction(string name, int position, string description, bool isExternalDataRequired)
		{
			Name = name;
			Position = position;
			Description = description;
			IsExternalDataRequired = isExternalDataRequired;
		}

		public string Name { get; set; }

		public int Position { get; set; }

		/// <summary>
		/// Text shown by the wizard.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// True while the action needs data that only the wizard can ask for; cleared once the
		/// action has been executed.
		/// </summary>
		public bool IsExternalDataRequired { get; set; }

		public bool Executed { get; set; }

		public DateTime ExecutionDate { get; set; }
	}
}
