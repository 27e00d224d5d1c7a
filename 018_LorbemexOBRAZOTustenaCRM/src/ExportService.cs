/*
 * Runs a single fixed stored procedure on the given database and records the outcome in the
 * activity history. The blocking and the awaitable entry points take the same steps: open a
 * connection, execute the procedure with no command timeout, then write a success row. On failure
 * they write an error row and return false. For a SqlException, the logged detail also names the
 * procedure where the error arose.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;

namespace Lorbemex.OBRAZO.TustenaCRM
{
	public class ExportService
	{
		public CommandType StoredProcedure { get; private set; }

		/// <summary>
		/// Returns false when the export fails. Every exception, including a SqlException, is
		/// logged to the activity history.
		/// </summary>
		public bool Start(string connectionString)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				SqlCommand command = new SqlCommand("SP_EsportaXTustena", connection);
				command.CommandType = CommandType.StoredProcedure;
				// Zero removes the client-side timeout, so the call waits until the procedure ends
				// however long it runs.
				command.CommandTimeout = 0;

				try
				{
					connection.Open();
					command.ExecuteNonQuery();

					// This row is written inside the try, so a failure while writing it is caught
					// below and turns the result into false.
					ActivityHistoryManager.CreateRowHistory(connectionString, "Esportazione conclusa con successo", string.Empty, TipoHistory.None, TipoAttivitaPianificata.Custom);
				}
				catch (SqlException sqlException)
				{
					// The detail reads as the message, then " - Procedure: ", then the name of the
					// procedure that raised the error.
					ActivityHistoryManager.CreateRowHistory(connectionString, "Errore esportazione", string.Format("{0} - Procedure: {1}", sqlException.Message, sqlException.Procedure), TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                    return false;
				}
				catch (System.Exception ex)
				{
					ActivityHistoryManager.CreateRowHistory(connectionString, "Errore esportazione", ex.Message, TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                    return false;
				}
				finally
				{
					// Runs on both the success and the failure path. The using block then disposes
					// the connection.
					connection.Close();
				}
                // Reached only when nothing was caught, because both catch blocks return false
                // before the finally completes.
                return true;
			}
		}

		public async Task<bool> StartAsync(string connectionString)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				SqlCommand command = new SqlCommand("SP_EsportaXTustena", connection);
				command.CommandType = CommandType.StoredProcedure;
				command.CommandTimeout = 0;

				try
				{
					connection.Open();
					await command.ExecuteNonQueryAsync();

					ActivityHistoryManager.CreateRowHistory(connectionString, "Esportazione conclusa con successo", string.Empty, TipoHistory.None, TipoAttivitaPianificata.Custom);
				}
				catch (SqlException sqlException)
				{
					await ActivityHistoryManager.CreateRowHistoryAsync(connectionString, "Errore esportazione", string.Format("{0} - Procedure: {1}", sqlException.Message, sqlException.Procedure), TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                    return false;
				}
				catch (System.Exception ex)
				{
					await ActivityHistoryManager.CreateRowHistoryAsync(connectionString, "Errore esportazione", ex.Message, TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                    return false;
				}
				finally
				{
					connection.Close();
				}
			}
            // Reached only after the procedure and the success row both completed without an
            // exception.
            return true;
		}
	}
}
