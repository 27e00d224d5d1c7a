using System;
using System.Data.SqlClient;

namespace Enterprise.Tests
{
    /// <summary>
    /// Il catalogo della suite sullo stand-in di SQL Server (stubs/services.sh start).
    /// </summary>
    static class TestDatabase
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("ENTERPRISE_SQL")
            ?? "Data Source=127.0.0.1,14330;Initial Catalog=OBRAZO;User ID=sa;Password=sa";

        public static object Execute(string sql, params object[] nameValues)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
