// Stand-in for Microsoft SQL Server. Listens for TDS on 127.0.0.1 and hands every statement,
// rewritten from T-SQL, on to a local MariaDB server; each catalog is a MariaDB database.
//
//   SqlServer [PORT] [--mariadb CONNECTION] [--verbose]          serve (default port 14330)
//   SqlServer --load FILE.sql --database NAME [--mariadb ...]    run a T-SQL script (batches split on GO lines)
//
// The MariaDB connection (MySqlConnector syntax) comes from --mariadb, else from the variable
// SQLSERVER_MARIADB, else root over the local socket /run/mysqld/mysqld.sock.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SqlServerStandIn;

int port = 14330;
string load = null, database = null;
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--mariadb": Session.MariaDb = args[++i]; break;
        case "--load": load = args[++i]; break;
        case "--database": database = args[++i]; break;
        case "--verbose": Session.Verbose = true; break;
        default: port = int.Parse(args[i]); break;
    }
}
if (args.All(a => a != "--mariadb") && Environment.GetEnvironmentVariable("SQLSERVER_MARIADB") is { Length: > 0 } fromEnvironment)
    Session.MariaDb = fromEnvironment;

SystemObjects.Install();

if (load != null)
{
    if (database == null) { Console.Error.WriteLine("--load needs --database NAME"); return 2; }
    SystemObjects.CreateDatabase(database);
    using var session = Session.Local(database);
    var batches = Regex.Split(File.ReadAllText(load), @"^[ \t]*GO[ \t]*;?[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
    int count = 0;
    foreach (var batch in batches.Where(b => b.Trim().Length > 0))
    {
        if (!session.Execute(batch)) { Console.Error.WriteLine($"{load}: batch {count + 1} failed"); return 1; }
        count++;
    }
    Console.WriteLine($"{load}: {count} batches run in {database}");
    return 0;
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() =>
    {
        try
        {
            using (client)
            using (var session = new Session(client.GetStream()))
                session.Run();
        }
        catch (Exception e) { Console.Error.WriteLine($"session closed: {e.Message}"); }
    }) { IsBackground = true }.Start();
}
