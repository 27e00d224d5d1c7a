using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// INFORMAZIONI
	/// Gestisce il servizio dell'agente di sql server
	/// </summary>
	public class SqlAgent
	{
		private string serverName;
		private bool integratedSecurity;
		private string userName;
		private string password;

		/// <summary>
		/// Inizializza una nuova istanza della classe SqlAgent
		/// </summary>
		public SqlAgent()
			: base()
		{
		}


		/// <summary>
		/// Ottiene o imposta il nome o l'indirizzo del server
		/// </summary>
		public string ServerName
		{
			get
			{
				return serverName;
			}
			set
			{
				serverName = value;
			}
		}


		/// <summary>
		/// Ottiene o imposta un valore che specifica l'utilizzo della sicurezza nel modo integrato.
		/// </summary>
		public bool IntegratedSecurity
		{
			get
			{
				return integratedSecurity;
			}
			set
			{
				integratedSecurity = value;
			}
		}


		/// <summary>
		/// Ottiene o imposta il nome dell"account.
		/// </summary>
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}


		/// <summary>
		/// Ottiene o imposta la password dell"account.
		/// </summary>
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}


		/// <summary>
		/// restituisce lo stato del servizio dell'agent di sql server - true se il servizio è in esecuzione, false se non lo è
		/// </summary>
		/// <returns>Restituisce lo stato di esecuzione  del servizio</returns>
		public bool IsRunning()
		{
			bool isRunning = false;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();

					using (SqlCommand command = new SqlCommand())
					{
						SqlParameter paramTypeAction = new SqlParameter();
						paramTypeAction.ParameterName = "@TypeAction";
						paramTypeAction.SqlDbType = SqlDbType.NVarChar;
						paramTypeAction.Direction = ParameterDirection.Input;
						paramTypeAction.Value = "QUERYSTATE";

						SqlParameter paramTypeProcess = new SqlParameter();
						paramTypeProcess.ParameterName = "@TypeProcess";
						paramTypeProcess.SqlDbType = SqlDbType.NVarChar;
						paramTypeProcess.Direction = ParameterDirection.Input;
						paramTypeProcess.Value = "SQLServerAgent";

						command.Connection = connection;
						command.CommandType = CommandType.StoredProcedure;
						// With QUERYSTATE, xp_servicecontrol returns the service state as text.
						// Any value containing RUNNING, in any letter case, counts as running.
						command.CommandText = "xp_servicecontrol";
						command.Parameters.Add(paramTypeAction);
						command.Parameters.Add(paramTypeProcess);

						// A result that is not a string makes this cast throw. That, a refused
						// permission or a failed connection all end in the catch below, and the
						// method reports the agent as not running.
						string valueState = (string)command.ExecuteScalar();
						if (valueState != null)
						{
							if (valueState.ToUpper().Contains("RUNNING"))
								isRunning = true;
						}
					}
				}
				catch
				{
					//gestisce eventuali eccezioni non segnalando nulla e lasciando che il servizio venga considerato come fermo 
					//perchè il processo che appena si connetterà all'agent di sql server partirà
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return isRunning;
		}


		/// <summary>
		/// Restituisce la stringa di connessione a partire dai parametri
		/// </summary>
		/// <returns>Restituisce la stringa di connessione a partire dai parametri</returns>
		private string GetConnectionString()
		{
			//crea la stringa di connessione
			SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder();
			connectionString.DataSource = ServerName;
			connectionString.InitialCatalog = "master";   //si deve collegare al database master
			connectionString.IntegratedSecurity = IntegratedSecurity;
			// The builder's setters reject null, so unset credentials are left out.
			if (UserName != null) connectionString.UserID = UserName;
			if (Password != null) connectionString.Password = Password;

			return connectionString.ConnectionString;
		}
	}
}
