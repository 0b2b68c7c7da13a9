// Stand-in for Microsoft SQL Server, used only so ObveVel can run here (no SQL Server on this machine).
// This file: the T-SQL side — a lexer, a statement splitter for batches without ';', and the rewriter
// that turns one T-SQL statement into SQLite SQL (only the constructs the schema and the program use).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum T { Id, QId, Str, Num, Var, Op, Hex }

sealed class Tok
{
    public T K;
    public string S;
    public Tok(T k, string s) { K = k; S = s; }
    public bool Is(string kw) => K == T.Id && string.Equals(S, kw, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == T.Op && S == o;
    public bool IsName => K == T.Id || K == T.QId;
    public override string ToString() => K switch
    {
        T.Str => "'" + S.Replace("'", "''") + "'",
        T.QId => "[" + S + "]",
        _ => S
    };
}

/// <summary>A parsed statement: Kind plus its tokens, or a block / IF with children.</summary>
sealed class Stmt
{
    public string Kind = "sql";
    public List<Tok> T = new();
    public List<Stmt> Body;       // block / then-part
    public Stmt Else;
    public override string ToString() => string.Join(" ", T);
}

/// <summary>Type of a column or value as the client sees it.</summary>
enum Kind { Int, BigInt, SmallInt, Bit, Float, Decimal, NVarChar, Date, DateTime, Time }

sealed class SqlType
{
    public Kind K;
    public int Len = 4000;   // nvarchar length in characters, -1 = max
    public byte Prec = 18, Scale;

    public static SqlType Of(Kind k) => new SqlType { K = k };

    /// <summary>Maps a declared T-SQL / SQLite type ("decimal(18,2)", "nvarchar(-1)", "INTEGER") to the client type; null if unknown.</summary>
    public static SqlType FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        string d = decl.Trim().ToLowerInvariant();
        int p = d.IndexOf('(');
        string name = (p < 0 ? d : d[..p]).Trim();
        var args = new List<int>();
        if (p >= 0)
            foreach (var a in d[(p + 1)..].TrimEnd(')').Split(','))
            {
                var s = a.Trim();
                args.Add(s == "max" ? -1 : int.TryParse(s, out var v) ? v : 0);
            }
        switch (name)
        {
            case "int": case "integer": case "tinyint": case "mediumint": return Of(Kind.Int);
            case "smallint": return Of(Kind.SmallInt);
            case "bigint": return Of(Kind.BigInt);
            case "bit": case "boolean": return Of(Kind.Bit);
            case "float": case "real": case "double": return Of(Kind.Float);
            case "money": case "smallmoney": return new SqlType { K = Kind.Decimal, Prec = 19, Scale = 4 };
            case "decimal": case "numeric":
                return new SqlType
                {
                    K = Kind.Decimal,
                    Prec = (byte)Math.Clamp(args.Count > 0 && args[0] > 0 ? args[0] : 18, 1, 38),
                    Scale = (byte)Math.Clamp(args.Count > 1 ? args[1] : 0, 0, 38)
                };
            case "date": return Of(Kind.Date);
            // datetimeoffset maps to the plain DateTime kind here, so the offset is not carried,
            // unlike SQL Server, where datetimeoffset keeps its time zone offset.
            case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return Of(Kind.DateTime);
            case "time": return Of(Kind.Time);
            case "nvarchar": case "varchar": case "nchar": case "char": case "sysname": case "uniqueidentifier":
                // nvarchar with no length gets 4000 here, while SQL Server gives it 1 in a
                // declaration and 30 in CAST or CONVERT; varchar above 4000 becomes max here
                // although SQL Server allows varchar up to 8000; uniqueidentifier becomes text
                // here rather than SQL Server's GUID type.
                return new SqlType { K = Kind.NVarChar, Len = args.Count > 0 && args[0] != 0 ? (args[0] > 4000 ? -1 : args[0]) : 4000 };
            case "text": case "ntext": case "xml":
                return new SqlType { K = Kind.NVarChar, Len = -1 };
        }
        return null;
    }

