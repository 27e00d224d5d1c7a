namespace Lorbemex.Provisioning
{
	/// <summary>
	/// Used to report progress of the script execution.
	/// </summary>
	public enum ReportProgressWhen
	{
		/// <summary>
		/// Indicates the action is being taken before the script is executed.
		/// </summary>
		BeforeExecution,
		/// <summary>
		/// Indicates the action is being taken after the script is executed.
		/// </summary>
		AfterExecution,
		/// <summary>
		/// Indicates the action is being taken during the script execution.
		/// </summary>
		DuringExecution
	}
}
