namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// INFORMAZIONI
	/// Rappresenta lo stato di un'operazione.
	/// </summary>
	public abstract class State
	{
		/// <summary>
		/// Inizializza una nuova istana della classe State.
		/// </summary>
		public State()
			: base()
		{

		}
	}
}