    public bool IsText => K == Kind.NVarChar;
}

static class TSql
{
    // ---------------------------------------------------------------- lexer
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c) || c == '\uFEFF') { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(T.Str, sb.ToString()));
                continue;
            }
            if (c == '[' || c == '"' || c == '`')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(T.QId, sb.ToString()));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i; i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(T.Hex, s[(st + 2)..i]));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(T.Num, s[st..i]));
                continue;
            }
            if (c == '@' || IsNameStart(c))
            {
                int st = i; i++;
                while (i < n && IsNamePart(s[i])) i++;
                var word = s[st..i];
                r.Add(new Tok(c == '@' ? T.Var : T.Id, word));
                continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "+=" or "-=")
            { r.Add(new Tok(T.Op, two)); i += 2; continue; }
            r.Add(new Tok(T.Op, c.ToString()));
            i++;
        }
        return r;
    }

    static bool IsNameStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
    static bool IsNamePart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@'
        || CharUnicodeInfo.GetUnicodeCategory(c) is UnicodeCategory.NonSpacingMark or UnicodeCategory.SpacingCombiningMark or UnicodeCategory.Format;

    /// <summary>Splits a script into batches at lines that hold only GO.</summary>
    public static List<string> SplitGo(string script)
    {
        var batches = new List<string>();
        var cur = new StringBuilder();
        foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
        {
            var t = line.Trim().TrimEnd(';');
            // "GO 5" ends the batch here without repeating it, unlike the SQL Server client tools,
            // which run the batch that many times.
            if (t.Equals("GO", StringComparison.OrdinalIgnoreCase) || (t.StartsWith("GO ", StringComparison.OrdinalIgnoreCase) && int.TryParse(t[3..], out _)))
            { batches.Add(cur.ToString()); cur.Clear(); }
            else cur.Append(line).Append('\n');
        }
        batches.Add(cur.ToString());
        return batches.Where(b => b.Trim().Length > 0).ToList();
    }

    // ---------------------------------------------------------------- statement splitter
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "SET", "DECLARE", "EXEC", "EXECUTE",
        "BEGIN", "COMMIT", "ROLLBACK", "IF", "ELSE", "END", "WHILE", "RETURN", "PRINT", "USE", "TRUNCATE"
    };

    public static List<Stmt> Parse(List<Tok> toks)
    {
        int pos = 0;
        var list = new List<Stmt>();
        while (pos < toks.Count)
        {
            if (toks[pos].IsOp(";")) { pos++; continue; }
            list.Add(ParseOne(toks, ref pos));
        }
        return list;
    }

    static Stmt ParseOne(List<Tok> toks, ref int pos)
    {
        var t = toks[pos];
        int at = pos;
        Tok Next(int k) => at + k < toks.Count ? toks[at + k] : null;
        if (t.Is("BEGIN"))
        {
            var nx = Next(1);
            if (nx != null && (nx.Is("TRAN") || nx.Is("TRANSACTION")))
            {
                pos += 2;
                SkipTranName(toks, ref pos);
                return new Stmt { Kind = "begintran" };
            }
            pos++;
            var block = new Stmt { Kind = "block", Body = new() };
            while (pos < toks.Count && !toks[pos].Is("END"))
            {
                if (toks[pos].IsOp(";")) { pos++; continue; }
                block.Body.Add(ParseOne(toks, ref pos));
            }
            pos++; // END
            return block;
        }
        if (t.Is("COMMIT") || t.Is("ROLLBACK"))
        {
            pos++;
            var nx = Next(1);
            if (nx != null && (nx.Is("TRAN") || nx.Is("TRANSACTION") || nx.Is("WORK"))) pos++;
            SkipTranName(toks, ref pos);
            return new Stmt { Kind = t.Is("COMMIT") ? "commit" : "rollback" };
        }
        if (t.Is("IF"))
        {
            pos++;
            var st = new Stmt { Kind = "if" };
            int depth = 0;
            while (pos < toks.Count)
            {
                var c = toks[pos];
                if (c.IsOp("(")) depth++;
                else if (c.IsOp(")")) depth--;
                else if (depth == 0 && c.K == T.Id && Starters.Contains(c.S)) break;
                st.T.Add(c); pos++;
            }
            st.Body = new() { pos < toks.Count ? ParseOne(toks, ref pos) : new Stmt { Kind = "noop" } };
            while (pos < toks.Count && toks[pos].IsOp(";")) pos++;
            if (pos < toks.Count && toks[pos].Is("ELSE")) { pos++; st.Else = ParseOne(toks, ref pos); }
            return st;
        }
        if (t.Is("CREATE") || t.Is("ALTER"))
        {
            int k = 1;
            if (Next(1)?.Is("OR") == true) k = 3;
            var what = Next(k);
            if (what != null && (what.Is("PROC") || what.Is("PROCEDURE") || what.Is("FUNCTION") || what.Is("VIEW") || what.Is("TRIGGER")))
            {
                var st = new Stmt { Kind = "create" + (what.Is("PROC") ? "procedure" : what.S.ToLowerInvariant()) };
                st.T.AddRange(toks.Skip(pos));
                pos = toks.Count;
                return st;
            }
        }
        var s = ReadSimple(toks, ref pos);
        var f = s.T[0];
        if (f.Is("SELECT") && s.T.Count > 2 && s.T[1].K == T.Var && s.T[2].IsOp("=")) s.Kind = "selectvar";
        else if (f.Is("SET")) s.Kind = s.T.Count > 1 && s.T[1].K == T.Var ? "setvar" : "set";
        else if (f.Is("DECLARE")) s.Kind = "declare";
        else if (f.Is("EXEC") || f.Is("EXECUTE")) s.Kind = "exec";
        else if (f.Is("RETURN")) s.Kind = "return";
        else if (f.Is("USE")) s.Kind = "use";
        else if (f.Is("PRINT")) s.Kind = "noop";
        else if (f.Is("WHILE")) s.Kind = "unsupported";
        else if (f.Is("ALTER") && s.T.Count > 1 && s.T[1].Is("TABLE")) s.Kind = "altertable";
        else if (f.Is("CREATE") && s.T.Count > 1 && s.T[1].Is("TABLE")) s.Kind = "createtable";
        else if (f.Is("CREATE") && s.T.Count > 1 && s.T[1].Is("DATABASE")) s.Kind = "noop";
        else if (f.Is("DROP") && s.T.Count > 1 && (s.T[1].Is("PROC") || s.T[1].Is("PROCEDURE") || s.T[1].Is("FUNCTION"))) s.Kind = "dropobject";
        return s;
    }

    static void SkipTranName(List<Tok> toks, ref int pos)
    {
        if (pos < toks.Count && (toks[pos].K == T.QId || toks[pos].K == T.Var || (toks[pos].K == T.Id && !Starters.Contains(toks[pos].S)))) pos++;
    }

    /// <summary>Reads one ordinary statement up to ';' or the keyword that starts the next one.</summary>
    static Stmt ReadSimple(List<Tok> toks, ref int pos)
    {
        var st = new Stmt();
        var first = toks[pos];
        bool isUpdate = first.Is("UPDATE"), isInsert = first.Is("INSERT"), seenSet = false, seenValues = false, seenSelect = false;
        bool isReturn = first.Is("RETURN");
        st.T.Add(first); pos++;
        int depth = 0, caseDepth = 0;
        while (pos < toks.Count)
        {
            var t = toks[pos];
            var prev = toks[pos - 1];
            if (t.IsOp("(")) depth++;
            else if (t.IsOp(")")) { if (depth == 0) break; depth--; }
            else if (depth == 0)
            {
                if (t.IsOp(";")) { pos++; break; }
                if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END")) { if (caseDepth > 0) caseDepth--; else break; }
                else if (caseDepth == 0 && t.K == T.Id && Starters.Contains(t.S))
                {
                    if (isReturn) break;
                    if (t.Is("SELECT"))
                    {
                        if (!(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (isInsert && !seenValues && !seenSelect))) break;
                        seenSelect = true;
                    }
                    else if (t.Is("SET")) { if (!isUpdate || seenSet) break; seenSet = true; }
                    else if ((t.Is("DELETE") || t.Is("UPDATE") || t.Is("INSERT")) && prev.Is("ON")) { }
                    else if (t.Is("IF") && pos + 1 < toks.Count && toks[pos + 1].IsOp("(") && (prev.K == T.Op || prev.Is("SELECT") || prev.Is("THEN") || prev.Is("ELSE") || prev.Is("WHEN"))) { }
                    else if (t.Is("IF") && (prev.Is("TABLE") || prev.Is("VIEW") || prev.Is("INDEX") || prev.Is("TRIGGER"))) { }
                    else break;
                }
                else if (t.Is("VALUES")) seenValues = true;
            }
            st.T.Add(t); pos++;
        }
        return st;
    }

    // ---------------------------------------------------------------- rewriter
    /// <summary>Per select-list item, what the rewriter learnt: whether SQL Server would give it a name, and a type.</summary>
    public sealed class ItemInfo { public bool Unnamed; public SqlType Type; }

    public sealed class Rewritten
    {
        public string Sql;
        public List<ItemInfo> Front = new(), Back = new();   // items before the first '*' / after the last '*'
        public bool HasStar;
    }

    public interface ISchemaInfo
    {
        bool IsTextColumn(string name, IEnumerable<string> tablesInStatement);
        bool IsTable(string name);
        bool IsTextFunction(string name);
    }

    static readonly HashSet<string> TextFunctions = new(StringComparer.OrdinalIgnoreCase)
    {
        "str", "substring", "substr", "concat", "left", "right", "ltrim", "rtrim", "trim", "upper", "lower",
        "replace", "char", "nchar", "space", "replicate", "reverse", "format", "quotename"
    };

    /// <summary>Removes database and schema qualifiers: X.dbo.Y, dbo.Y, X..Y → Y.</summary>
    public static List<Tok> StripQualifiers(List<Tok> src)
    {
        // Database and dbo/sys qualifiers are dropped, so X.dbo.Y reads table Y of the current
        // catalog and dbo.Y and sys.Y name the same object, unlike SQL Server, where each
        // qualifier selects its own database or schema.
        var r = new List<Tok>(src.Count);
        for (int i = 0; i < src.Count; i++)
        {
            var t = src[i];
            bool dot1 = i + 1 < src.Count && src[i + 1].IsOp(".");
            if (t.IsName && dot1 && i + 3 < src.Count && src[i + 2].IsName && src[i + 3].IsOp(".") && IsSchema(src[i + 2])
                && !(i > 0 && src[i - 1].IsOp(".")))
            { i += 3; continue; }
            if (t.IsName && dot1 && i + 2 < src.Count && src[i + 2].IsOp(".")) { i += 2; continue; }
            if (IsSchema(t) && dot1 && !(i > 0 && src[i - 1].IsOp(".")) && i + 2 < src.Count && src[i + 2].IsName) { i++; continue; }
            r.Add(t);
        }
        return r;
    }

    static bool IsSchema(Tok t) => t.IsName && (t.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t.S.Equals("sys", StringComparison.OrdinalIgnoreCase));

    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        return t.Count - 1;
    }

    static int MatchBack(List<Tok> t, int close)
    {
        int d = 0;
        for (int i = close; i >= 0; i--)
        {
            if (t[i].IsOp(")")) d++;
            else if (t[i].IsOp("(") && --d == 0) return i;
        }
        return 0;
    }

    /// <summary>Splits t[from..to) at commas of depth 0.</summary>
    public static List<(int from, int to)> SplitArgs(List<Tok> t, int from, int to)
    {
        var r = new List<(int, int)>();
        int d = 0, st = from;
        for (int i = from; i < to; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsOp(",")) { r.Add((st, i)); st = i + 1; }
        }
        if (to > st || r.Count > 0) r.Add((st, to));
        return r;
    }

    static string TypeText(List<Tok> t, int from, int to)
        => string.Concat(t.Skip(from).Take(to - from).Select(x => x.S)).ToLowerInvariant();

    public sealed class Ctx
    {
        public ISchemaInfo Schema;
        public Func<string, bool?> VarIsText;   // null = unknown
        public int TranCount;
        public HashSet<string> Tables = new(StringComparer.OrdinalIgnoreCase);
    }

    public static Rewritten Rewrite(List<Tok> stmtToks, Ctx ctx)
    {
        var src = StripQualifiers(stmtToks);
        foreach (var t in src) if (t.IsName && ctx.Schema.IsTable(t.S)) ctx.Tables.Add(t.S);
        var res = new Rewritten();
        if (src.Count > 0 && src[0].Is("SELECT")) AnalyseSelectList(src, res);

        // statement-level fixes
        if (src.Count > 1 && src[0].Is("INSERT") && !src[1].Is("INTO")) src.Insert(1, new Tok(T.Id, "INTO"));
        if (src.Count > 1 && src[0].Is("DELETE") && !src[1].Is("FROM")) src.Insert(1, new Tok(T.Id, "FROM"));
        // TRUNCATE TABLE runs here as DELETE FROM, which fires delete triggers in SQLite, unlike
        // SQL Server's TRUNCATE TABLE, which fires none and resets the identity seed.
        if (src.Count > 1 && src[0].Is("TRUNCATE") && src[1].Is("TABLE")) { src[0] = new Tok(T.Id, "DELETE"); src[1] = new Tok(T.Id, "FROM"); }
        if (src.Count > 0 && src[0].Is("UPDATE"))
        {
            int d = 0; bool inSet = false;
            for (int i = 1; i < src.Count; i++)
            {
                if (src[i].IsOp("(")) d++;
                else if (src[i].IsOp(")")) d--;
                else if (d == 0 && src[i].Is("SET")) inSet = true;
                else if (d == 0 && (src[i].Is("WHERE") || src[i].Is("FROM"))) inSet = false;
                if (inSet && d == 0 && (src[i - 1].Is("SET") || src[i - 1].IsOp(",")) && src[i].IsName
                    && i + 3 < src.Count && src[i + 1].IsOp(".") && src[i + 2].IsName && src[i + 3].IsOp("="))
                    src.RemoveRange(i, 2);
            }
        }
        var sb = new StringBuilder();
        Emit(src, 0, src.Count, ctx, sb);
        res.Sql = sb.ToString();
        return res;
    }

    /// <summary>Emits t[from..to) as SQLite SQL.</summary>
    static void Emit(List<Tok> t, int from, int to, Ctx ctx, StringBuilder sb)
    {
        var limits = new Stack<(int depth, string n)>();
        int depth = 0;
        for (int i = from; i < to; i++)
        {
            var k = t[i];
            Tok nx = i + 1 < to ? t[i + 1] : null;
            bool call = nx != null && nx.IsOp("(") && k.K == T.Id;
            if (k.IsOp("(")) { depth++; sb.Append("( "); continue; }
            if (k.IsOp(")"))
            {
                if (limits.Count > 0 && limits.Peek().depth == depth) sb.Append(" LIMIT ").Append(limits.Pop().n).Append(' ');
                depth--; sb.Append(") "); continue;
            }
            if (k.Is("SELECT") && nx != null)
            {
                sb.Append("SELECT ");
                int j = i + 1;
                if (t[j].Is("DISTINCT") || t[j].Is("ALL")) { sb.Append(t[j].S).Append(' '); j++; }
                if (j < to && t[j].Is("TOP"))
                {
                    string n;
                    if (t[j + 1].IsOp("(")) { int c = Match(t, j + 1); var s2 = new StringBuilder(); Emit(t, j + 2, c, ctx, s2); n = s2.ToString(); j = c + 1; }
                    else { n = t[j + 1].S; j += 2; }
                    // PERCENT is skipped, so TOP 10 PERCENT limits the result to 10 rows here
                    // instead of SQL Server's ten percent of the rows.
                    if (j < to && t[j].Is("PERCENT")) j++;
                    limits.Push((depth, n));
                }
                i = j - 1;
                continue;
            }
            if (call)
            {
                int close = Match(t, i + 1);
                if (close >= to) close = to - 1;
                var args = SplitArgs(t, i + 2, close);
                string fn = k.S.ToLowerInvariant();
                switch (fn)
                {
                    // A one-argument isnull becomes an IS NULL test here, whereas SQL Server
                    // requires both arguments of ISNULL and rejects one.
                    case "isnull" when args.Count == 1:
                        sb.Append("( "); Emit(t, args[0].from, args[0].to, ctx, sb); sb.Append(" IS NULL ) ");
                        i = close; continue;
                    case "isnull":
                        sb.Append("ifnull"); continue;
                    // An if( call becomes iif here; SQL Server has no IF function and only knows
                    // IIF.
                    case "if":
                        sb.Append("iif"); continue;
                    case "getdate": case "sysdatetime": case "current_timestamp":
                        // These give SQLite's local time to the whole second here, while SQL
                        // Server's GETDATE carries fractions of a second and SYSDATETIME is finer
                        // still.
                        sb.Append("datetime('now','localtime') "); i = close; continue;
                    case "scope_identity":
                        // scope_identity and @@identity both become last_insert_rowid() here; SQL
                        // Server keeps them apart when a trigger inserts, since @@IDENTITY then
                        // sees the trigger's row and SCOPE_IDENTITY does not.
                        sb.Append("last_insert_rowid() "); i = close; continue;
                    case "left": case "right":
                        sb.Append("ts_").Append(fn); continue;
                    case "len":
                        sb.Append("ts_len"); continue;
                    case "convert" when args.Count >= 2:
                        sb.Append("ts_convert('").Append(TypeText(t, args[0].from, args[0].to)).Append("', ");
                        Emit(t, args[1].from, args[1].to, ctx, sb);
                        sb.Append(", ");
                        if (args.Count > 2) Emit(t, args[2].from, args[2].to, ctx, sb); else sb.Append("NULL");
                        sb.Append(") ");
                        i = close; continue;
                    case "cast":
                    {
                        int asAt = -1, d = 0;
                        for (int j = i + 2; j < close; j++)
                        {
                            if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                            else if (d == 0 && t[j].Is("AS")) asAt = j;
                        }
                        if (asAt < 0) break;
                        sb.Append("ts_convert('").Append(TypeText(t, asAt + 1, close)).Append("', ");
                        Emit(t, i + 2, asAt, ctx, sb);
                        sb.Append(", NULL) ");
                        i = close; continue;
                    }
                    case "datediff": case "dateadd": case "datepart":
                        if (args.Count > 0 && args[0].to - args[0].from == 1 && t[args[0].from].K == T.Id)
                        {
                            sb.Append("ts_").Append(fn).Append("( '").Append(t[args[0].from].S.ToLowerInvariant()).Append("' ");
                            if (args.Count > 1) { sb.Append(", "); Emit(t, args[1].from, close, ctx, sb); }
                            sb.Append(") ");
                            i = close; continue;
                        }
                        break;
                }
            }
            switch (k.K)
            {
                case T.QId: sb.Append('"').Append(k.S.Replace("\"", "\"\"")).Append("\" "); break;
                case T.Str: sb.Append('\'').Append(k.S.Replace("'", "''")).Append("' "); break;
                case T.Hex: sb.Append("X'").Append(k.S.Length % 2 == 1 ? "0" + k.S : k.S).Append("' "); break;
                case T.Var:
                    if (k.S.StartsWith("@@"))
                    {
                        var v = k.S.ToLowerInvariant();
                        // @@rowcount becomes changes(), which counts only rows changed by INSERT,
                        // UPDATE or DELETE, while SQL Server's @@ROWCOUNT also counts rows a
                        // SELECT returned; @@error is always 0 here instead of the last error
                        // number, @@version is a fixed string, and other @@ names give NULL.
                        sb.Append(v switch
                        {
                            "@@identity" => "last_insert_rowid()",
                            "@@rowcount" => "changes()",
                            "@@trancount" => ctx.TranCount.ToString(CultureInfo.InvariantCulture),
                            "@@error" => "0",
                            "@@version" => "'Microsoft SQL Server (stand-in over SQLite)'",
                            _ => "NULL"
                        }).Append(' ');
                    }
                    else sb.Append(k.S.ToLowerInvariant()).Append(' ');
                    break;
                case T.Op:
                    if (k.S == "+" && IsConcat(t, i, from, to, ctx)) sb.Append("|| ");
                    else if (k.S == "!<") sb.Append(">= ");
                    else if (k.S == "!>") sb.Append("<= ");
                    else if (k.S == ".") { if (sb.Length > 0 && sb[^1] == ' ') sb.Length--; sb.Append('.'); }
                    else sb.Append(k.S).Append(' ');
                    break;
                default: sb.Append(k.S).Append(' '); break;
            }
        }
        while (limits.Count > 0) sb.Append(" LIMIT ").Append(limits.Pop().n).Append(' ');
    }

    /// <summary>Decides whether the '+' at t[i] joins strings (T-SQL) or adds numbers.</summary>
    static bool IsConcat(List<Tok> t, int i, int from, int to, Ctx ctx)
    {
        if (i == from || i + 1 >= to) return false;
        var l = t[i - 1];
        if (l.K == T.Op && l.S != ")") return false; // unary plus
        // A text operand on either side makes this concatenation, so '1' + 2 gives '12' here while
        // SQL Server converts by type precedence and gives 3; with neither side known as text it
        // stays addition, where SQL Server would join two strings.
        return IsTextEnd(t, i - 1, ctx) || IsTextStart(t, i + 1, to, ctx);
    }

    static bool IsTextEnd(List<Tok> t, int j, Ctx ctx)
    {
        var k = t[j];
        switch (k.K)
        {
            case T.Str: return true;
            case T.Var: return !k.S.StartsWith("@@") && ctx.VarIsText(k.S) == true;
            case T.Id: case T.QId:
                return ctx.Schema.IsTextColumn(k.S, ctx.Tables);
            case T.Op when k.S == ")":
            {
                int open = MatchBack(t, j);
                if (open > 0 && t[open - 1].K == T.Id) return IsTextCall(t, open - 1, ctx);
                return false;
            }
        }
        return false;
    }

    static bool IsTextStart(List<Tok> t, int j, int to, Ctx ctx)
    {
        var k = t[j];
        switch (k.K)
        {
            case T.Str: return true;
            case T.Var: return !k.S.StartsWith("@@") && ctx.VarIsText(k.S) == true;
            case T.Id: case T.QId:
                if (j + 1 < to && t[j + 1].IsOp("(") && k.K == T.Id) return IsTextCall(t, j, ctx);
                while (j + 2 < to && t[j + 1].IsOp(".") && t[j + 2].IsName) j += 2;
                return ctx.Schema.IsTextColumn(t[j].S, ctx.Tables);
        }
        return false;
    }

    static bool IsTextCall(List<Tok> t, int fnAt, Ctx ctx)
    {
        var fn = t[fnAt].S;
        if (TextFunctions.Contains(fn) || ctx.Schema.IsTextFunction(fn)) return true;
        int close = Match(t, fnAt + 1);
        if (fn.Equals("cast", StringComparison.OrdinalIgnoreCase))
        {
            for (int j = close - 1; j > fnAt; j--) if (t[j].Is("AS")) return SqlType.FromDecl(TypeText(t, j + 1, close))?.IsText == true;
        }
        if (fn.Equals("convert", StringComparison.OrdinalIgnoreCase))
        {
            var a = SplitArgs(t, fnAt + 2, close);
            return a.Count > 0 && SqlType.FromDecl(TypeText(t, a[0].from, a[0].to))?.IsText == true;
        }
        return false;
    }

    /// <summary>Looks at the top-level select list: which items SQL Server leaves unnamed, and the type of CAST/CONVERT/etc. items.</summary>
    static void AnalyseSelectList(List<Tok> t, Rewritten res)
    {
        int i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i++; if (i < t.Count && t[i].IsOp("(")) i = Match(t, i) + 1; else i++; if (i < t.Count && t[i].Is("PERCENT")) i++; }
        int end = i, d = 0;
        for (; end < t.Count; end++)
        {
            if (t[end].IsOp("(")) d++;
            else if (t[end].IsOp(")")) d--;
            else if (d == 0 && (t[end].Is("FROM") || t[end].Is("INTO") || t[end].Is("WHERE") || t[end].Is("UNION") || t[end].Is("ORDER") || t[end].Is("GROUP") || t[end].Is("EXCEPT") || t[end].IsOp(";"))) break;
        }
        var items = SplitArgs(t, i, end);
        var infos = new List<(bool star, ItemInfo info)>();
        foreach (var (a, b) in items)
        {
            int len = b - a;
            if (len == 0) continue;
            var last = t[b - 1];
            if (last.IsOp("*")) { infos.Add((true, null)); continue; }
            var info = new ItemInfo();
            int exprEnd = b;
            bool alias = false;
            if (len >= 2 && (last.IsName || last.K == T.Str) && !last.Is("END"))
            {
                var p = t[b - 2];
                if (p.Is("AS")) { alias = true; exprEnd = b - 2; }
                else if ((p.IsOp(")") || p.K is T.Num or T.Str or T.Var || p.IsName) && !t[b - 2].IsOp("."))
                { alias = true; exprEnd = b - 1; }
            }
            bool plainColumn = true;
            for (int j = a; j < exprEnd; j++)
                if (!((j - a) % 2 == 0 ? t[j].IsName : t[j].IsOp("."))) plainColumn = false;
            if ((exprEnd - a) % 2 == 0) plainColumn = false;
            info.Unnamed = !alias && !plainColumn;
            // type of a single call spanning the whole expression
            var f = t[a];
            if (f.K == T.Var && f.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase) && exprEnd - a == 1)
                info.Type = new SqlType { K = Kind.Decimal, Prec = 38, Scale = 0 };
            else if (f.K == T.Id && a + 1 < exprEnd && t[a + 1].IsOp("(") && Match(t, a + 1) == exprEnd - 1)
            {
                int close = exprEnd - 1;
                switch (f.S.ToLowerInvariant())
                {
                    case "ident_current": case "scope_identity": info.Type = new SqlType { K = Kind.Decimal, Prec = 38, Scale = 0 }; break;
                    case "getdate": case "sysdatetime": info.Type = SqlType.Of(Kind.DateTime); break;
                    case "convert":
                    {
                        var args = SplitArgs(t, a + 2, close);
                        if (args.Count >= 2) info.Type = SqlType.FromDecl(TypeText(t, args[0].from, args[0].to));
                        break;
                    }
                    case "cast":
                        for (int j = close - 1; j > a; j--) if (t[j].Is("AS")) { info.Type = SqlType.FromDecl(TypeText(t, j + 1, close)); break; }
                        break;
                }
            }
            infos.Add((false, info));
        }
        int firstStar = infos.FindIndex(x => x.star), lastStar = infos.FindLastIndex(x => x.star);
        res.HasStar = firstStar >= 0;
        if (firstStar < 0) { res.Front = infos.Select(x => x.info).ToList(); return; }
        res.Front = infos.Take(firstStar).Select(x => x.info).ToList();
        res.Back = infos.Skip(lastStar + 1).Select(x => x.info).ToList();
    }
}
