// Stand-in for Microsoft SQL Server: the one place where T-SQL is read (statements, control flow)
// and rewritten into MariaDB's dialect. It covers what the suite's SQL and Entity Framework 6's
// generated SQL use; grow it here when a new statement needs more.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum K { None, Word, Ident, Str, Num, Hex, Var, SysVar, Op, LP, RP, Comma, Dot, Semi }

readonly record struct Tok(K Kind, string Text)
{
    public string Up => Kind == K.Word ? Text.ToUpperInvariant() : "";
    public bool Is(params string[] words) => Kind == K.Word && words.Contains(Up);
    public bool IsOp(string op) => Kind == K.Op && Text == op;
}

abstract record Stmt;
sealed record SimpleStmt(List<Tok> Toks) : Stmt;
sealed record BlockStmt(List<Stmt> Body) : Stmt;
sealed record IfStmt(List<Tok> Cond, Stmt Then, Stmt Else) : Stmt;
sealed record DeclareStmt(List<(string Var, List<Tok> Init)> Vars) : Stmt;
sealed record SetVarStmt(string Var, string Op, List<Tok> Expr) : Stmt;
sealed record SetOptionStmt(List<Tok> Toks) : Stmt;
sealed record ExecStmt(string ReturnVar, List<string> Name, List<ExecArg> Args) : Stmt;
sealed record ExecArg(string Name, List<Tok> Value, bool Output);
sealed record UseStmt(string Database) : Stmt;
sealed record TranStmt(string Verb) : Stmt;
sealed record ReturnStmt : Stmt;
sealed record NoOpStmt : Stmt;

sealed class SqlRewriter
{
    /// <summary>Input parameters of the running request: name (with @) to MariaDB literal.</summary>
    public readonly Dictionary<string, string> Params = new(StringComparer.OrdinalIgnoreCase);
    public string User = "sa";
    public Func<int> TranCount = () => 0;
    /// <summary>Set by Statement when the statement is a SELECT that only assigns variables.</summary>
    public bool Silent;

