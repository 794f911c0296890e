// Stand-in for SQL Server for this project: runs T-SQL batches, procedures and DDL on one SQLite connection per client.
using System.Data;
using System.Globalization;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>One client's database session.</summary>
sealed class Session : IDisposable
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    readonly SqliteConnection db;
    readonly Dictionary<string, string> colTypes = new(StringComparer.OrdinalIgnoreCase);
    public bool InTran { get; private set; }

    /// <summary>init: the first session of the process sets up WAL and the tables keeping column types, procedures and functions.</summary>
    public Session(string file, bool init = false)
    {
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, DefaultTimeout = 30 }.ToString());
        db.Open();
        Exec("PRAGMA busy_timeout=30000;");
        if (init)
            Exec("PRAGMA journal_mode=WAL;" +
                 "CREATE TABLE IF NOT EXISTS __coltypes(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, PRIMARY KEY(tbl, col));" +
                 "CREATE TABLE IF NOT EXISTS __procs(name TEXT COLLATE NOCASE PRIMARY KEY, params TEXT, body TEXT);" +
                 "CREATE TABLE IF NOT EXISTS __functions(name TEXT COLLATE NOCASE PRIMARY KEY, params TEXT, returns TEXT, body TEXT);");
        Functions.Register(db);
    }

    public void Dispose() { if (InTran) Rollback(); db.Dispose(); }

    int Exec(string sql, Dictionary<string, object> prms = null)
    {
        using var cmd = Command(sql, prms);
        return cmd.ExecuteNonQuery();
    }

    SqliteCommand Command(string sql, Dictionary<string, object> prms)
    {
        var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        if (prms != null) foreach (var (k, v) in prms) cmd.Parameters.AddWithValue(k, v ?? DBNull.Value);
        return cmd;
    }

    public void Begin() { if (InTran) throw new SqlError("A transaction is already open on this connection."); Exec("BEGIN IMMEDIATE"); InTran = true; }
    public void Commit() { InTran = false; Exec("COMMIT"); }
    public void Rollback() { InTran = false; try { Exec("ROLLBACK"); } catch (SqliteException) { /* SQLite already ended it */ } }

    /// <summary>Runs a batch; inProc: statements answer DONEINPROC (an RPC). Throws SqlError/SqliteException at the first failure.</summary>
    public void Run(string sql, Dictionary<string, object> prms, TokenWriter w, bool inProc)
    {
        var tr = new Translator(LoadFunctions());
        foreach (var st in Sql.Statements(Sql.Parse(sql))) Statement(st, sql, prms, w, inProc, tr);
    }

    void Statement(List<Node> st, string src, Dictionary<string, object> prms, TokenWriter w, bool inProc, Translator tr)
    {
        string h = st[0].Kind == K.Word ? st[0].Lower : "";
        int k = st.Count > 2 && st[1].Is("or") && st[2].Is("alter") ? 3 : 1;   // CREATE OR ALTER
        string h2 = st.Count > k && st[k].Kind == K.Word ? st[k].Lower : "";
        switch (h)
        {
            // SET, USE and PRINT have no effect here. In SQL Server they change session options or
            // variables, switch database, or send a message. So SET @x = ..., SET NOCOUNT and SET
            // DATEFIRST change nothing in this stub.
            case "set": case "use": case "print": return;
            case "exec": case "execute": RunProc(st, prms, w, tr); return;
            case "select": case "with": Query(st, prms, w, inProc, tr); return;
            case "insert": case "update": case "delete":
                long n = Exec(Sql.Emit(tr.Tr(st)), prms);
                w.Done(inProc, h == "insert" ? (ushort)0xC3 : h == "update" ? (ushort)0xC5 : (ushort)0xC4, n);
                return;
            case "create" or "alter" when h2 is "proc" or "procedure": DefineProc(st.Skip(k + 1).ToList(), src); break;
            case "create" or "alter" when h2 == "function": DefineFunction(st.Skip(k + 1).ToList(), src); break;
            case "create" when h2 == "table": CreateTable(st.Skip(2).ToList(), tr); break;
            default: Exec(Sql.Emit(tr.Tr(st)), prms); break;
        }
        w.Done(inProc, 0, null);
    }

    // ---------- SELECT ----------

    void Query(List<Node> st, Dictionary<string, object> prms, TokenWriter w, bool inProc, Translator tr)
    {
        var casts = CastColumns(Sql.NoDbo(st));
        using var cmd = Command(Sql.Emit(tr.Tr(st)), prms);
        using var r = cmd.ExecuteReader();
        var schema = r.GetSchemaTable();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            r.GetValues(row);
            for (int i = 0; i < row.Length; i++) if (row[i] is DBNull) row[i] = null;
            rows.Add(row);
        }
        var cols = new List<Col>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string name = r.GetName(i);
            string tbl = schema.Rows[i]["BaseTableName"] as string, col = schema.Rows[i]["BaseColumnName"] as string;
            string decl = tbl != null && col != null ? ColType(tbl, col) : null;
            // An expression column keeps its name only when the name is a plain identifier. An
            // alias such as [order total] comes back empty, whereas SQL Server returns any alias
            // as written.
            if (tbl == null && !IsIdentifier(name)) name = "";
            cols.Add(new Col(name, decl != null ? Col.FromDeclared(decl) : casts.TryGetValue(i, out var ct) ? ct : Col.Infer(rows, i)));
        }
        w.ResultSet(cols, rows);
        w.Done(inProc, 0xC1, rows.Count);
    }

    static bool IsIdentifier(string s) => s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_') && s.All(c => char.IsLetterOrDigit(c) || c == '_');

    /// <summary>Types of the select-list items that are just cast(.. as T) / convert(T, ..), by position.</summary>
    static Dictionary<int, string> CastColumns(List<Node> st)
    {
        var res = new Dictionary<int, string>();
        int i = st.FindIndex(n => n.Is("select"));
        if (i < 0) return res;
        i++;
        while (i < st.Count && (st[i].Is("distinct") || st[i].Is("all"))) i++;
        if (i < st.Count && st[i].Is("top")) i += 2;
        int end = st.FindIndex(i, n => n.Is("from"));
        var items = Sql.Split(st.GetRange(i, (end < 0 ? st.Count : end) - i));
        for (int c = 0; c < items.Count; c++)
        {
            var it = items[c];
            bool plain = it.Count == 2 || (it.Count == 3 && it[2].Kind == K.Word) || (it.Count == 4 && it[2].Is("as"));
            if (!plain || it[1].Kind != K.Group || it[1].Kids.Count == 0) continue;
            if (it[0].Is("cast") && it[1].Kids.FindLastIndex(n => n.Is("as")) is int a and >= 0 && a + 1 < it[1].Kids.Count) res[c] = Col.FromDeclared(it[1].Kids[a + 1].Lower);
            if (it[0].Is("convert")) res[c] = Col.FromDeclared(it[1].Kids[0].Lower);
        }
        return res;
    }

    string ColType(string tbl, string col)
    {
        string key = tbl + "." + col;
        if (colTypes.TryGetValue(key, out var t)) return t;
        colTypes.Clear();
        using (var cmd = Command("SELECT tbl, col, type FROM __coltypes", null))
        using (var r = cmd.ExecuteReader())
            while (r.Read()) colTypes[r.GetString(0) + "." + r.GetString(1)] = r.GetString(2);
        return colTypes.GetValueOrDefault(key);
    }

    // ---------- DDL ----------

    void CreateTable(List<Node> st, Translator tr)
    {
        st = Sql.NoDbo(st);
        if (st.Count < 2 || st[1].Kind != K.Group) throw new SqlError("Incorrect syntax in CREATE TABLE.");
        string table = st[0].Name;
        var defs = new List<string>();
        var types = new List<(string col, string type)>();
        string identity = null;
        foreach (var item in Sql.Split(st[1].Kids))
        {
            if (item[0].Is("constraint") || item[0].Is("primary") || item[0].Is("unique") || item[0].Is("foreign") || item[0].Is("check"))
            {
                int pk = item.FindIndex(n => n.Is("key")), g = pk < 0 ? -1 : item.FindIndex(pk, n => n.Kind == K.Group);
                if (identity != null && item.Any(n => n.Is("primary")) && g >= 0)
                {
                    var keyCols = Sql.Split(item[g].Kids);
                    if (keyCols.Count == 1 && keyCols[0][0].Name.Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
                }
                defs.Add(Sql.Emit(tr.Tr(item)));
                continue;
            }
            string name = item[0].Name, type = item[1].Lower;
            int j = 2;
            if (j < item.Count && item[j].Kind == K.Group) type += "(" + Sql.Emit(item[j++].Kids).ToLowerInvariant().Replace(" ", "") + ")";
            types.Add((name, type));
            var rest = new List<Node>();
            bool isIdentity = false;
            for (; j < item.Count; j++)
            {
                // The IDENTITY(seed, increment) arguments are skipped, and the column becomes an
                // AUTOINCREMENT key that starts at 1 and steps by 1. SQL Server honours the given
                // seed and increment. COLLATE clauses are dropped as well.
                if (item[j].Is("identity")) { isIdentity = true; if (j + 1 < item.Count && item[j + 1].Kind == K.Group) j++; }
                else if (item[j].Is("collate")) j++;
                else if (!item[j].Is("rowguidcol")) rest.Add(item[j]);
            }
            if (isIdentity) { identity = name; defs.Add($"[{name}] INTEGER PRIMARY KEY AUTOINCREMENT"); }
            else defs.Add($"[{name}] {item[1].Lower} {(Sql.IsCharType(item[1].Lower) ? "COLLATE NOCASE " : "")}{Sql.Emit(tr.Tr(rest))}");   // SQL Server's default collations ignore case
        }
        Exec($"CREATE TABLE [{table}] ({string.Join(", ", defs)})");
        Exec("DELETE FROM __coltypes WHERE tbl = @t", new() { ["@t"] = table });
        foreach (var (col, type) in types)
            Exec("INSERT INTO __coltypes VALUES (@t, @c, @y)", new() { ["@t"] = table, ["@c"] = col, ["@y"] = type });
        colTypes.Clear();
    }

    /// <summary>st starts at the procedure's name: Name [(] @p type [= default] [output], ... [)] AS [BEGIN] body [END]</summary>
    void DefineProc(List<Node> st, string src)
    {
        st = Sql.NoDbo(st);
        string name = st[0].Name;
        int asAt = st.FindIndex(n => n.Is("as"));
        if (asAt < 0) throw new SqlError("Incorrect syntax in CREATE PROCEDURE: AS expected.");
        var paramNodes = st.GetRange(1, asAt - 1);
        if (paramNodes.Count == 1 && paramNodes[0].Kind == K.Group) paramNodes = paramNodes[0].Kids;
        var ps = new List<string[]>();
        foreach (var p in Sql.Split(paramNodes))
        {
            if (p.Count < 2 || p[0].Kind != K.Var) throw new SqlError($"Incorrect syntax in the parameters of procedure {name}.");
            int eq = p.FindIndex(n => n.IsOp("="));
            int last = p.FindLastIndex(n => !(n.Is("output") || n.Is("out") || n.Is("readonly")));
            ps.Add([p[0].Text.ToLowerInvariant(), p[1].Lower, eq < 0 ? null : Sql.Source(src, p, eq + 1, last)]);
        }
        int b = asAt + 1, e = st.Count - 1;
        if (b <= e && st[b].Is("begin") && st[e].Is("end")) { b++; e--; }
        Exec("INSERT OR REPLACE INTO __procs VALUES (@n, @p, @b)",
            new() { ["@n"] = name, ["@p"] = JsonSerializer.Serialize(ps), ["@b"] = Sql.Source(src, st, b, e) });
    }

    /// <summary>st starts at the function's name: Name(@a type, ...) RETURNS type AS BEGIN RETURN (expr) END</summary>
    void DefineFunction(List<Node> st, string src)
    {
        st = Sql.NoDbo(st);
        string name = st[0].Name;
        if (st.Count < 2 || st[1].Kind != K.Group) throw new SqlError($"Incorrect syntax in CREATE FUNCTION {name}.");
        var ps = Sql.Split(st[1].Kids).Select(p => p[0].Text.ToLowerInvariant()).ToArray();
        int ret = st.FindIndex(n => n.Is("returns"));
        int body = st.FindIndex(n => n.Is("return"));
        if (ret < 0 || body < 0) throw new SqlError($"CREATE FUNCTION {name}: only scalar functions of the form RETURNS type AS BEGIN RETURN (expression) END are supported.");
        int e = st.Count - 1;
        if (st.Any(n => n.Is("begin")) && st[e].Is("end")) e--;
        Exec("INSERT OR REPLACE INTO __functions VALUES (@n, @p, @r, @b)",
            new() { ["@n"] = name, ["@p"] = string.Join(",", ps), ["@r"] = st[ret + 1].Lower, ["@b"] = Sql.Source(src, st, body + 1, e) });
    }

    Dictionary<string, Fn> LoadFunctions()
    {
        var res = new Dictionary<string, Fn>();
        using var cmd = Command("SELECT name, params, returns, body FROM __functions", null);
        using var r = cmd.ExecuteReader();
        while (r.Read())
            res[r.GetString(0).ToLowerInvariant()] = new Fn(r.GetString(1).Split(',', StringSplitOptions.RemoveEmptyEntries), r.GetString(2), r.GetString(3));
        return res;
    }

    // ---------- EXEC ----------

    void RunProc(List<Node> st, Dictionary<string, object> prms, TokenWriter w, Translator tr)
    {
        int i = 1;
        // The EXEC @ret = form is accepted, but @ret is never assigned. SQL Server stores the
        // procedure's return status in it.
        if (i + 1 < st.Count && st[i].Kind == K.Var && st[i + 1].IsOp("=")) i += 2;   // EXEC @ret = proc
        var rest = Sql.NoDbo(st.Skip(i).ToList());
        if (rest.Count == 0 || rest[0].Kind != K.Word) throw new SqlError("Incorrect syntax near 'EXEC'.");
        string name = rest[0].Name;
        string[][] ps; string body;
        using (var cmd = Command("SELECT params, body FROM __procs WHERE name = @n", new() { ["@n"] = name }))
        using (var r = cmd.ExecuteReader())
        {
            if (!r.Read()) throw new SqlError($"Could not find stored procedure '{name}'.");
            ps = JsonSerializer.Deserialize<string[][]>(r.GetString(0));
            body = r.GetString(1);
        }
        var vals = new Dictionary<string, object>();
        int pos = 0;
        foreach (var arg0 in Sql.Split(rest.Skip(1).ToList()))
        {
            // OUTPUT markers are removed, and values assigned inside the procedure are never
            // copied back to the caller. SQL Server's output parameters do return them.
            var arg = arg0.Where(n => !(n.Is("output") || n.Is("out"))).ToList();
            string pname;
            if (arg.Count >= 3 && arg[0].Kind == K.Var && arg[1].IsOp("=")) { pname = arg[0].Text.ToLowerInvariant(); arg = arg.Skip(2).ToList(); }
            else if (pos < ps.Length) pname = ps[pos++][0];
            else throw new SqlError($"Procedure or function {name} has too many arguments specified.");
            var p = ps.FirstOrDefault(x => x[0] == pname) ?? throw new SqlError($"{pname} is not a parameter for procedure {name}.");
            if (arg.Count == 1 && arg[0].Is("default")) continue;
            vals[pname] = Convert(Eval(arg, prms, tr), p[1]);
        }
        foreach (var p in ps.Where(p => !vals.ContainsKey(p[0])))
            vals[p[0]] = p[2] != null ? Convert(Eval(Sql.Parse(p[2]), null, tr), p[1])
                : throw new SqlError($"Procedure or function '{name}' expects parameter '{p[0]}', which was not supplied.");
        foreach (var s in Sql.Statements(Sql.Parse(body))) Statement(s, body, vals, w, true, tr);
    }

    /// <summary>Value of an argument expression (literal, @variable, ...), computed by SQLite.</summary>
    object Eval(List<Node> expr, Dictionary<string, object> prms, Translator tr)
    {
        using var cmd = Command("SELECT " + Sql.Emit(tr.Tr(expr)), prms);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    /// <summary>Converts a value to how a T-SQL parameter of this declared type is stored.</summary>
    public static object Convert(object v, string type)
    {
        if (v == null) return null;
        try
        {
            switch (type)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return v is string s ? long.Parse(s.Trim(), Inv) : v is double d ? (long)d : System.Convert.ToInt64(v, Inv);
                case "bit":
                    return v is string b ? (b.Trim() is "1" || b.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : System.Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                // decimal, numeric and money become double, so they lose the exact precision and
                // scale SQL Server keeps. A declared size such as decimal(10,2) is not applied
                // either.
                case "float": case "real": case "decimal": case "numeric": case "money":
                    return System.Convert.ToDouble(v, Inv);
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    return Functions.ParseDate(v) is DateTime t ? t.ToString(DateFormat, Inv) : v;
                default:
                    return Functions.Str(v);
            }
        }
        catch (FormatException) { throw new SqlError($"Error converting data type {v.GetType().Name} to {type}."); }
    }
}
