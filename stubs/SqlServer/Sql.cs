// Stand-in for SQL Server for this project: T-SQL tokenizer, statement splitter and the T-SQL -> SQLite translation.
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Str, Var, Num, Op, Group }

/// <summary>A token, or a parenthesised group of tokens. Pos/End are offsets in the parsed text.</summary>
sealed class Node
{
    public K Kind; public string Text; public bool Bracketed; public List<Node> Kids; public int Pos, End;
    /// <summary>A word without its brackets; other tokens as written.</summary>
    public string Name => Kind == K.Word && Bracketed ? Text[1..^1] : Text;
    public string Lower => Name.ToLowerInvariant();
    /// <summary>True for the keyword w written without brackets.</summary>
    public bool Is(string w) => Kind == K.Word && !Bracketed && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public static Node W(string text) => new() { Kind = K.Word, Text = text };
    public static Node G(List<Node> kids) => new() { Kind = K.Group, Kids = kids };
    public static Node S(string value) => new() { Kind = K.Str, Text = value };
}

sealed class SqlError(string message) : Exception(message);

sealed record Fn(string[] Params, string Returns, string Body);

static class Sql
{
    static readonly string[] TwoCharOps = ["<=", ">=", "<>", "!=", "!<", "!>", "||", "=="];

    public static List<Node> Parse(string s) { int i = 0; return ParseList(s, ref i, false); }

    static List<Node> ParseList(string s, ref int i, bool inGroup)
    {
        var list = new List<Node>();
        while (i < s.Length)
        {
            char c = s[i], d = i + 1 < s.Length ? s[i + 1] : '\0';
            int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && d == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '(') { i++; var kids = ParseList(s, ref i, true); list.Add(new Node { Kind = K.Group, Kids = kids, Pos = st, End = i }); continue; }
            if (c == ')') { if (!inGroup) throw new SqlError("Incorrect syntax near ')'."); i++; return list; }
            Node n;
            if (c == '\'' || ((c == 'N' || c == 'n') && d == '\''))
            {
                i += c == '\'' ? 1 : 2;
                var sb = new StringBuilder();
                while (true)
                {
                    if (i >= s.Length) throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                n = new Node { Kind = K.Str, Text = sb.ToString() };
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                // The identifier ends at the first closing bracket, so the ]] escape that SQL
                // Server accepts inside [..] does not work here.
                int e = s.IndexOf(close, i + 1);
                if (e < 0) throw new SqlError("Unclosed identifier " + s[i..]);
                n = new Node { Kind = K.Word, Text = "[" + s[(i + 1)..e] + "]", Bracketed = true };
                i = e + 1;
            }
            else if (c == '@')
            {
                i++; while (i < s.Length && (s[i] == '@' || IsWordChar(s[i]))) i++;
                n = new Node { Kind = K.Var, Text = s[st..i] };
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
                {
                    i++; if (i < s.Length && (s[i] == '+' || s[i] == '-')) i++;
                    while (i < s.Length && char.IsDigit(s[i])) i++;
                }
                n = new Node { Kind = K.Num, Text = s[st..i] };
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < s.Length && IsWordChar(s[i])) i++;
                n = new Node { Kind = K.Word, Text = s[st..i] };
            }
            else
            {
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                i += TwoCharOps.Contains(two) ? 2 : 1;
                n = new Node { Kind = K.Op, Text = s[st..i] };
            }
            n.Pos = st; n.End = i;
            list.Add(n);
        }
        if (inGroup) throw new SqlError("Incorrect syntax: missing ')'.");
        return list;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

    public static string Emit(IEnumerable<Node> ns) => string.Join(" ", ns.Select(Emit));

    public static string Emit(Node n) => n.Kind switch
    {
        K.Group => "(" + Emit(n.Kids) + ")",
        K.Str => "'" + n.Text.Replace("'", "''") + "'",
        _ => n.Text,
    };

