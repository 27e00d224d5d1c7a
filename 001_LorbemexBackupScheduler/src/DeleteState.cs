namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// INFORMAZIONI
	/// Stato the specifica la corretta cancellazione del job di schedulazione del backup del database.
	/// </summary>
	public class DeleteState : State
	{
		/// <summary>
		/// Inizializza una nuova istana della classe DeleteState.
		/// </summary>
		public DeleteState()
			: base()
		{

		}
	}
}
