using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Lorbemex.BackupScheduler
{
	/// <summary>
	/// INFORMAZIONI
	/// Consente di gestire il job associato all'esecuzione automatica del backup dell'istanza del database
	/// </summary>
	public class JobBackupManagement
	{
		string serverName;
		string databaseName;
		bool integratedSecurity;
		string userName;
		string password;
		int intervalDaysNumber;	//intervallo in giorni tra i backup automatici
		DateTime startTime;
		int weeksNumberOldBackup;	//il numero di settimane di backup che si lascia indietro prima di cancellarle
		string SUFFIX_NAME_JOB = "_Backup";	//suffisso aggiunto al nome del job
		

		/// <summary>
		/// Inizializza una nuova istanza della classe JobBackupManagement.
		/// </summary>
		public JobBackupManagement()
			: base()
		{
		}

		/// <summary>
		/// Ottiene o imposta il nome o l'indirizzo del server.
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
		/// Ottiene o imposta il nome del database.
		/// </summary>
		public string DatabaseName
		{
			get
			{
				return databaseName;
			}
			set
			{
				databaseName = value;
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
		/// Ottiene o imposta il nome dellaccount.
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
		/// Ottiene o imposta l'intervallo in giorni tra i backup automatici.
		/// </summary>
		public int IntervalDaysNumber
		{
			get
			{
				return intervalDaysNumber;
			}
			set
			{
				intervalDaysNumber = value;
			}
		}
		

		/// <summary>
		///  Ottiene o imposta l'ora di avvio del backup.
		/// </summary>
		public DateTime StartTime
		{
			get
			{
				return startTime;
			}
			set
			{
				startTime = value;
			}
		}

		/// <summary>
		/// Ottiene o imposta il numero di settimane di backup che si intendono lasciare indietro prima di cancellarle.
		/// </summary>
		public int WeeksNumberOldBackup
		{
			get
			{
				return weeksNumberOldBackup;
			}
			set
			{
				weeksNumberOldBackup = value;
			}
		}

		/// <summary>
		/// Crea la schedulazione del backup del database.
		/// </summary>
		/// <returns>Restituisce lo stato dell'operazione.
		///		<para>Se l'operazione ha avuto successo restituisce uno stato "CreateState".</para>
		///		<para>Se l'operazione non ha avuto successo restituisce uno stato "ErrorState" in cui scrive le informazioni sull'errore in un file di log.</para>
		///	</returns>
		public State Create()
		{
			// Replaced on both paths. Any exception inside the try becomes an ErrorState instead
			// of reaching the caller.
			State state = new ErrorState();

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();

					SelectDatabase(connection, "msdb");

					CreateJobBackup(connection);

					state = new CreateState();
				}
				catch (Exception ex)
				{
					state = new ErrorState(ex, "Si è verificato un errore nel corso della schedulazione del backup automatico del database.");
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return state;
		}


		/// <summary>
		/// Crea il job della schedulazione.
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		private void CreateJobBackup(SqlConnection connection)
		{
			//legge lo script query
			string script = GetScript("Lorbemex.BackupScheduler.CreateJobBackup.sql");

			//toglie i caratteri di a capo e spazi in testa e in fondo
			script = script.Replace("\r\n", " ").ToString().Trim();

			//sostituisce i valori dei parametri; nel nome del database apici e parentesi quadre sono raddoppiati
			//secondo il punto dello script: tra parentesi quadre o tra apici dentro il comando del passo, tra apici nel resto
			string name = databaseName ?? string.Empty;
			// The script is one line by now, so a -- comment in the resource would hide everything
			// after it. Alternatives are tried left to right at each position, so the bracketed
			// and quoted forms win over the bare token they contain, and the evaluator's output is
			// not scanned again. For a name a]b'c the three forms become [a]]b''c], ''\a]b''''c
			// and a]b''c.
			script = Regex.Replace(script, @"\[MYDATABASENAME\]|''\\MYDATABASENAME|MYDATABASENAME", m =>
				m.Value[0] == '[' ? "[" + name.Replace("]", "]]").Replace("'", "''") + "]" :
				m.Value[0] == '\'' ? @"''\" + name.Replace("'", "''''") :
				name.Replace("'", "''"));
			// Runs after the name substitution, so a database name containing MYWEEKS, MYINTERVAL
			// or MYSTARTTIME has that text replaced too. The numbers go in unquoted.
			script = script.Replace("MYWEEKS", weeksNumberOldBackup.ToString());
			script = script.Replace("MYINTERVAL", intervalDaysNumber.ToString());
			// Only the time of day is used, as HHmmss: 02:30:00 becomes 23000.
			script = script.Replace("MYSTARTTIME", TimeToInt(StartTime).ToString());

			//crea i comandi
			using (SqlCommand command = new SqlCommand(script, connection))
			{
				//esegue i comandi
				command.ExecuteNonQuery();				
			}
		}
		

		/// <summary>
		/// Cancella la schedulazione del backup del database.
		/// </summary>
		/// <returns>Restituisce lo stato dell'operazione.
		///		<para>Se l'operazione ha avuto successo restituisce uno stato "DeleteState".</para>
		///		<para>Se l'operazione non ha avuto successo restituisce uno stato "ErrorState" in cui scrive le informazioni sull'errore in un file di log.</para>
		///	</returns>
		public State Delete()
		{
			State state = new ErrorState();

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();

					SelectDatabase(connection, "msdb");

					DeleteJobBackup(connection);

					state = new DeleteState();
				}
				catch (Exception ex)
				{
					state = new ErrorState(ex, "Si è verificato un errore nel corso della cancellazione del backup automatico del database.");
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return state;
		}


		/// <summary>
		/// Cancella il job della schedulazione.
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		private void DeleteJobBackup(SqlConnection connection)
		{
			//crea i parametri
			SqlParameter param1 = new SqlParameter();
			param1.ParameterName = "@name";
			// Every lookup builds the job name this way, database name plus "_Backup". A null name
			// gives just "_Backup".
			param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
			param1.Direction = ParameterDirection.Input;

			//crea il comando
			using (SqlCommand  command = new SqlCommand())
			{
				command.Connection = connection;
				command.CommandType = CommandType.Text;
				// The EXISTS check makes deleting a missing job do nothing instead of raising an
				// error from sp_delete_job. @delete_unused_schedule=1 also drops schedules no
				// other job uses.
				command.CommandText = @"IF  EXISTS (SELECT job_id FROM sysjobs_view WHERE name = @name)
                        EXEC sp_delete_job @job_name= @name, @delete_unused_schedule=1";

				command.Parameters.Add(param1);

				//cancella il job
				command.ExecuteNonQuery();
			}
		}

		
		/// <summary>
		/// restituisce il numero dei giorni dell'intervallo di backup tra l'un giorno e l'altro (> 0)
		/// se il numerio restituito Ã¨ 0 oppure maggiore di 0, significa che l'intervallo di backup Ã¨ settimanale 7 giorni oppure un numero Ã  multiplo di 7
		/// </summary>
		/// <returns>Restituisce il numero dei giorni</returns>
		public int GetDaysNumber()
		{
			int daysNumber = 0;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				// There is no catch here, so connection and query errors reach the caller, unlike
				// Create and Delete.
				try
				{
					connection.Open();

					SelectDatabase(connection, "msdb");

					daysNumber = GetDaysNumberJobBackup(connection);
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return daysNumber;
		}


		/// <summary>
		/// legge il numero di giorni che intercorrono tra un backup e l'altro all'interno del job associato alla schedulazione del backup
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		/// <returns>Restituisce il numero dei giorni</returns>
		private int GetDaysNumberJobBackup(SqlConnection connection)
		{
			int daysNumber = 0;

			//crea i parametri
			SqlParameter param1 = new SqlParameter();
			param1.ParameterName = "@name";
			param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
			param1.Direction = ParameterDirection.Input;

			//crea il comando
			using (SqlCommand command = new SqlCommand())
			{
				command.Connection = connection;
				command.CommandType = CommandType.Text;
				// MIN returns one row even with no match. A missing job or schedule gives DBNull,
				// and the result stays 0. With several schedules the smallest value wins.
				command.CommandText = @"SELECT MIN(sysschedules_localserver_view.freq_interval)
                            FROM (sysjobs_view INNER JOIN sysjobschedules ON sysjobs_view.job_id = sysjobschedules.job_id)
                            INNER JOIN sysschedules_localserver_view ON sysjobschedules.schedule_id = sysschedules_localserver_view.schedule_id
                            WHERE sysjobs_view.name = @name";

				command.Parameters.Add(param1);

				//legge il valore dei giorni
				object val = command.ExecuteScalar();
				if (val != DBNull.Value)
					daysNumber = (int)val;
			}

			return daysNumber;
		}


		/// <summary>
		/// restituisce l'ora di avvio dello svolgimento del backup
		/// </summary>
		/// <returns>Restituisce la data di avvio</returns>
		public DateTime GetStartTime()
		{
			DateTime dateValue = DateTime.MinValue;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();

					SelectDatabase(connection, "msdb");

					dateValue = GetStartTimeJobBackup(connection);
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return dateValue;
		}


		/// <summary>
		/// Legge l'orario di avvio del backup cosi come memorizzato nella schedulazione del job
		/// Se non restituita nessuna data si restituisce DateTime.MinValue
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		/// <returns>Restituisce la data di avvio</returns>
		private DateTime GetStartTimeJobBackup(SqlConnection connection)
		{
			DateTime dateValue = DateTime.MinValue;

			//crea i parametri
			SqlParameter param1 = new SqlParameter();
			param1.ParameterName = "@name";
			param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
			param1.Direction = ParameterDirection.Input;

			//crea il comando
			using (SqlCommand command = new SqlCommand())
			{
				command.Connection = connection;
				command.CommandType = CommandType.Text;
				// active_start_time is an HHMMSS integer, so 23000 means 02:30:00. A missing
				// schedule gives DBNull, and the result stays DateTime.MinValue.
				command.CommandText = @"SELECT MIN(sysschedules_localserver_view.active_start_time)
                            FROM (sysjobs_view INNER JOIN sysjobschedules ON sysjobs_view.job_id = sysjobschedules.job_id)
                            INNER JOIN sysschedules_localserver_view ON sysjobschedules.schedule_id = sysschedules_localserver_view.schedule_id
                            WHERE sysjobs_view.name = @name";

				command.Parameters.Add(param1);

				object val = command.ExecuteScalar();
				if (val != DBNull.Value)
					dateValue = IntToTime((int)val);
			}

			return dateValue;
		}


		/// <summary>
		/// restituisce la data di creazione del job
		/// </summary>
		/// <returns>Restituisce la data di creazione del job</returns>
		public DateTime GetCreatedDateJob()
		{
			DateTime dateValue = DateTime.MinValue;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();
					
					SelectDatabase(connection, "msdb");

					//crea i parametri
					SqlParameter param1 = new SqlParameter();
					param1.ParameterName = "@name";
					param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
					param1.Direction = ParameterDirection.Input;

					//crea il comando
					using (SqlCommand command = new SqlCommand())
					{
						command.Connection = connection;
						command.CommandType = CommandType.Text;
						// There is no aggregate here. With no matching row ExecuteScalar returns
						// null, which the check below tests. With several schedules the first row
						// returned is used.
						command.CommandText = @"SELECT sysschedules_localserver_view.date_created
                            FROM (sysjobs_view INNER JOIN sysjobschedules ON sysjobs_view.job_id = sysjobschedules.job_id)
                            INNER JOIN sysschedules_localserver_view ON sysjobschedules.schedule_id = sysschedules_localserver_view.schedule_id
                            WHERE sysjobs_view.name = @name";

						command.Parameters.Add(param1);

						object val = command.ExecuteScalar();
						if (val != null)
							dateValue = (DateTime)val;
					}
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return dateValue;
		}
		
		/// <summary>
		/// Controlla se il del job esiste
		/// </summary>
		/// <returns>True se il job esiste, altrimenti False</returns>
		public bool JobExist()
		{
			int numberJobs = 0;

			SqlConnection conn = new SqlConnection(GetConnectionString());
			conn.Open();

			SelectDatabase(conn, "msdb");

			// COUNT(*) always returns exactly one row, so Read succeeds whenever the query runs.
			SqlCommand command = new SqlCommand("Select COUNT(*) from sysjobs WHere name = @name", conn);
			command.CommandType = CommandType.Text;
			command.Parameters.Add(new SqlParameter("@name", string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB)));
			SqlDataReader reader = command.ExecuteReader();
			if (reader.Read())
				numberJobs = (int)reader.GetInt32(0);
			reader.Close();

			conn.Close();

			if (numberJobs > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// restituisce true se l'ultimo backup è troppo vecchio, false e l'ultimo backup è valido
		/// </summary>
		/// <returns>Restituisce true se l'ostimo backup è troppo vecchio, false se è valido</returns>
		public bool IsTimeOutLastBackup()
		{
			bool isTimeOut = true;

			int daysNumber = GetDaysNumber();
			// GetDaysNumber returns 0 when the job or its schedule is missing, and a weekly
			// interval is assumed then.
			if (daysNumber <= 0) daysNumber = 7;	//default settimanale

			//si giù di un giorno perchè il backup viene schedulato nella notte quando la data Ã¨ scaduta
			daysNumber += 1;	//fa una tolleranza di un giorno in piÃ¹
			
			//cerca l'ultima data di backup
			DateTime lastDateBackup  = GetLastDateBackup();
			if (lastDateBackup != DateTime.MinValue)
			{
				// With an interval of 7 the backup stays valid for 8 days. The >= keeps it valid
				// at the exact deadline.
				if (lastDateBackup.AddDays(daysNumber).CompareTo(DateTime.Now) >= 0)
					isTimeOut = false;
			}
			else
			{
				//cerca la data di creazione del job
				DateTime createJobDate = GetCreatedDateJob();
				// With no recorded backup, the schedule's creation date starts the clock. With
				// neither date the result stays true.
				if (createJobDate != DateTime.MinValue)
				{
					if (createJobDate.AddDays(daysNumber).CompareTo(DateTime.Now) >= 0)
						isTimeOut = false;
				}
			}

			return isTimeOut;
		}


		/// <summary>
		/// Restituisce lo stato del backup
		/// </summary>
		/// <returns>Restituisce lo stato del backup</returns>
		public BackupState GetBackupState()
		{
			BackupState state = BackupState.Actual;

			// This is fixed at 7 + 1 = 8 days, and the job's own interval is not read.
			int daysNumber = 7; //default settimanale

			//si giù di un giorno perchè il backup viene schedulato nella notte quando la data è scaduta
			daysNumber += 1;	//fa una tolleranza di un giorno in più

			//cerca l'ultima data di backup
			DateTime lastDateBackup = GetLastDateBackup();
			if (lastDateBackup != DateTime.MinValue)
			{
				if (lastDateBackup.AddDays(daysNumber).CompareTo(DateTime.Now) < 0)
					state = BackupState.Obsolete;
			}
			else
			{
				//cerca la data di creazione del database
				lastDateBackup = GetCreateDate();
				// With no backup, a database younger than 8 days stays Actual and an older one is
				// Never. If no date is found the result stays Actual. Obsolete is possible only
				// once a backup exists.
				if (lastDateBackup != DateTime.MinValue)
				{
					if (lastDateBackup.AddDays(daysNumber).CompareTo(DateTime.Now) < 0)
						state = BackupState.Never;
				}
			}

			return state;
		}


		/// <summary>
		/// restituisce la data dell'ultimo backup associato ai job di backup schedulato
		/// </summary>
		/// <returns>Restituisce la data dell'ultimo backup</returns>
		public DateTime GetLastDateBackup()
		{
			DateTime dateValue = DateTime.MinValue;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();

					SelectDatabase(connection, "msdb");

					//crea i parametri
					SqlParameter param1 = new SqlParameter();
					param1.ParameterName = "@database_name";
					param1.Value = DatabaseName;
					param1.Direction = ParameterDirection.Input;

					//crea il comando
					using (SqlCommand command = new SqlCommand())
					{
						command.Connection = connection;
						command.CommandType = CommandType.Text;
						// Descending order with ExecuteScalar yields the latest finish date, or
						// null when there is none. Every backup recorded for this database counts,
						// whichever job or tool made it.
						command.CommandText = @"SELECT backup_finish_date FROM backupset                           
                                WHERE database_name = @database_name
                                ORDER BY backup_finish_date DESC";

						command.Parameters.Add(param1);

						object val = command.ExecuteScalar();
						if (val != null)
							dateValue = (DateTime)val;
					}
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}

			return dateValue;
		}


		/// <summary>
		/// restituisce le informazioni relative all'ultima esecuzione del job di backup
		/// </summary>
		/// <param name="date">Parametro in cui viene scritta la data di ultima esecuzione del job di backup</param>
		/// <param name="time">Parametro in cui viene scritto l'orario di ultima esecuzione del jobbi backup</param>
		/// <returns>Restituisce lo stato di esecuzione dell'ultimo backup</returns>
		public int GetLastExecutionJobInformation(ref DateTime date, ref DateTime time)
		{
			// -1 means no row for the job; otherwise the value is the agent's last_run_outcome.
			// date and time keep the caller's values when last_run_date or last_run_time is 0.
			int state = -1;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{
					connection.Open();
					SelectDatabase(connection, "msdb");

					//crea i parametri
					SqlParameter param1 = new SqlParameter();
					param1.ParameterName = "@name";
					param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
					param1.Direction = ParameterDirection.Input;

					//crea il comando
					using (SqlCommand command = new SqlCommand())
					{
						command.Connection = connection;
						command.CommandType = CommandType.Text;
						command.CommandText = @"SELECT last_run_outcome,  last_run_date, last_run_time FROM 
                                                sysjobservers INNER JOIN sysjobs ON sysjobservers.job_id = sysjobs.job_id 
                                                WHERE sysjobs.name = @name";

						command.Parameters.Add(param1);

						SqlDataReader dataReader = command.ExecuteReader();
						if (dataReader.Read())
						{
							state = dataReader.GetByte(0);
							int value2 = dataReader.GetInt32(1);
							if (value2 > 0)
								date = IntToDate(value2);
							int value3 = dataReader.GetInt32(2);
							if (value3 > 0)
								time = IntToTime(value3);
						}
					}
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}
			return state;
		}


		/// <summary>
		/// Legge il numero di settimane di backup da lasciare indietro prima di cancellarle
		/// </summary>
		///  <returns>Restituisce il numero delle settimane</returns> 
		public int GetWeeksNumberOldBackup()
		{
			int numberWeek = 0;

			string commandStep = string.Empty;

			using (SqlConnection connection = new SqlConnection(GetConnectionString()))
			{
				try
				{

					connection.Open();
					SelectDatabase(connection, "msdb");

					//legge l'elenco dei comandi del job di backup
					commandStep = GetCommandStepJobBackup(connection, "StepDelete");

					// The string is empty when the job or the StepDelete step is missing, and the
					// method then returns 0.
					if (commandStep != null && commandStep != string.Empty)
					{
						// This takes the text between ", -" and ", getdate()". The 3 skips ", -",
						// so the minus sign is dropped: ", -4, getdate()" gives 4.
						int startPos = commandStep.IndexOf(", -");
						startPos = startPos += 3;
						int endPos = commandStep.IndexOf(", getdate()");
						string strNumberWeek = commandStep.Substring(startPos, (endPos - startPos));

						numberWeek = int.Parse(strNumberWeek, CultureInfo.CurrentCulture.NumberFormat);
					}
				}
				finally
				{
					if (connection.State == ConnectionState.Open)
						connection.Close();
				}
			}
			return numberWeek;
		}


		/// <summary>
		/// restituisce l'elenco dei comandi di un dato step del job di backup
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		/// <param name="stepName">Parametro che rappresenta il nome dello step</param>
		/// <returns>Restituisce l'elenco dei comandi</returns>
		private string GetCommandStepJobBackup(SqlConnection connection, string stepName)
		{
			string commandStep = string.Empty;

			//crea i parametri
			SqlParameter param1 = new SqlParameter();
			param1.ParameterName = "@job_name";
			param1.Value = string.Format("{0}{1}", databaseName, SUFFIX_NAME_JOB);
			param1.Direction = ParameterDirection.Input;

			SqlParameter param2 = new SqlParameter();
			param2.ParameterName = "@step_name";
			param2.Value = stepName;
			param2.Direction = ParameterDirection.Input;

			//crea il comando
			using (SqlCommand command = new SqlCommand())
			{
				command.Connection = connection;
				command.CommandType = CommandType.Text;
				command.CommandText = @"SELECT sysjobsteps.command
                            FROM sysjobs_view INNER JOIN sysjobsteps ON sysjobs_view.job_id = sysjobsteps.job_id
                            WHERE sysjobs_view.name = @job_name
                            AND step_name = @step_name ";
				command.Parameters.Add(param1);
				command.Parameters.Add(param2);

				//legge l'elenco dei comandi dello step
				object val = command.ExecuteScalar();
				// null means no matching step, and DBNull means a NULL command. Both leave the
				// empty string.
				if (val != null)
				{
					if (val != DBNull.Value)
						commandStep = (string)val;
				}
			}

			return commandStep;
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
		

		/// <summary>
		/// Seleziona il database
		/// </summary>
		/// <param name="connection">Parametro che rappresenta una connessione al server</param>
		/// <param name="databaseName">il nome del database</param>
		private void SelectDatabase(SqlConnection connection, string databaseName)
		{
			//crea il comando
			using (SqlCommand command = new SqlCommand())
			{
				command.Connection = connection;
				command.CommandType = CommandType.Text;
				// USE switches the database for this connection only. It must run on the same
				// connection that then queries the msdb views named without a database prefix.
				// Callers here pass only msdb.
				command.CommandText = string.Format(@"USE [{0}];", databaseName);

				//seleziona il database
				command.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Legge una risorsa incorporata nell'assembly
		/// </summary>
		/// <param name="name">Il nome della risorsa</param>
		/// <returns>Restituisce la risorsa</returns>
		private string GetScript(string name)
		{
			// GetManifestResourceStream returns null for an unknown name, which makes the
			// StreamReader constructor throw. The name must match the embedded resource exactly,
			// namespace included.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}


		/// <summary>
		/// Legge la data di creazione del database utente
		/// </summary>
		/// <returns>Restituisce la data di creazione</returns>
		private DateTime GetCreateDate()
		{
			// This stays on master with no USE, since sys.databases lists every database on the
			// server. ExecuteScalar returns null when no database has that name.
			SqlConnection conn = new SqlConnection(GetConnectionString());
			SqlCommand command = new SqlCommand("Select create_date from sys.databases where name = @name", conn);
			command.CommandType = CommandType.Text;
			command.Parameters.Add(new SqlParameter("@name", databaseName ?? string.Empty));

			DateTime dateValue = DateTime.MinValue;

			conn.Open();

			object val = command.ExecuteScalar();
			if (val != null)
				dateValue = (DateTime)val;

			conn.Close();

			return dateValue;

		}


		/// <summary>
		/// Converte il valore numerico in orario
		/// </summary>
		/// <param name="intValue">Parametro che rappresenta il valore in tempo intero</param>
		/// <returns>Restituisce l'orario</returns>
		private DateTime IntToTime(int intValue)
		{
			// Padding to six digits lets early hours parse: 23000 becomes "023000", i.e. 02:30:00.
			// The date part is that of DateTime.MinValue. A value that is not a valid HHmmss
			// throws FormatException.
			string timeValue = intValue.ToString("000000");
			DateTime dateTime = DateTime.ParseExact(timeValue, "HHmmss", CultureInfo.CurrentCulture.DateTimeFormat);

			return new DateTime(1, 1, 1, dateTime.Hour, dateTime.Minute, dateTime.Second);
		}


		/// <summary>
		/// Converte il tempo in intero
		/// </summary>
		/// <param name="timeValue">Parametro che rappresenta il tempo</param>
		/// <returns>Restituisce il valore in tempo intero</returns>
		private int TimeToInt(DateTime timeValue)
		{
			// The int parse drops leading zeros, so 14:05:09 gives 140509 and 00:00:30 gives 30.
			return int.Parse(timeValue.ToString("HHmmss", CultureInfo.CurrentCulture.DateTimeFormat), CultureInfo.CurrentCulture.NumberFormat);
		}


		/// <summary>
		/// Converte la data in intero
		/// </summary>
		/// <param name="intValue">Parametro che rappresenta la data in tempo intero</param>
		/// <returns>Restituisce la date</returns>
		private DateTime IntToDate(int intValue)
		{
			// The value is read as yyyyMMdd. Padding to eight digits keeps the exact length
			// ParseExact requires.
			string stringValue = intValue.ToString("00000000");
			DateTime dateTime = DateTime.ParseExact(stringValue, "yyyyMMdd", CultureInfo.CurrentCulture.DateTimeFormat);

			return dateTime;
		}

	}
}