    /// <summary>The source text covering nodes ns[from..to] (inclusive).</summary>
    public static string Source(string src, List<Node> ns, int from, int to) =>
        from > to ? "" : src[ns[from].Pos..ns[to].End];

    /// <summary>Splits a list at top-level separators (commas by default).</summary>
    public static List<List<Node>> Split(List<Node> ns, string sep = ",")
    {
        var res = new List<List<Node>> { new() };
        foreach (var n in ns) if (n.IsOp(sep)) res.Add([]); else res[^1].Add(n);
        if (res.Count == 1 && res[0].Count == 0) res.Clear();
        return res;
    }

    static readonly HashSet<string> StatementStarts =
        ["select", "insert", "update", "delete", "set", "exec", "execute", "with", "declare", "create", "alter", "drop", "print", "use", "truncate"];

    /// <summary>Splits a batch into statements at ';' and at keywords that begin a new statement.</summary>
    public static List<List<Node>> Statements(List<Node> ns)
    {
        var res = new List<List<Node>>();
        var cur = new List<Node>();
        string head = null; bool absorbed = false;
        for (int i = 0; i < ns.Count; i++)
        {
            var n = ns[i];
            if (n.IsOp(";")) { if (cur.Count > 0) res.Add(cur); cur = []; continue; }
            if (cur.Count == 0 && (n.Is("create") || n.Is("alter")) && IsModuleDefinition(ns, i))
            {   // CREATE PROCEDURE / FUNCTION takes the rest of the batch
                var rest = ns.Skip(i).ToList();
                while (rest.Count > 0 && rest[^1].IsOp(";")) rest.RemoveAt(rest.Count - 1);
                res.Add(rest); return res;
            }
            string w = n.Kind == K.Word && !n.Bracketed ? n.Lower : null;
            if (cur.Count > 0 && w != null && StatementStarts.Contains(w) && !(w == "with" && i + 1 < ns.Count && ns[i + 1].Kind == K.Group))
            {
                var prev = cur[^1];
                bool starts = true;
                if (w == "select" && (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect"))) starts = false;
                else if (!absorbed && ((head == "insert" && w == "select") || (head == "update" && w == "set") ||
                                       (head == "with" && w is "select" or "insert" or "update" or "delete")))
                { starts = false; absorbed = true; }
                if (starts) { res.Add(cur); cur = []; }
            }
            if (cur.Count == 0) { head = w; absorbed = false; }
            if (head == "insert" && n.Is("values")) absorbed = true;
            cur.Add(n);
        }
        if (cur.Count > 0) res.Add(cur);
        return res;
    }

    static bool IsModuleDefinition(List<Node> ns, int i)
    {
        int j = i + 1;
        if (j + 1 < ns.Count && ns[j].Is("or") && ns[j + 1].Is("alter")) j += 2;
        return j < ns.Count && (ns[j].Is("proc") || ns[j].Is("procedure") || ns[j].Is("function"));
    }

    /// <summary>Drops `dbo.` / `[dbo].` prefixes at one level.</summary>
    public static List<Node> NoDbo(List<Node> ns)
    {
        var r = new List<Node>();
        for (int i = 0; i < ns.Count; i++)
        {
            if (ns[i].Kind == K.Word && ns[i].Lower == "dbo" && i + 1 < ns.Count && ns[i + 1].IsOp(".")) { i++; continue; }
            r.Add(ns[i]);
        }
        return r;
    }

    public static bool IsCharType(string t) => t is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname";

    /// <summary>For cast(expr as type): splits the group into expr and the type's base name.</summary>
    public static (List<Node> expr, string type) CastParts(List<Node> kids)
    {
        int k = kids.FindLastIndex(n => n.Is("as"));
        if (k < 1 || k + 1 >= kids.Count) throw new SqlError("Incorrect syntax near 'cast'.");
        return (kids.Take(k).ToList(), kids[k + 1].Lower);
    }
}

/// <summary>Rewrites T-SQL statements (as node lists) into SQLite.</summary>
sealed class Translator(Dictionary<string, Fn> functions)
{
    static readonly HashSet<string> TextFunctions =
        ["right", "left", "substring", "ltrim", "rtrim", "replace", "upper", "lower", "concat", "char", "nchar", "space", "reverse"];

    int depth;

    public List<Node> Tr(List<Node> src)
    {
        var xs = Sql.NoDbo(src);
        for (int i = 0; i < xs.Count; i++)
            if (xs[i].IsOp("+") && (IsTextLeft(xs, i - 1) || IsTextRight(xs, i + 1))) xs[i] = new Node { Kind = K.Op, Text = "||" };

        var o = new List<Node>();
        List<Node> limit = null;
        for (int i = 0; i < xs.Count; i++)
        {
            var n = xs[i];
            var next = i + 1 < xs.Count ? xs[i + 1] : null;
            if (n.Is("top") && i > 0 && (xs[i - 1].Is("select") || xs[i - 1].Is("distinct")) && next != null)
            {
                limit = next.Kind == K.Group ? Tr(next.Kids) : [next];
                i++;
                if (i + 1 < xs.Count && xs[i + 1].Is("percent")) throw new SqlError("TOP ... PERCENT is not supported.");
                continue;
            }
            if (n.Is("with") && next?.Kind == K.Group) { i++; continue; }          // table hints, index options
            if (n.Is("clustered") || n.Is("nonclustered")) continue;
            if ((n.Is("on") || n.Is("textimage_on")) && next?.Kind == K.Word && next.Lower == "primary" && next.Bracketed) { i++; continue; }
            if (n.Kind == K.Word && !n.Bracketed && next?.Kind == K.Group) { o.AddRange(Call(n, next.Kids)); i++; continue; }
            if (n.Kind == K.Var)
            {
                string v = n.Text.ToLowerInvariant();
                // @@ROWCOUNT maps to SQLite changes(), which counts only rows changed by the last
                // INSERT, UPDATE or DELETE. SQL Server's @@ROWCOUNT also counts the rows a SELECT
                // returned.
                o.Add(Node.W(v == "@@identity" ? "last_insert_rowid()" : v == "@@rowcount" ? "changes()" : v));
                continue;
            }
            o.Add(n.Kind == K.Group ? Node.G(Tr(n.Kids)) : n);
        }
        if (limit != null) { o.Add(Node.W("limit")); o.AddRange(limit); }
        return o;
    }

    List<Node> Call(Node name, List<Node> kids)
    {
        string f = name.Lower;
        switch (f)
        {
            case "isnull": return [Node.W("ifnull"), Node.G(Tr(kids))];
            case "getdate": return [Node.W("strftime('%Y-%m-%d %H:%M:%f','now','localtime')")];
            case "scope_identity": return [Node.W("last_insert_rowid()")];
            case "left": case "right": return [Node.W("tsql_" + f), Node.G(Tr(kids))];
            case "nchar": return [Node.W("char"), Node.G(Tr(kids))];
            case "datepart": case "datediff": case "dateadd":
                if (kids.Count > 0 && kids[0].Kind == K.Word) kids = [Node.S(kids[0].Lower), .. kids.Skip(1)];
                return [Node.W(f), Node.G(Tr(kids))];
            case "cast":
            {
                var (expr, type) = Sql.CastParts(kids);
                return Cast(expr, type);
            }
            case "convert":
            {
                var args = Sql.Split(kids);
                if (args.Count < 2) throw new SqlError("Incorrect syntax near 'convert'.");
                return Cast(args[1], args[0][0].Lower);
            }
        }
        if (functions.TryGetValue(f, out var fn)) return [Expand(fn, Sql.Split(kids))];
        return [name, Node.G(Tr(kids))];
    }

    List<Node> Cast(List<Node> expr, string type)
    {
        var inner = Node.G(Tr(expr));
        if (Sql.IsCharType(type)) return [Node.W("tsql_str"), inner];
        switch (type)
        {
            case "bit": return [Node.W("tsql_bit"), inner];
            case "datetime": case "smalldatetime": case "datetime2": return [Node.W("tsql_dt"), inner];
            // SQLite date() yields null for text it cannot read as a date, where SQL Server raises
            // a conversion error.
            case "date": return [Node.W("date"), inner];
            // Integer and real casts go through SQLite CAST, which takes the leading numeric part
            // of text, or 0. SQL Server raises a conversion error for text that is not a number.
            case "int": case "bigint": case "smallint": case "tinyint": return [Node.W("cast"), Node.G([inner, Node.W("as integer")])];
            case "float": case "real": case "decimal": case "numeric": case "money": return [Node.W("cast"), Node.G([inner, Node.W("as real")])];
            default: throw new SqlError($"Type {type} is not supported in cast/convert.");
        }
    }

    /// <summary>Inlines a user function: its RETURN expression with each @param replaced by (argument).</summary>
    Node Expand(Fn fn, List<List<Node>> args)
    {
        if (depth > 32) throw new SqlError("Maximum function nesting level exceeded.");
        List<Node> Subst(List<Node> ns) => ns.Select(n =>
        {
            if (n.Kind == K.Group) return Node.G(Subst(n.Kids));
            if (n.Kind != K.Var) return n;
            int k = Array.IndexOf(fn.Params, n.Text.ToLowerInvariant());
            // A parameter with no matching argument becomes null, whereas SQL Server rejects a
            // call to a function with too few arguments.
            return k < 0 ? n : Node.G(k < args.Count ? args[k] : [Node.W("null")]);
        }).ToList();
        depth++;
        try { return Node.G(Tr(Subst(Sql.Parse(fn.Body)))); }
        finally { depth--; }
    }

    bool IsTextLeft(List<Node> xs, int i)
    {
        if (i < 0) return false;
        var n = xs[i];
        if (n.Kind == K.Str) return true;
        if (n.Kind != K.Group) return false;
        return i > 0 && xs[i - 1].Kind == K.Word && !xs[i - 1].Bracketed ? IsTextCall(xs[i - 1], n.Kids) : IsTextExpr(n.Kids);
    }

    bool IsTextRight(List<Node> xs, int i)
    {
        if (i >= xs.Count) return false;
        var n = xs[i];
        if (n.Kind == K.Str) return true;
        if (n.Kind == K.Word && i + 1 < xs.Count && xs[i + 1].Kind == K.Group) return IsTextCall(n, xs[i + 1].Kids);
        return n.Kind == K.Group && IsTextExpr(n.Kids);
    }

    bool IsTextExpr(List<Node> ks)
    {
        ks = Sql.NoDbo(ks);
        if (ks.Count == 1 && ks[0].Kind == K.Str) return true;
        if (ks.Count == 2 && ks[0].Kind == K.Word && ks[1].Kind == K.Group) return IsTextCall(ks[0], ks[1].Kids);
        for (int i = 0; i < ks.Count; i++)
            if (ks[i].IsOp("+") && (IsTextLeft(ks, i - 1) || IsTextRight(ks, i + 1))) return true;
        return false;
    }

    bool IsTextCall(Node name, List<Node> kids)
    {
        string f = name.Lower;
        if (TextFunctions.Contains(f)) return true;
        if (f == "cast") { int k = kids.FindLastIndex(n => n.Is("as")); return k >= 0 && k + 1 < kids.Count && Sql.IsCharType(kids[k + 1].Lower); }
        if (f == "convert") return kids.Count > 0 && Sql.IsCharType(kids[0].Lower);
        return functions.TryGetValue(f, out var fn) && Sql.IsCharType(fn.Returns);
    }
}