    // Words that start a statement: a statement without ';' ends before one of them.
    static readonly HashSet<string> StatementWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "MERGE", "DECLARE", "SET", "IF", "ELSE", "WHILE", "BEGIN", "END", "COMMIT",
        "ROLLBACK", "SAVE", "EXEC", "EXECUTE", "USE", "CREATE", "ALTER", "DROP", "TRUNCATE", "PRINT", "RETURN", "GOTO",
        "RAISERROR", "THROW", "WITH", "GRANT", "DENY", "REVOKE", "BREAK", "CONTINUE", "BACKUP", "RESTORE", "DBCC",
    };

    // MariaDB reserved words that are no T-SQL keywords: in T-SQL they can only be names.
    static readonly HashSet<string> MariaReserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "ACCESSIBLE", "ANALYZE", "ASENSITIVE", "BEFORE", "CHANGE", "CONDITION", "DATABASES", "DELAYED", "DIV", "DUAL", "EACH",
        "ELSEIF", "ENCLOSED", "ESCAPED", "EXPLAIN", "FORCE", "FULLTEXT", "IGNORE", "INFILE", "INOUT", "INTERVAL", "ITERATE",
        "KEYS", "LEAVE", "LIMIT", "LINEAR", "LINES", "LOAD", "LOCALTIME", "LOCK", "LONG", "LOOP", "MATCH", "MOD", "MODIFIES",
        "NATURAL", "OPTIMIZE", "OPTIONALLY", "OUTFILE", "PURGE", "RANGE", "READS", "RECURSIVE", "REGEXP", "RELEASE", "RENAME",
        "REPEAT", "REQUIRE", "RESIGNAL", "RETURNING", "RLIKE", "SCHEMAS", "SEPARATOR", "SHOW", "SIGNAL", "SPATIAL", "STARTING",
        "TERMINATED", "UNDO", "UNLOCK", "UNSIGNED", "USAGE", "XOR", "ZEROFILL",
    };

    // Words around which a chain of '+' ends (for telling string concatenation apart).
    static readonly HashSet<string> PlusBounds = new(StringComparer.OrdinalIgnoreCase)
    {
        "AS", "FROM", "WHERE", "AND", "OR", "NOT", "THEN", "ELSE", "WHEN", "END", "SELECT", "ON", "LIKE", "IN", "IS", "BETWEEN",
        "SET", "VALUES", "BY", "HAVING", "UNION", "ALL", "DISTINCT", "INTO", "JOIN", "ESCAPE", "RETURN", "EXISTS", "CASE",
    };

    static readonly HashSet<string> StringFunctions = new(StringComparer.OrdinalIgnoreCase)
    {
        "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "CONCAT", "REPLICATE", "SPACE",
    };

    // ---------------------------------------------------------------- tokens

    public static List<Tok> Tokenize(string s)
    {
        var t = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                continue;
            }
            if (c == '\'' || (c is 'N' or 'n' && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                t.Add(new(K.Str, Quoted(s, ref i, '\'')));
                continue;
            }
            if (c == '[') { t.Add(new(K.Ident, Quoted(s, ref i, ']'))); continue; }
            if (c == '"') { t.Add(new(K.Ident, Quoted(s, ref i, '"'))); continue; }
            if (c == '0' && i + 1 < n && s[i + 1] is 'x' or 'X')
            {
                int j = i + 2;
                while (j < n && Uri.IsHexDigit(s[j])) j++;
                t.Add(new(K.Hex, s[(i + 2)..j])); i = j;
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int j = i;
                while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                if (j + 1 < n && s[j] is 'e' or 'E' && (char.IsDigit(s[j + 1]) || s[j + 1] is '+' or '-'))
                    for (j += 2; j < n && char.IsDigit(s[j]);) j++;
                t.Add(new(K.Num, s[i..j])); i = j;
                continue;
            }
            if (char.IsLetter(c) || c is '_' or '@' or '#')
            {
                int j = i + 1;
                while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' or '#' or '$')) j++;
                var w = s[i..j]; i = j;
                t.Add(new(w.StartsWith("@@") ? K.SysVar : w[0] == '@' ? K.Var : K.Word, w));
                continue;
            }
            K kind = c switch { '(' => K.LP, ')' => K.RP, ',' => K.Comma, '.' => K.Dot, ';' => K.Semi, _ => K.Op };
            if (kind == K.Op && i + 1 < n && (s.Substring(i, 2) is "<>" or "<=" or ">=" or "!=" or "!<" or "!>" || s[i + 1] == '=' && c is '+' or '-' or '*' or '/' or '%' or '&' or '|' or '^'))
            {
                t.Add(new(K.Op, s.Substring(i, 2))); i += 2;
                continue;
            }
            t.Add(new(kind, c.ToString())); i++;
        }
        return t;
    }

    static string Quoted(string s, ref int i, char close)
    {
        var sb = new StringBuilder();
        for (int j = i + 1; j < s.Length; j++)
        {
            if (s[j] != close) { sb.Append(s[j]); continue; }
            if (j + 1 < s.Length && s[j + 1] == close) { sb.Append(close); j++; continue; }
            i = j + 1;
            return sb.ToString();
        }
        throw new StandInException(105, "Unclosed quotation mark after the character string '" + sb + "'.");
    }

    /// <summary>Splits a procedure name as a client sends it ("dbo.[x]") into its parts.</summary>
    public static List<string> NameParts(string name) =>
        Tokenize(name).Where(k => k.Kind != K.Dot).Select(k => k.Text).ToList();

    // ---------------------------------------------------------------- statements

    public static List<Stmt> Parse(string sql)
    {
        var t = Tokenize(sql);
        var list = new List<Stmt>();
        for (int i = 0; i < t.Count;)
            if (ParseOne(t, ref i) is { } s) list.Add(s);
        return list;
    }

    static Stmt ParseOne(List<Tok> t, ref int i)
    {
        while (i < t.Count && t[i].Kind == K.Semi) i++;
        if (i >= t.Count) return null;
        var k = t[i];
        if (k.Kind == K.Word && i + 1 < t.Count && t[i + 1].IsOp(":"))
            throw new StandInException(102, "Labels and GOTO are not supported by this server.");
        switch (k.Up)
        {
            case "BEGIN":
                if (At(t, i + 1).Is("TRAN", "TRANSACTION")) { i += 2; SkipName(t, ref i); return new TranStmt("BEGIN"); }
                if (At(t, i + 1).Is("TRY", "DISTRIBUTED")) throw new StandInException(102, $"BEGIN {t[i + 1].Text} is not supported by this server.");
                {
                    i++;
                    var body = new List<Stmt>();
                    while (i < t.Count && !t[i].Is("END"))
                        if (ParseOne(t, ref i) is { } s) body.Add(s);
                    i++;
                    return new BlockStmt(body);
                }
            case "COMMIT":
            case "ROLLBACK":
                i++;
                if (At(t, i).Is("TRAN", "TRANSACTION", "WORK")) i++;
                SkipName(t, ref i);
                return new TranStmt(k.Up);
            case "IF":
                {
                    int from = ++i;
                    i = EndOfExpr(t, i, false);
                    var cond = t[from..i];
                    var then = ParseOne(t, ref i);
                    while (i < t.Count && t[i].Kind == K.Semi) i++;
                    Stmt otherwise = null;
                    if (At(t, i).Is("ELSE")) { i++; otherwise = ParseOne(t, ref i); }
                    return new IfStmt(cond, then, otherwise);
                }
            case "DECLARE":
                {
                    var vars = new List<(string, List<Tok>)>();
                    do
                    {
                        i++;
                        string name = t[i++].Text;
                        if (At(t, i).Is("AS")) i++;
                        if (At(t, i).Is("TABLE", "CURSOR")) throw new StandInException(102, $"DECLARE ... {t[i].Text} is not supported by this server.");
                        i++;
                        if (At(t, i).Kind == K.LP) i = Close(t, i) + 1;
                        List<Tok> init = null;
                        if (At(t, i).IsOp("=")) { int from = ++i; i = EndOfExpr(t, i, true); init = t[from..i]; }
                        vars.Add((name, init));
                    } while (At(t, i).Kind == K.Comma);
                    return new DeclareStmt(vars);
                }
            case "SET":
                {
                    if (At(t, i + 1).Kind == K.Var && At(t, i + 2).Kind == K.Op)
                    {
                        string name = t[i + 1].Text, op = t[i + 2].Text;
                        int from = i += 3;
                        i = EndOfExpr(t, i, false);
                        return new SetVarStmt(name, op, t[from..i]);
                    }
                    int start = ++i;
                    i = EndOfExpr(t, i, false);
                    return new SetOptionStmt(t[start..i]);
                }
            case "EXEC":
            case "EXECUTE":
                {
                    i++;
                    string ret = null;
                    if (At(t, i).Kind == K.Var && At(t, i + 1).IsOp("=")) { ret = t[i].Text; i += 2; }
                    if (At(t, i).Kind is K.LP or K.Var or K.Str) throw new StandInException(102, "EXEC of dynamic SQL is not supported by this server.");
                    var name = new List<string> { t[i].Text };
                    while (At(t, i + 1).Kind == K.Dot)
                    {
                        i++;
                        if (At(t, i + 1).Kind is K.Word or K.Ident) name.Add(t[++i].Text); else name.Add("");
                    }
                    int end = EndOfExpr(t, ++i, false);
                    var args = new List<ExecArg>();
                    foreach (var (s, e) in SplitArgs(t, i, end))
                    {
                        string argName = null;
                        int vs = s, ve = e;
                        if (t[s].Kind == K.Var && s + 1 < e && t[s + 1].IsOp("=")) { argName = t[s].Text; vs += 2; }
                        bool output = ve - 1 > vs && t[ve - 1].Is("OUTPUT", "OUT");
                        if (output) ve--;
                        if (ve - vs == 1 && t[vs].Is("DEFAULT")) continue;
                        args.Add(new ExecArg(argName, t[vs..ve], output));
                    }
                    i = end;
                    return new ExecStmt(ret, name, args);
                }
            case "USE":
                i += 2;
                return new UseStmt(t[i - 1].Text);
            case "RETURN":
                i = EndOfExpr(t, i + 1, false);
                return new ReturnStmt();
            case "PRINT":
                i = EndOfExpr(t, i + 1, false);
                return new NoOpStmt();
            default:
                {
                    int from = i;
                    i = EndOfStatement(t, i);
                    return new SimpleStmt(t[from..i]);
                }
        }
    }

    static Tok At(List<Tok> t, int i) => i < t.Count ? t[i] : new Tok(K.Semi, "");

    static void SkipName(List<Tok> t, ref int i)
    {
        if (i < t.Count && (t[i].Kind is K.Var or K.Ident || t[i].Kind == K.Word && !StatementWords.Contains(t[i].Text))) i++;
    }

    static int Close(List<Tok> t, int open)
    {
        for (int d = 0, j = open; j < t.Count; j++)
        {
            if (t[j].Kind == K.LP) d++;
            else if (t[j].Kind == K.RP && --d == 0) return j;
        }
        throw new StandInException(102, "Incorrect syntax: missing ')'.");
    }

    /// <summary>End of an expression (IF condition, SET value, EXEC arguments, ...).</summary>
    static int EndOfExpr(List<Tok> t, int i, bool stopAtComma)
    {
        for (int cases = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Kind == K.LP) { i = Close(t, i); continue; }
            if (k.Kind == K.Semi || stopAtComma && k.Kind == K.Comma) return i;
            if (k.Is("CASE")) cases++;
            else if (k.Is("END", "ELSE") && cases > 0) { if (k.Is("END")) cases--; }
            else if (k.Kind == K.Word && StatementWords.Contains(k.Text)) return i;
        }
        return i;
    }

    /// <summary>End of a plain statement (SELECT, INSERT, UPDATE, DELETE, CREATE ...).</summary>
    static int EndOfStatement(List<Tok> t, int i)
    {
        string first = t[i].Up;
        if (first is "CREATE" or "ALTER" && At(t, i + 1).Is("VIEW", "PROCEDURE", "PROC", "FUNCTION", "TRIGGER")) return t.Count;
        bool setSeen = false, selectSeen = first == "SELECT", valuesSeen = false;
        int cases = 0;
        for (int j = i + 1; j < t.Count; j++)
        {
            var k = t[j];
            if (k.Kind == K.LP) { j = Close(t, j); continue; }
            if (k.Kind == K.Semi) return j;
            if (k.Kind != K.Word) continue;
            string u = k.Up;
            if (u == "CASE") { cases++; continue; }
            if (u == "VALUES") valuesSeen = true;
            if (!StatementWords.Contains(u)) continue;
            var prev = t[j - 1];
            switch (u)
            {
                case "END": if (cases > 0) { cases--; continue; } return j;
                case "ELSE": if (cases > 0) continue; return j;
                case "SELECT":
                    if (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT")) continue;
                    if (first is "INSERT" or "WITH" && !selectSeen && !valuesSeen) { selectSeen = true; continue; }
                    return j;
                case "SET":
                    if (first == "UPDATE" && !setSeen) { setSeen = true; continue; }
                    if (prev.Is("DELETE", "UPDATE")) continue;
                    return j;
                case "INSERT": case "UPDATE": case "DELETE":
                    if (prev.Is("ON")) continue;
                    if (first == "WITH" && !selectSeen) { selectSeen = true; continue; }
                    return j;
                case "IF":
                    if (prev.Is("TABLE", "VIEW", "PROCEDURE", "PROC", "FUNCTION", "INDEX", "DATABASE", "TRIGGER")) continue;
                    return j;
                case "WITH":
                    if (At(t, j + 1).Kind is K.Word or K.Ident && (At(t, j + 2).Is("AS") || At(t, j + 2).Kind == K.LP) && !At(t, j + 1).Is("CHECK", "NOCHECK")) return j;
                    continue;
                default: return j;
            }
        }
        return t.Count;
    }

    static List<(int s, int e)> SplitArgs(List<Tok> t, int from, int to)
    {
        var list = new List<(int, int)>();
        int start = from;
        for (int j = from; j < to; j++)
        {
            if (t[j].Kind == K.LP) j = Close(t, j);
            else if (t[j].Kind == K.Comma) { list.Add((start, j)); start = j + 1; }
        }
        if (to > start) list.Add((start, to));
        return list;
    }

    // ---------------------------------------------------------------- rewriting

    /// <summary>Rewrites one plain statement.</summary>
    public string Statement(List<Tok> t)
    {
        Silent = false;
        ddl = t[0].Is("CREATE", "ALTER");
        inProcedure = ddl && At(t, 1).Is("PROCEDURE", "PROC");
        if (t[0].Is("CREATE") && At(t, 1).Is("TABLE")) return CreateTable(t);
        if (t[0].Is("CREATE") && At(t, 1).Is("PROCEDURE", "PROC"))
        {
            // "CREATE PROCEDURE name AS statement" (without parameters) is "CREATE PROCEDURE name() statement";
            // the statements of a BEGIN ... END body keep their semicolons
            int body = Enumerable.Range(2, t.Count - 2).First(j => t[j].Is("AS"));
            return $"CREATE PROCEDURE {Name(t[2..body].Where(x => x.Kind != K.Dot).ToList())}() {Render(t, body + 1, t.Count, out _, true)}";
        }
        if (t[0].Is("DELETE") && !Enumerable.Range(0, t.Count).Any(j => t[j].Is("FROM") && t.Take(j).Count(x => x.Kind == K.LP) == t.Take(j).Count(x => x.Kind == K.RP)))
        {
            // T-SQL's "DELETE t WHERE ..." is "DELETE FROM t WHERE ..." in MariaDB
            int at = At(t, 1).Is("TOP") ? (At(t, 2).Kind == K.LP ? Close(t, 2) + 1 : 3) : 1;
            t = new List<Tok>(t);
            t.Insert(at, new Tok(K.Word, "FROM"));
        }
        return Render(t, 0, t.Count, out _, true);
    }

    bool ddl, inProcedure;

    /// <summary>Rewrites an expression (conditions, values).</summary>
    public string Expr(List<Tok> t) { ddl = inProcedure = false; return Render(t, 0, t.Count, out _, false); }

    readonly record struct Item(string Sql, bool Stringy = false, Tok Tok = default);

    string Render(List<Tok> t, int from, int to, out bool stringy, bool top = false)
    {
        var items = new List<Item>();
        string limit = null, offset = null;
        for (int i = from; i < to; i++)
        {
            var k = t[i];
            switch (k.Kind)
            {
                case K.LP:
                    {
                        int c = Close(t, i);
                        var inner = Render(t, i + 1, c, out bool st);
                        items.Add(new("(" + inner + ")", st));
                        i = c;
                        continue;
                    }
                case K.Str: items.Add(new(Quote(k.Text), true)); continue;
                case K.Num: items.Add(new(k.Text)); continue;
                case K.Hex: items.Add(new("X'" + (k.Text.Length % 2 == 1 ? "0" : "") + k.Text + "'")); continue;
                case K.Var:
                    if (top && At(t, i + 1).IsOp("=") && items.Count > 0 && t[from].Is("SELECT") && (items[^1].Tok.Is("SELECT") || items[^1].Sql == ","))
                    {
                        items.Add(new(k.Text)); items.Add(new(":=", Tok: new Tok(K.Op, ":=")));
                        Silent = true; i++;
                        continue;
                    }
                    items.Add(Params.TryGetValue(k.Text, out var lit) ? new(lit, lit.StartsWith('\'')) : new(k.Text));
                    continue;
                case K.SysVar: items.Add(new(SystemVariable(k.Text))); continue;
                case K.Comma: items.Add(new(",", Tok: k)); continue;
                case K.Semi: if (inProcedure) items.Add(new(";")); continue;
                case K.Op: items.Add(new(k.Text switch { "!<" => ">=", "!>" => "<=", _ => k.Text }, Tok: k)); continue;
                case K.Dot: items.Add(new(".")); continue;
            }
            if (k.Kind == K.Word)
            {
                string u = k.Up;
                if (u == "TOP" && items.Count > 0 && items[^1].Tok.Is("SELECT", "DISTINCT", "ALL", "UPDATE", "DELETE"))
                {
                    i = ReadLimit(t, i + 1, out limit);
                    if (At(t, i + 1).Is("PERCENT")) { i++; limit = null; }
                    continue;
                }
                if (u == "OFFSET" && i + 2 < to && t[i + 2].Is("ROW", "ROWS") || u == "OFFSET" && At(t, i + 1).Kind == K.LP)
                {
                    i = ReadLimit(t, i + 1, out offset) + 1;
                    if (At(t, i + 1).Is("FETCH")) { i = ReadLimit(t, i + 3, out limit) + 2; }
                    continue;
                }
                if (u == "CASE")
                {
                    int e = i + 1;
                    for (int d = 1; e < to; e++)
                    {
                        if (t[e].Kind == K.LP) e = Close(t, e);
                        else if (t[e].Is("CASE")) d++;
                        else if (t[e].Is("END") && --d == 0) break;
                    }
                    bool st = false;
                    for (int j = i + 1; j < e - 1; j++) st |= t[j].Is("THEN", "ELSE") && t[j + 1].Kind == K.Str;
                    items.Add(new("CASE " + Render(t, i + 1, e, out _) + " END", st));
                    i = e;
                    continue;
                }
                if (u == "WITH" && At(t, i + 1).Kind == K.LP && (ddl || At(t, i + 2).Is("NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "NOWAIT", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "SERIALIZABLE", "REPEATABLEREAD", "READCOMMITTED", "INDEX")))
                {
                    i = Close(t, i + 1);
                    continue;
                }
                if (u == "COLLATE") { i++; continue; }
                if (ddl && u is "CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL") continue;
                if (ddl && u is "ON" or "TEXTIMAGE_ON" && At(t, i + 1).Kind == K.Ident && t[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (u == "CURRENT_TIMESTAMP") { items.Add(new("NOW(3)")); continue; }
                if (u is "SYSTEM_USER" or "SESSION_USER" or "CURRENT_USER") { items.Add(new(Quote(User), true)); continue; }
            }
            // a name, maybe with several parts, maybe called as a function
            var parts = new List<Tok> { k };
            while (At(t, i + 1).Kind == K.Dot && i + 1 < to)
            {
                i++;
                var next = At(t, i + 1);
                if (next.Kind is K.Word or K.Ident || next.IsOp("*")) { parts.Add(next); i++; }
                else parts.Add(new Tok(K.Ident, ""));
            }
            if (At(t, i + 1).Kind == K.LP && i + 1 < to && !(parts.Count == 1 && k.Kind == K.Word && (PlusBounds.Contains(k.Text) || StatementWords.Contains(k.Text))))
            {
                int c = Close(t, i + 1);
                items.Add(Call(parts, t, i + 2, c));
                i = c;
                continue;
            }
            if (parts.Count == 1 && k.Kind == K.Word && items.Count > 0 && items[^1].Tok.Is("AS") && !StatementWords.Contains(k.Text))
                parts[0] = k with { Kind = K.Ident }; // a column alias, maybe a word that MariaDB reserves
            items.Add(new(Name(parts), Tok: parts.Count == 1 ? k : default));
        }
        Concatenations(items);
        var sb = Join(items, 0, items.Count);
        if (offset != null) sb += " LIMIT " + (limit ?? "18446744073709551615") + " OFFSET " + offset;
        else if (limit != null) sb += " LIMIT " + limit;
        stringy = items.Count == 1 && items[0].Stringy;
        return sb;
    }

    int ReadLimit(List<Tok> t, int i, out string value)
    {
        if (At(t, i).Kind == K.LP) { int c = Close(t, i); value = Render(t, i + 1, c, out _); return c; }
        value = Render(t, i, i + 1, out _);
        return i;
    }

    static string Join(List<Item> items, int s, int e)
    {
        var sb = new StringBuilder();
        for (int i = s; i < e; i++)
        {
            if (sb.Length > 0 && items[i].Sql != ",") sb.Append(' ');
            sb.Append(items[i].Sql);
        }
        return sb.ToString();
    }

    /// <summary>T-SQL joins strings with '+': a chain of '+' with a string operand becomes CONCAT.</summary>
    static void Concatenations(List<Item> items)
    {
        static bool Plus(Item x) => x.Tok.IsOp("+");
        static bool Bound(Item x) => x.Tok.Kind == K.Comma || x.Tok.Kind == K.Op && x.Tok.Text is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" or ":="
            || x.Tok.Kind == K.Word && PlusBounds.Contains(x.Tok.Text);
        for (int p = 0; p < items.Count; p++)
        {
            if (!Plus(items[p])) continue;
            int s = p;
            while (s > 0 && !Bound(items[s - 1])) s--;
            if (s == p) continue;
            var operands = new List<(int s, int e)> { (s, p) };
            int q = p;
            while (q < items.Count && Plus(items[q]))
            {
                int e = q + 1;
                while (e < items.Count && !Bound(items[e]) && !Plus(items[e])) e++;
                operands.Add((q + 1, e));
                q = e;
            }
            if (!operands.Any(o => items.Skip(o.s).Take(o.e - o.s).Any(x => x.Stringy))) { p = q - 1; continue; }
            var sql = "CONCAT(" + string.Join(", ", operands.Select(o => Join(items, o.s, o.e))) + ")";
            items.RemoveRange(s, q - s);
            items.Insert(s, new(sql, true));
            p = s;
        }
    }

    Item Call(List<Tok> parts, List<Tok> t, int from, int to)
    {
        var args = SplitArgs(t, from, to);
        string A(int n) => Render(t, args[n].s, args[n].e, out _);
        bool AnyStringy() => args.Any(a => { Render(t, a.s, a.e, out bool st); return st; });
        string name = parts.Count == 1 && parts[0].Kind == K.Word ? parts[0].Up : "";
        switch (name)
        {
            case "GETDATE": return new("NOW(3)");
            case "GETUTCDATE": return new("UTC_TIMESTAMP(3)");
            case "SYSDATETIME": return new("NOW(6)");
            case "SYSUTCDATETIME": return new("UTC_TIMESTAMP(6)");
            case "ISNULL": return new($"IFNULL({A(0)}, {A(1)})", AnyStringy());
            case "LEN": return new($"CHAR_LENGTH(RTRIM({A(0)}))");
            case "DATALENGTH": return new($"OCTET_LENGTH({A(0)})");
            case "NEWID": return new("UUID()");
            case "SCOPE_IDENTITY": return new("LAST_INSERT_ID()");
            case "CHARINDEX": return new($"LOCATE({string.Join(", ", args.Select((_, n) => A(n)))})");
            case "COUNT": return new($"master.to_int(COUNT({Render(t, from, to, out _)}))");
            case "COUNT_BIG": return new($"COUNT({Render(t, from, to, out _)})");
            case "IIF": return new($"IF({A(0)}, {A(1)}, {A(2)})", AnyStringy());
            case "REPLICATE": return new($"REPEAT({A(0)}, {A(1)})", true);
            case "DB_NAME": return new("DATABASE()", true);
            case "DB_ID": return new($"(SELECT d.database_id FROM master.sys_databases d WHERE d.name = {(args.Count == 0 ? "DATABASE()" : A(0))})");
            case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": case "ORIGINAL_LOGIN": return new(Quote(User), true);
            case "SERVERPROPERTY": return new(SystemObjects.ServerProperty(t[args[0].s].Text));
            case "DATEADD":
                {
                    var (unit, factor) = Unit(t[args[0].s].Text);
                    return new($"TIMESTAMPADD({unit}, ({A(1)}){factor}, {A(2)})");
                }
            case "DATEDIFF":
                {
                    var (unit, factor) = Unit(t[args[0].s].Text);
                    return new($"master.to_int(TIMESTAMPDIFF({unit}, {A(1)}, {A(2)}){(factor == "" ? "" : " DIV 1000")})");
                }
            case "DATEPART":
                {
                    var (unit, factor) = Unit(t[args[0].s].Text);
                    string d = A(1);
                    return new(t[args[0].s].Text.ToLowerInvariant() switch
                    {
                        "weekday" or "dw" => $"DAYOFWEEK({d})",
                        "dayofyear" or "dy" or "y" => $"DAYOFYEAR({d})",
                        "millisecond" or "ms" => $"(MICROSECOND({d}) DIV 1000)",
                        _ => $"{unit}({d})",
                    });
                }
            case "CAST":
            case "TRY_CAST":
                {
                    int asAt = Enumerable.Range(from, to - from).Last(j => t[j].Is("AS"));
                    return Cast(Render(t, from, asAt, out _), t, asAt + 1, to);
                }
            case "CONVERT":
            case "TRY_CONVERT":
                return Cast(A(1), t, args[0].s, args[0].e);
        }
        bool st = StringFunctions.Contains(name) || name == "COALESCE" && AnyStringy();
        return new(Name(parts) + "(" + Render(t, from, to, out _) + ")", st);
    }

    static (string Unit, string Factor) Unit(string part) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => ("YEAR", ""),
        "quarter" or "qq" or "q" => ("QUARTER", ""),
        "month" or "mm" or "m" => ("MONTH", ""),
        "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" or "w" => ("DAY", ""),
        "week" or "wk" or "ww" => ("WEEK", ""),
        "hour" or "hh" => ("HOUR", ""),
        "minute" or "mi" or "n" => ("MINUTE", ""),
        "second" or "ss" or "s" => ("SECOND", ""),
        "millisecond" or "ms" => ("MICROSECOND", " * 1000"),
        _ => throw new StandInException(155, $"'{part}' is not a recognized datepart option."),
    };

    static (string Name, List<string> Args) ReadType(List<Tok> t, int from, out int next)
    {
        string name = t[from].Text.ToLowerInvariant();
        var args = new List<string>();
        next = from + 1;
        if (At(t, next).Kind == K.LP)
        {
            int c = Close(t, next);
            args = t[(next + 1)..c].Where(x => x.Kind != K.Comma).Select(x => x.Text.ToLowerInvariant()).ToList();
            next = c + 1;
        }
        return (name, args);
    }

    Item Cast(string expr, List<Tok> t, int typeFrom, int typeTo)
    {
        var (n, a) = ReadType(t, typeFrom, out _);
        string len = a.Count > 0 && a[0] != "max" ? "(" + a[0] + ")" : "";
        switch (n)
        {
            case "int": case "integer": return new($"master.to_int({expr})");
            case "smallint": return new($"master.to_smallint({expr})");
            case "tinyint": return new($"master.to_tinyint({expr})");
            case "bit": return new($"master.to_bit({expr})");
            case "bigint": return new($"CAST({expr} AS SIGNED)");
            case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                return new($"CAST({expr} AS CHAR{(a.Count == 0 && n is not ("text" or "ntext" or "xml") ? "(30)" : len)})", true);
            case "uniqueidentifier": return new($"CAST({expr} AS CHAR(36))");
            case "binary": case "varbinary": case "image": return new($"CAST({expr} AS BINARY{len})");
        }
        return new($"CAST({expr} AS {ColumnType(n, a)})");
    }

    /// <summary>The MariaDB column type for a T-SQL type; ReadBack (TdsServer) maps it back.</summary>
    static string ColumnType(string n, List<string> a)
    {
        string A(int i, string d) => a.Count > i ? a[i] : d;
        int Len() => a.Count == 0 ? 1 : a[0] == "max" ? int.MaxValue : int.Parse(a[0], CultureInfo.InvariantCulture);
        return n switch
        {
            "int" or "integer" => "INT",
            "bigint" => "BIGINT",
            "smallint" => "SMALLINT",
            "tinyint" => "TINYINT UNSIGNED",
            "bit" => "TINYINT(1)",
            "decimal" or "numeric" => $"DECIMAL({A(0, "18")},{A(1, "0")})",
            "money" => "DECIMAL(19,4)",
            "smallmoney" => "DECIMAL(10,4)",
            "float" => a.Count > 0 && int.Parse(a[0], CultureInfo.InvariantCulture) <= 24 ? "FLOAT" : "DOUBLE",
            "real" => "FLOAT",
            "datetime" => "DATETIME(3)",
            "smalldatetime" => "DATETIME",
            "datetime2" or "datetimeoffset" => $"DATETIME({Math.Min(6, int.Parse(A(0, "7"), CultureInfo.InvariantCulture))})",
            "date" => "DATE",
            "time" => "TIME(6)",
            "char" or "nchar" => $"CHAR({Len()})",
            "varchar" or "nvarchar" => Len() switch { int.MaxValue => "LONGTEXT", <= 512 and var l => $"VARCHAR({l})", _ => "MEDIUMTEXT" },
            "sysname" => "VARCHAR(128)",
            "text" or "ntext" or "xml" => "LONGTEXT",
            "binary" => $"BINARY({Len()})",
            "varbinary" => Len() switch { int.MaxValue => "LONGBLOB", <= 512 and var l => $"VARBINARY({l})", _ => "MEDIUMBLOB" },
            "image" => "LONGBLOB",
            "uniqueidentifier" => "CHAR(36)",
            _ => throw new StandInException(2715, $"Column, parameter, or variable: cannot find data type {n}."),
        };
    }

    string CreateTable(List<Tok> t)
    {
        int open = 2;
        while (t[open].Kind != K.LP) open++;
        int close = Close(t, open);
        var elements = SplitArgs(t, open + 1, close);
        var keyColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var (s, e) in elements)
            if (t[s].Is("PRIMARY") || t[s].Is("CONSTRAINT") && At(t, s + 2).Is("PRIMARY"))
            {
                int lp = Enumerable.Range(s, e - s).First(j => t[j].Kind == K.LP);
                var cols = SplitArgs(t, lp + 1, Close(t, lp));
                if (cols.Count == 1) keyColumns.Add(t[cols[0].s].Text);
            }
        var sql = new List<string>();
        foreach (var (s, e) in elements)
        {
            if (t[s].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX"))
            {
                sql.Add(Render(t, s, e, out _));
                continue;
            }
            var (type, args) = ReadType(t, s + 1, out int next);
            var rest = new List<Tok>();
            bool identity = false;
            for (int j = next; j < e; j++)
            {
                if (t[j].Is("IDENTITY")) { identity = true; if (At(t, j + 1).Kind == K.LP) j = Close(t, j + 1); continue; }
                if (t[j].Is("CONSTRAINT") && At(t, j + 2).Is("DEFAULT")) { j++; continue; }
                rest.Add(t[j]);
            }
            string tail = Render(rest, 0, rest.Count, out _);
            if (identity) tail += " AUTO_INCREMENT" + (keyColumns.Contains(t[s].Text) || rest.Any(x => x.Is("PRIMARY")) ? "" : " UNIQUE");
            sql.Add($"{Name(new List<Tok> { t[s] })} {ColumnType(type, args)} {tail}".TrimEnd());
        }
        return $"CREATE TABLE {Name(t[2..open].Where(x => x.Kind != K.Dot).ToList())} ({string.Join(", ", sql)})";
    }

    string SystemVariable(string name) => name.ToUpperInvariant() switch
    {
        "@@ROWCOUNT" => "ROW_COUNT()",
        "@@IDENTITY" => "LAST_INSERT_ID()",
        "@@VERSION" => Quote(SystemObjects.Version),
        "@@TRANCOUNT" => TranCount().ToString(CultureInfo.InvariantCulture),
        "@@ERROR" => "0",
        "@@SPID" => "CONNECTION_ID()",
        "@@SERVERNAME" => Quote(Environment.MachineName),
        "@@LANGUAGE" => "'us_english'",
        _ => throw new StandInException(137, $"{name} is not supported by this server."),
    };

    /// <summary>A multi-part name: dbo is dropped, sys.X and INFORMATION_SCHEMA.X are the stand-in's views in master.</summary>
    static string Name(List<Tok> parts)
    {
        var p = parts.Where(x => x.Text != "" && !(x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && parts.Count > 1)).ToList();
        if (p.Count >= 2 && p[^2].Text.ToLowerInvariant() is "sys" or "information_schema")
            return $"master.{p[^2].Text.ToLowerInvariant()}_{p[^1].Text.ToLowerInvariant()}";
        return string.Join(".", p.Select(x => x.Kind == K.Ident || x.Kind == K.Word && MariaReserved.Contains(x.Text) ? "`" + x.Text.Replace("`", "``") + "`" : x.Text));
    }

    public static string Quote(string s) => "'" + s.Replace("'", "''") + "'";

    /// <summary>A parameter value as a MariaDB literal.</summary>
    public static string Literal(object v) => v switch
    {
        null or DBNull => "NULL",
        string s => Quote(s),
        bool b => b ? "1" : "0",
        byte[] b => "X'" + Convert.ToHexString(b) + "'",
        Guid g => Quote(g.ToString()),
        DateTime d => Quote(d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)),
        TimeSpan ts => Quote(ts.ToString("c", CultureInfo.InvariantCulture)),
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        float f => f.ToString("R", CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => Quote(v.ToString()),
    };
}
