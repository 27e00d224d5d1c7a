#region Using Directives

using System;

#endregion

namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// Rappresenta lo stato del backup.
	/// </summary>
	public enum BackupState
	{
		
		/// <summary>
		/// Indica che il backup Ã¨ mai stato eseguito.
		/// </summary>
		Never = 0,
		
		/// <summary>
		/// Indica che il backup Ã¨ scaduto.
		/// </summary>
		Obsolete = 1,
		
		/// <summary>
		/// Indica che il backup Ã¨ aggiornato.
		/// </summary>
		Actual = 2
		
	}

}
