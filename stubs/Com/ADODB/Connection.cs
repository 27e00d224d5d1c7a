// Sostituisce la classe COM ADODB.Connection (Microsoft ActiveX Data Objects): la stringa OLE DB
// del provider SQLOLEDB diventa una connessione System.Data.SqlClient allo stesso server, catalogo
// e utente, aperta da Open e chiusa da Close; i componenti di importazione (DmtIE) la usano.
using System.Data.Common;
using System.Data.SqlClient;

namespace ADODB
{
    public class Connection
    {
        public string ConnectionString { get; set; }

        /// <summary>0 chiusa (adStateClosed), 1 aperta (adStateOpen).</summary>
        public int State => SqlConnection?.State == System.Data.ConnectionState.Open ? 1 : 0;

        internal SqlConnection SqlConnection { get; private set; }

        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            if (!string.IsNullOrEmpty(ConnectionString)) this.ConnectionString = ConnectionString;
            var oleDb = new DbConnectionStringBuilder { ConnectionString = this.ConnectionString };
            var sql = new SqlConnectionStringBuilder();
            if (oleDb.TryGetValue("Data Source", out object server)) sql.DataSource = (string)server;
            if (oleDb.TryGetValue("Initial Catalog", out object catalogo)) sql.InitialCatalog = (string)catalogo;
            if (oleDb.ContainsKey("Integrated Security")) sql.IntegratedSecurity = true;
            else
            {
                sql.UserID = !string.IsNullOrEmpty(UserID) ? UserID : oleDb.TryGetValue("User ID", out object utente) ? (string)utente : "";
                sql.Password = !string.IsNullOrEmpty(Password) ? Password : oleDb.TryGetValue("Password", out object password) ? (string)password : "";
            }
            SqlConnection = new SqlConnection(sql.ConnectionString);
            SqlConnection.Open();
        }

        public void Close()
        {
            SqlConnection?.Close();
        }
    }
}
