/*
 * Rebuilds a SqlClient connection string as an OLE DB one for ADODB, keeping only the server, the
 * database and the credentials.
 */
using System.Data.SqlClient;

namespace Lorbemex.OBRAZO.TustenaCRM
{
	public class ConnectionStringHelper
	{
		public static string GetOleDbConnectionString(string sqlConnectionString)
		{
			// Unknown SqlClient keywords make this constructor throw. Other settings, such as
			// timeouts or pooling, are not carried over to the result.
			SqlConnectionStringBuilder objSldSourceBuilder = new SqlConnectionStringBuilder(sqlConnectionString);

			System.Data.Common.DbConnectionStringBuilder objOleDbBuilder = new System.Data.Common.DbConnectionStringBuilder();
			objOleDbBuilder["Data Source"] = objSldSourceBuilder.DataSource;
			objOleDbBuilder["Initial Catalog"] = objSldSourceBuilder.InitialCatalog;
			objOleDbBuilder["Provider"] = "SQLOLEDB.1";
			// SQL logins carry user and password, with Persist Security Info set. Integrated
			// security writes only SSPI and drops any user or password.
			if (!objSldSourceBuilder.IntegratedSecurity)
			{
				objOleDbBuilder["User ID"] = objSldSourceBuilder.UserID;
				objOleDbBuilder["Password"] = objSldSourceBuilder.Password;
				objOleDbBuilder["Persist Security Info"] = true;
			}
			else 
			{
				objOleDbBuilder["Integrated Security"] = "SSPI";
			}


			return objOleDbBuilder.ConnectionString;

		}
	}
}
