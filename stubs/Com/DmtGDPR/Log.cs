// Sostituisce il componente COM DmtGDPR.Log (CLSID 60559160-6A80-4216-9A7D-203455A13385): registra
// un'azione GDPR (accesso, uscita, esecuzione ...) di un utente nella tabella GDPRLog del database
// indicato dalla stringa di connessione OLE DB (SQLOLEDB), letta qui con SqlClient.
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace DmtGDPR
{
    [ComVisible(true), Guid("60559160-6A80-4216-9A7D-203455A13385")]
    public class Log
    {
        public string Application { get; set; }
        public string Client { get; set; }
        public string ConnectionString { get; set; }
        public string FunctionName { get; set; }
        public int IDUser { get; set; }
        public string TeamSystemID { get; set; }

        /// <summary>Scrive una riga di GDPRLog con l'azione (il valore dell'enumerazione LogAction).</summary>
        public void SaveAction(Enum action)
        {
            var oledb = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            oledb.Remove("Provider");
            if (oledb.TryGetValue("Integrated Security", out object sicurezza) && string.Equals(sicurezza as string, "SSPI", StringComparison.OrdinalIgnoreCase))
                oledb["Integrated Security"] = "True";
            using (var connection = new SqlConnection(oledb.ConnectionString))
            using (var command = new SqlCommand("INSERT INTO GDPRLog (DataOra, Applicazione, Client, Funzione, IDUtente, TeamSystemID, Azione) " +
                                                "VALUES (@data, @applicazione, @client, @funzione, @idUtente, @teamSystemID, @azione)", connection))
            {
                command.Parameters.AddWithValue("@data", DateTime.Now);
                command.Parameters.AddWithValue("@applicazione", (object)Application ?? DBNull.Value);
                command.Parameters.AddWithValue("@client", (object)Client ?? DBNull.Value);
                command.Parameters.AddWithValue("@funzione", (object)FunctionName ?? DBNull.Value);
                command.Parameters.AddWithValue("@idUtente", IDUser);
                command.Parameters.AddWithValue("@teamSystemID", (object)TeamSystemID ?? DBNull.Value);
                command.Parameters.AddWithValue("@azione", Convert.ToInt32(action));
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
