// Sostituisce il programma di installazione: scrive nel registro (quello di Mono, sotto ~/.mono/registry)
// i valori che l'installazione e il menu lasciano per i gestori, con la stringa di connessione che punta
// allo stand-in di SQL Server. Senza --path il PATH del menu resta com'è; con --gestore scrive anche il nome
// dell'azienda e della filiale (FirmName, Branch), letti dal database come fa il menu.
//   mono RegistrySetup.exe [--server 127.0.0.1,14330] [--catalog OBRAZO] [--user sa] [--password ...]
//                          [--path DIR] [--gestore NOME --iduser N --firm N --branch N]
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;

static class Program
{
    const string Product = "DMT Professional v3.9";

    static int Main(string[] args)
    {
        var o = new Dictionary<string, string>
        {
            ["server"] = "127.0.0.1,14330", ["catalog"] = "OBRAZO", ["user"] = "sa", ["password"] = "",
            ["iduser"] = "1", ["firm"] = "1", ["branch"] = "1"
        };
        for (int i = 0; i + 1 < args.Length; i += 2)
            o[args[i].TrimStart('-').ToLowerInvariant()] = args[i + 1];

        string root = @"Software\VB and VBA Program Settings\" + Product;
        using (var menu = Registry.CurrentUser.CreateSubKey(root + @"\MenuSettings"))
        {
            menu.SetValue("ConnectionString", "Provider=SQLOLEDB.1;Data Source=" + o["server"] + ";Initial Catalog=" + o["catalog"]);
            menu.SetValue("TrustedConnection", "0");
            menu.SetValue("LASTUSER", o["user"]);
            menu.SetValue("LastUserPWD", Xor150(o["password"]));
            if (o.ContainsKey("path"))
            {
                menu.SetValue("Path", o["path"]);
                menu.SetValue("PATH", o["path"]);   // letto anche in maiuscolo (007, 029); il registro di Mono distingue
            }
        }
        if (o.ContainsKey("gestore"))
            using (var gestore = Registry.CurrentUser.CreateSubKey(root + @"\" + o["gestore"]))
            {
                gestore.SetValue("UserName", o["user"]);
                gestore.SetValue("Password", Xor150(o["password"]));
                gestore.SetValue("IDUser", o["iduser"]);
                gestore.SetValue("lIDFirm", o["firm"]);
                gestore.SetValue("lIDBranch", o["branch"]);
                gestore.SetValue("FirmName", Leggi(o, "SELECT RTRIM(a.Anagrafica + ' ' + ISNULL(a.Nome, '')) FROM Azienda z INNER JOIN Anagrafica a ON a.IDAnagrafica = z.IDAnagrafica WHERE z.IDAzienda = @ID", o["firm"]));
                gestore.SetValue("Branch", Leggi(o, "SELECT Filiale FROM Filiale WHERE IDFiliale = @ID", o["branch"]));
            }
        Console.WriteLine("HKCU\\" + root + ": " + o["server"] + " / " + o["catalog"] + " / " + o["user"]);
        return 0;
    }

    // Il nome dell'azienda o della filiale (vuoto se la riga non c'è).
    static string Leggi(Dictionary<string, string> o, string sql, string id)
    {
        using (var connection = new SqlConnection("Data Source=" + o["server"] + ";Initial Catalog=" + o["catalog"] + ";User ID=" + o["user"] + ";Password=" + o["password"]))
        using (var command = new SqlCommand(sql, connection))
        {
            connection.Open();
            command.Parameters.AddWithValue("@ID", int.Parse(id));
            return Convert.ToString(command.ExecuteScalar());
        }
    }

    // Le password nel registro hanno ogni carattere in XOR con 150.
    static string Xor150(string s) => new string(s.Select(c => (char)(c ^ 150)).ToArray());
}
