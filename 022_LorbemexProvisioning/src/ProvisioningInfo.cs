using System;

namespace Lorbemex.Provisioning
{
	/// <summary>
	/// The machine-wide part of the provisioning state, saved for all users. While its file is
	/// missing the first run counts as not done on this machine (ForceRestart deletes it).
	/// </summary>
	public abstract class ProvisioningInfo
	{
		public DateTime CreationDate { get; set; }

		public string MachineName { get; set; }

		public virtual void Initialize()
		{
			CreationDate = DateTime.Now;
			MachineName = Environment.MachineName;
		}
	}
}
