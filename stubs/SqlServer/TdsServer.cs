// Stand-in for Microsoft SQL Server: one client connection (login, SQL batches, RPC calls,
// transactions, attention), each statement rewritten by SqlRewriter and run on MariaDB.
using System.Data.Common;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class Session : IDisposable
{
    public static string MariaDb = "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root";
    public static bool Verbose;
    static int lastSpid = 50;

    readonly Stream net;
    readonly TdsWriter w;
    readonly int spid = Interlocked.Increment(ref lastSpid);
    readonly SqlRewriter rw = new();
    MySqlConnection db;
    string database = "master", loginDatabase = "master";
    int tranCount;
    long tranId;
    bool nocount, xactAbort, inProc, attention;
    public string LastError;

    sealed class ReturnSignal : Exception { }
    sealed record Arg(string Name, string Sql, bool Output);

    public Session(Stream net)
    {
        this.net = net;
        w = new TdsWriter(net);
        rw.TranCount = () => tranCount;
    }

    /// <summary>A session without a client, for loading script files.</summary>
    public static Session Local(string database) => new(Stream.Null) { db = Connect(database), database = database, loginDatabase = database };

    public static MySqlConnection Connect(string database)
    {
        var b = new MySqlConnectionStringBuilder(MariaDb)
        {
            Database = database, GuidFormat = MySqlGuidFormat.Char36, AllowUserVariables = true,
            IgnoreCommandTransaction = true, ConvertZeroDateTime = true, DefaultCommandTimeout = 0, MaximumPoolSize = 1000,
        };
        var c = new MySqlConnection(b.ConnectionString);
        c.Open();
        using var cmd = new MySqlCommand("SET SESSION sql_mode = 'NO_BACKSLASH_ESCAPES,STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION'", c);
        cmd.ExecuteNonQuery();
        return c;
    }

    public void Dispose() => db?.Dispose();

    public void Run()
    {
        try
        {
            while (Tds.Read(net) is { } m)
            {
                switch (m.Type)
                {
                    case Tds.PreLogin: PreLogin(); break;
                    case Tds.Login7: if (!Login(m.Data)) return; break;
                    case Tds.Batch: case Tds.Rpc: case Tds.TransactionManager:
                        if ((m.Status & 0x18) != 0) Reset();
                        Request(m.Type, m.Data);
                        break;
                    case Tds.Attention: Log("attention"); w.Done(Tds.TokenDone, Tds.DoneAttention, 0, 0); w.Flush(); break;
                    default: Log($"unknown message type {m.Type}"); return;
                }
            }
        }
        catch (IOException) { }
        finally { Dispose(); }
    }

    void Log(string s)
    {
        if (Verbose) Console.Error.WriteLine($"[{spid}] {s}");
    }

    // ---------------------------------------------------------------- login

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
        byte[] options = { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF };
        w.Bytes(options);
        w.Bytes(new byte[] { SystemObjects.Major, 0, SystemObjects.Build >> 8, SystemObjects.Build & 0xFF, 0, 0, 2, 0, 0 });
        w.Flush();
    }

    bool Login(byte[] d)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        int packetSize = BitConverter.ToInt32(d, 8);
        string user = Field(40), dbName = Field(68);
        if (dbName == "") dbName = "master";
        try { db = Connect(dbName); }
        catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.UnknownDatabase)
        {
            w.Message(true, 4060, $"Cannot open database \"{dbName}\" requested by the login. The login failed.", 11);
            w.Message(true, 18456, $"Login failed for user '{user}'.", 14);
            w.Done(Tds.TokenDone, Tds.DoneError, 0, 0);
            w.Flush();
            return false;
        }
        rw.User = user == "" ? Environment.UserName : user;
        database = loginDatabase = dbName;
        Log($"login {rw.User} to {dbName}");
        w.EnvChange(1, dbName, "master");
        w.EnvChange(7, Tds.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Byte(0xAD); w.UShort(10 + 2 * SystemObjects.ProductName.Length);
        w.Byte(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(SystemObjects.ProductName);
        w.Bytes(new byte[] { SystemObjects.Major, 0, SystemObjects.Build >> 8, SystemObjects.Build & 0xFF });
        w.EnvChange(4, packetSize.ToString(), "4096");
        if ((d[27] & 0x10) != 0) { w.Byte(0xAE); w.Byte(0xFF); }
        w.Done(Tds.TokenDone, 0, 0, 0);
        w.Flush();
        w.PacketSize = packetSize;
        return true;
    }

    void Reset()
    {
        if (tranCount > 0) { tranCount = 0; NonQuery("ROLLBACK"); }
        if (database != loginDatabase) { NonQuery($"USE `{loginDatabase}`"); database = loginDatabase; }
        nocount = xactAbort = false;
    }

    // ---------------------------------------------------------------- requests

    void Request(byte type, byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        if (db.State != System.Data.ConnectionState.Open)
        {
            // MariaDB dropped the connection: the next request gets a new one (without the lost transaction)
            db.Dispose();
            db = Connect(database);
            tranCount = 0;
        }
        inProc = type == Tds.Rpc;
        bool failed = false;
        try
        {
            if (type == Tds.Batch) RunBatch(r.Unicode((data.Length - r.Pos) / 2));
            else if (type == Tds.Rpc) Rpc(r);
            else Transaction(r);
        }
        catch (Exception e) when (e is not IOException)
        {
            if (!attention) Fail(e);
            failed = true;
        }
        finally { rw.Params.Clear(); }
        // a request cut short by the client's attention ends with the attention's acknowledgement
        w.Done(inProc ? Tds.TokenDoneProc : Tds.TokenDone, attention ? Tds.DoneAttention : failed ? Tds.DoneError : (ushort)0, 0, 0);
        w.Flush();
        attention = false;
    }

    void Fail(Exception e)
    {
        int number = e switch
        {
            StandInException s => s.Number,
            MySqlException m => SystemObjects.ErrorNumber(m),
            _ => 50000,
        };
        LastError = $"Msg {number}: {e.Message}";
        Console.Error.WriteLine($"[{spid}] {LastError}");
        if (e is not (StandInException or MySqlException)) Log(e.ToString());
        w.Message(true, number, e.Message);
        if (xactAbort && tranCount > 0) Rollback();
    }

    /// <summary>Runs a script without a client (the loader); false with LastError on failure.</summary>
    public bool Execute(string sql)
    {
        try { RunBatch(sql); return true; }
        catch (Exception e) { Fail(e); return false; }
    }

    void RunBatch(string sql)
    {
        Log("batch: " + sql);
        var statements = SqlRewriter.Parse(sql);
        try { foreach (var s in statements) Exec(s); }
        catch (ReturnSignal) { }
    }

    void Rpc(TdsReader r)
    {
        int nameLength = r.UShort();
        string proc = nameLength != 0xFFFF ? r.Unicode(nameLength) : r.UShort() == 10 ? "sp_executesql"
            : throw new StandInException(2812, "Only sp_executesql is supported among the special procedures.");
        r.UShort();
        var pars = new List<(Col Type, object Value, bool Output)>();
        while (r.More && r.Data[r.Pos] is not (0x80 or 0xFE or 0xFF))
        {
            string name = r.BVarChar();
            bool output = (r.Byte() & 1) != 0;
            var c = r.TypeInfo(name);
            pars.Add((c, r.Value(c), output));
        }
        Log($"rpc {proc}: " + string.Join(", ", pars.Select(p => $"{p.Type.Name}={SqlRewriter.Literal(p.Value)}")));
        var outputs = new List<(int Ordinal, Col Type)>();
        bool executeSql = proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
        var args = new List<Arg>();
        for (int i = executeSql ? 2 : 0; i < pars.Count; i++)
        {
            var (c, value, output) = pars[i];
            // SQL Server ignores trailing spaces in a parameter name, as it does in comparing names
            string name = (c.Name.StartsWith('@') ? c.Name : "@" + c.Name).TrimEnd();
            if (output)
            {
                NonQuery($"SET {name} = {SqlRewriter.Literal(value)}");
                outputs.Add((i, c with { Name = name }));
                args.Add(new Arg(name, name, true));
            }
            else if (executeSql) rw.Params[name] = SqlRewriter.Literal(value);
            else args.Add(new Arg(c.Name == "" ? null : name, SqlRewriter.Literal(value), false));
        }
        if (executeSql) RunBatch((string)pars[0].Value);
        else Call(SqlRewriter.NameParts(proc), args);
        w.Byte(0x79); w.Int(0);
        foreach (var (ordinal, c) in outputs)
        {
            var type = c.Type switch
            {
                Tds.VarChar or Tds.Char or Tds.Text or Tds.NText or Tds.NChar => c with { Type = Tds.NVarChar, Size = c.Size < 0 || c.Size > 4000 ? -1 : c.Size * (c.Type == Tds.NChar ? 1 : 2) },
                Tds.Binary or Tds.Image => c with { Type = Tds.VarBinary, Size = c.Size < 0 ? -1 : c.Size },
                Tds.DateTimeOffsetN or Tds.DateTime2N => c with { Type = Tds.DateTime2N, Scale = 7 },
                Tds.TimeN => c with { Scale = 7 },
                Tds.MoneyN or Tds.DateTimeN => c with { Size = 8 },
                _ => c,
            };
            w.Byte(0xAC); w.UShort(ordinal); w.BVarChar(c.Name); w.Byte(1); w.Int(0); w.UShort(0x09);
            w.TypeInfo(type);
            w.Value(type, Scalar($"SELECT {c.Name}"));
        }
    }

    void Transaction(TdsReader r)
    {
        int request = r.UShort();
        switch (request)
        {
            case 5: Isolation(r.Byte()); Begin(); break;
            case 7:
            case 8:
                if (tranCount == 0) throw new StandInException(request == 7 ? 3902 : 3903, $"The {(request == 7 ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (request == 7) { tranCount = 1; Commit(); } else Rollback();
                r.BVarChar();
                if (r.More && (r.Byte() & 1) != 0) { Isolation(r.Byte()); Begin(); }
                break;
            default: throw new StandInException(628, $"Transaction request {request} is not supported by this server.");
        }
        Log($"transaction request {request}, open: {tranCount}");
    }

    void Isolation(byte level)
    {
        string name = level switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => null };
        if (name != null) NonQuery("SET SESSION TRANSACTION ISOLATION LEVEL " + name);
    }

    byte[] TranBytes => BitConverter.GetBytes(tranId);

    void Begin()
    {
        if (tranCount++ > 0) return;
        NonQuery("START TRANSACTION");
        tranId++;
        w.EnvChange(8, TranBytes, Array.Empty<byte>());
    }

    void Commit()
    {
        if (tranCount == 0) throw new StandInException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--tranCount > 0) return;
        NonQuery("COMMIT");
        w.EnvChange(9, Array.Empty<byte>(), TranBytes);
    }

    void Rollback()
    {
        if (tranCount == 0) throw new StandInException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tranCount = 0;
        NonQuery("ROLLBACK");
        w.EnvChange(10, Array.Empty<byte>(), TranBytes);
    }

    // ---------------------------------------------------------------- statements

    void Exec(Stmt s)
    {
        switch (s)
        {
            case SimpleStmt x:
                {
                    string sql = rw.Statement(x.Toks);
                    string first = x.Toks[0].Up;
                    ushort cmd = first switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                    Run(sql, rw.Silent, cmd, cmd is 0xC3 or 0xC4 or 0xC5);
                    break;
                }
            case BlockStmt b: foreach (var y in b.Body) Exec(y); break;
            case IfStmt f:
                if (Convert.ToInt32(Scalar($"SELECT CASE WHEN {rw.Expr(f.Cond)} THEN 1 ELSE 0 END")) == 1) Exec(f.Then);
                else if (f.Else != null) Exec(f.Else);
                break;
            case DeclareStmt d:
                foreach (var (v, init) in d.Vars) NonQuery($"SET {v} = {(init == null ? "NULL" : rw.Expr(init))}");
                break;
            case SetVarStmt v:
                NonQuery(v.Op == "=" ? $"SET {v.Var} = {rw.Expr(v.Expr)}" : $"SET {v.Var} = {v.Var} {v.Op[0]} ({rw.Expr(v.Expr)})");
                break;
            case SetOptionStmt o: SetOption(o.Toks); break;
            case ExecStmt e:
                Call(e.Name, e.Args.Select(a => new Arg(a.Name, rw.Expr(a.Value), a.Output)).ToList());
                if (e.ReturnVar != null) NonQuery($"SET {e.ReturnVar} = 0");
                break;
            case UseStmt u: Use(u.Database); break;
            case TranStmt t:
                if (t.Verb == "BEGIN") Begin(); else if (t.Verb == "COMMIT") Commit(); else Rollback();
                break;
            case ReturnStmt: throw new ReturnSignal();
        }
    }

    void SetOption(List<Tok> t)
    {
        string text = string.Join(" ", t.Select(x => x.Text)).ToUpperInvariant();
        if (text.StartsWith("NOCOUNT ")) nocount = text.EndsWith(" ON");
        else if (text.StartsWith("XACT_ABORT ")) xactAbort = text.EndsWith(" ON");
        else if (text.StartsWith("TRANSACTION ISOLATION LEVEL ")) NonQuery("SET SESSION " + text.Replace("SNAPSHOT", "REPEATABLE READ"));
        else Log("ignored: SET " + text);
    }

    void Use(string name)
    {
        try { NonQuery($"USE `{name.Replace("`", "``")}`"); }
        catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.UnknownDatabase)
        {
            throw new StandInException(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        }
        w.EnvChange(1, name, database);
        database = name;
    }

    /// <summary>EXEC of a stored procedure: a CALL with the arguments in the procedure's order.</summary>
    void Call(List<string> nameParts, List<Arg> args)
    {
        var parts = nameParts.Where(p => p != "" && !p.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToList();
        string name = parts[^1];
        string schema = parts.Count > 1 ? parts[0] : (string)Scalar(
            "SELECT ROUTINE_SCHEMA FROM information_schema.ROUTINES WHERE ROUTINE_TYPE = 'PROCEDURE' AND ROUTINE_NAME = @n AND ROUTINE_SCHEMA IN (DATABASE(), 'master') ORDER BY ROUTINE_SCHEMA = DATABASE() DESC LIMIT 1",
            ("@n", name));
        var ps = new List<(string Name, bool Out)>();
        using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @s AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", db))
        {
            cmd.Parameters.AddWithValue("@s", schema ?? "");
            cmd.Parameters.AddWithValue("@n", name);
            using var r = cmd.ExecuteReader();
            while (r.Read()) ps.Add((r.GetString(0), r.GetString(1) != "IN"));
        }
        if (schema == null || ps.Count == 0 && !RoutineExists(schema, name))
            throw new StandInException(2812, $"Could not find stored procedure '{string.Join(".", nameParts)}'.");
        var slots = new string[ps.Count];
        bool positional = name.StartsWith("xp_", StringComparison.OrdinalIgnoreCase);
        int next = 0;
        foreach (var a in args)
        {
            int k = a.Name == null || positional ? next++ : ps.FindIndex(p => p.Name.Equals(a.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
            if (k < 0) throw new StandInException(8145, $"{a.Name} is not a parameter for procedure {name}.");
            if (k >= ps.Count) throw new StandInException(8144, $"Procedure or function {name} has too many arguments specified.");
            slots[k] = a.Sql;
            if (ps[k].Out && !a.Sql.StartsWith('@')) { NonQuery($"SET @__out{k} = {a.Sql}"); slots[k] = $"@__out{k}"; }
        }
        for (int k = 0; k < slots.Length; k++) slots[k] ??= ps[k].Out ? $"@__out{k}" : "NULL";
        Run($"CALL `{schema}`.`{name}`({string.Join(", ", slots)})", false, 0, false);
    }

    bool RoutineExists(string schema, string name) => Convert.ToInt32(Scalar(
        "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_TYPE = 'PROCEDURE' AND ROUTINE_SCHEMA = @s AND ROUTINE_NAME = @n", ("@s", schema), ("@n", name))) > 0;

    // ---------------------------------------------------------------- MariaDB

    void NonQuery(string sql)
    {
        Log("  " + sql);
        using var cmd = new MySqlCommand(sql, db);
        cmd.ExecuteNonQuery();
    }

    object Scalar(string sql, params (string Name, object Value)[] pars)
    {
        Log("  " + sql);
        using var cmd = new MySqlCommand(sql, db);
        foreach (var (n, v) in pars) cmd.Parameters.AddWithValue(n, v);
        var v2 = cmd.ExecuteScalar();
        return v2 is DBNull ? null : v2;
    }

    /// <summary>Runs one statement and sends its result sets (or its row count) to the client.</summary>
    void Run(string sql, bool silent, ushort curCmd, bool counted)
    {
        Log("  " + sql);
        byte token = inProc ? Tds.TokenDoneInProc : Tds.TokenDone;
        using var cmd = new MySqlCommand(sql, db);
        var running = cmd.ExecuteReaderAsync();
        while (Task.WaitAny(new Task[] { running }, 20) < 0)
            if (net is NetworkStream ns && ns.DataAvailable && !attention)
            {
                // only an attention can come while a request runs: stop the statement
                attention = (Tds.Read(net) ?? throw new IOException()).Type == Tds.Attention;
                Log("attention");
                if (attention) cmd.Cancel();
            }
        using var r = running.GetAwaiter().GetResult();
        bool rows = false;
        do
        {
            if (r.FieldCount == 0) continue;
            rows = true;
            if (silent) { while (r.Read()) { } continue; }
            var cols = r.GetColumnSchema().Select(ReadBack).ToList();
            w.ColMetadata(cols);
            var values = new object[cols.Count];
            long n = 0;
            while (r.Read())
            {
                for (int i = 0; i < values.Length; i++) values[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                w.Row(cols, values);
                n++;
            }
            w.Done(token, (ushort)(Tds.DoneMore | (nocount ? 0 : Tds.DoneCount)), 0xC1, n);
        } while (r.NextResult());
        if (!rows && !silent)
            w.Done(token, (ushort)(Tds.DoneMore | (counted && !nocount ? Tds.DoneCount : 0)), curCmd, Math.Max(0, r.RecordsAffected));
    }

    /// <summary>The SQL Server type a MariaDB result column is read back as (see SqlRewriter.ColumnType).</summary>
    static Col ReadBack(DbColumn c)
    {
        string name = c.ColumnName;
        int size = c.ColumnSize ?? 0;
        return ((MySqlDbColumn)c).ProviderType switch
        {
            // tinyint is TINYINT UNSIGNED, so a signed TINYINT comes from a bit (TINYINT(1)) through CASE, MAX, IFNULL ...
            MySqlDbType.Bool or MySqlDbType.Byte => new(name, Tds.BitN, 1),
            MySqlDbType.UByte => new(name, Tds.IntN, 1),
            MySqlDbType.Int16 => new(name, Tds.IntN, 2),
            MySqlDbType.UInt16 or MySqlDbType.Int24 or MySqlDbType.UInt24 or MySqlDbType.Int32 or MySqlDbType.Year => new(name, Tds.IntN, 4),
            MySqlDbType.UInt32 or MySqlDbType.Int64 or MySqlDbType.UInt64 or MySqlDbType.Bit => new(name, Tds.IntN, 8),
            MySqlDbType.Decimal or MySqlDbType.NewDecimal => c.NumericPrecision == 19 && c.NumericScale == 4
                ? new(name, Tds.MoneyN, 8)
                : c.NumericPrecision > 38 // come SQL Server: oltre la precisione 38 (un prodotto di decimali) la scala cala dell'eccesso, non sotto 6
                    ? new(name, Tds.DecimalN, 17, 38, (byte)Math.Max(Math.Min(c.NumericScale ?? 0, 6), (c.NumericScale ?? 0) - (c.NumericPrecision.Value - 38)))
                    : new(name, Tds.DecimalN, 17, (byte)Math.Clamp(c.NumericPrecision ?? 38, 1, 38), (byte)Math.Min(c.NumericScale ?? 0, Math.Min(c.NumericPrecision ?? 38, 38))),
            MySqlDbType.Float => new(name, Tds.FltN, 4),
            MySqlDbType.Double => new(name, Tds.FltN, 8),
            MySqlDbType.DateTime or MySqlDbType.Timestamp => c.NumericScale >= 6 ? new(name, Tds.DateTime2N, 0, 0, 7) : new(name, Tds.DateTimeN, 8),
            MySqlDbType.Date or MySqlDbType.Newdate => new(name, Tds.DateN, 3),
            MySqlDbType.Time => new(name, Tds.TimeN, 0, 0, 7),
            MySqlDbType.Guid => new(name, Tds.Guid, 16),
            MySqlDbType.String when size is > 0 and <= 4000 => new(name, Tds.NChar, size * 2),
            MySqlDbType.VarChar or MySqlDbType.VarString or MySqlDbType.String or MySqlDbType.Enum or MySqlDbType.Set or MySqlDbType.Null
                => new(name, Tds.NVarChar, size is > 0 and <= 4000 ? size * 2 : size == 0 ? 2 : -1),
            MySqlDbType.Binary or MySqlDbType.VarBinary => new(name, Tds.VarBinary, size is > 0 and <= 8000 ? size : -1),
            MySqlDbType.TinyBlob or MySqlDbType.Blob or MySqlDbType.MediumBlob or MySqlDbType.LongBlob => new(name, Tds.VarBinary, -1),
            _ => new(name, Tds.NVarChar, -1),
        };
    }
}
