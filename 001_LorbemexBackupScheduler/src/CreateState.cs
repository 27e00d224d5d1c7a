namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// INFORMAZIONI
	/// Stato the specifica la corretta creazione del job di schedulazione del backup del database.
	/// </summary>
	public class CreateState : State
	{
		/// <summary>
		/// Inizializza una nuova istana della classe CreateState.
		/// </summary>
		public CreateState() : base()
		{
			
		}
	}
}
