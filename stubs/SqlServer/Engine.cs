// Stand-in for Microsoft SQL Server, used only so ObveVel can run here (no SQL Server on this machine).
// This file: catalogs (one SQLite file each, made from db/schema.sql), and the session that runs T-SQL
// statements, stored procedures and scalar functions on SQLite. Every result comes from the SQLite file.
using System.Globalization;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

sealed class Col
{
    public string Name;
    public SqlType Type;
    public bool Nullable = true, Identity, Updatable, Key;
    public int Table;              // 1-based index into ResultSet.Tables, 0 = expression
    public string BaseColumn;
}

sealed class ResultSet
{
    public List<Col> Cols = new();
    public List<object[]> Rows = new();
    public List<string> Tables = new();
    public bool Browse;
}

interface ISink
{
    void Result(ResultSet rs);
    void Count(ushort curCmd, long rows);
    void DatabaseChanged(string from, string to);
}

sealed class Config
{
    public int Port = 1433;
    public string DataDir, SchemaPath, Password = "ObveVel#2026";
}

/// <summary>One catalog = one SQLite file. Knows its tables' columns (for the '+' rewrite) and its stored objects.</summary>
sealed class Catalog : TSql.ISchemaInfo
{
    public readonly string Name, Path;
    readonly Config cfg;
    int version;
    int infoVersion = -1;
    Dictionary<string, Dictionary<string, SqlType>> tables = new(StringComparer.OrdinalIgnoreCase);
    HashSet<string> textFunctions = new(StringComparer.OrdinalIgnoreCase);
    HashSet<string> views = new(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, Catalog> All = new(StringComparer.OrdinalIgnoreCase);

    Catalog(string name, Config cfg) { Name = name; this.cfg = cfg; Path = System.IO.Path.Combine(cfg.DataDir, name + ".db"); }

    public static Catalog Get(string name, Config cfg)
    {
        lock (All)
        {
            if (!All.TryGetValue(name, out var c)) All[name] = c = new Catalog(name, cfg);
            c.EnsureCreated();
            return c;
        }
    }

    public void Changed() => Interlocked.Increment(ref version);
    public int Version => version;

    void EnsureCreated()
    {
        if (File.Exists(Path)) return;
        Directory.CreateDirectory(cfg.DataDir);
        var tmp = Path + ".new";
        File.Delete(tmp);
        string script = cfg.SchemaPath != null && File.Exists(cfg.SchemaPath) ? File.ReadAllText(cfg.SchemaPath) : "";
        if (script.Length == 0) Console.Error.WriteLine($"warning: no schema file found; catalog {Name} starts empty");
        var s = new Session(cfg, this, tmp);
        try
        {
            s.Db.Exec("PRAGMA journal_mode=DELETE");
            int n = 0;
            foreach (var batch in TSql.SplitGo(script))
            {
                n++;
                try { s.RunBatch(batch, new NullSink()); }
                catch (SqlError e) { throw new SqlError(e.Number, $"schema batch {n}: {e.Message}\n{batch.Trim()}"); }
            }
            s.Close();
            File.Move(tmp, Path);
            Console.Error.WriteLine($"created catalog {Name} at {Path} from {cfg.SchemaPath ?? "(nothing)"}");
        }
        catch
        {
            s.Close();
            SqliteConnection.ClearAllPools();
            File.Delete(tmp);
            throw;
        }
    }

    // ---- schema knowledge, refreshed after DDL
    public void Refresh(Db db)
    {
        if (infoVersion == version) return;
        lock (this)
        {
            int v = version;
            var t = new Dictionary<string, Dictionary<string, SqlType>>(StringComparer.OrdinalIgnoreCase);
            var vs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var row in db.Query("SELECT name, type FROM sqlite_master WHERE type IN ('table','view')"))
            {
                var name = (string)row[0];
                if ((string)row[1] == "view") vs.Add(name);
                var cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                foreach (var c in db.Query("SELECT name, type FROM pragma_table_info(?1)", name))
                    cols[(string)c[0]] = SqlType.FromDecl(c[1] as string);
                t[name] = cols;
            }
            var f = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (t.ContainsKey("__tsql_objects"))
                foreach (var row in db.Query("SELECT name, definition FROM __tsql_objects WHERE kind='function'"))
                {
                    var def = Routine.Parse((string)row[1]);
                    if (def.Returns?.IsText == true) f.Add(def.Name);
                }
            tables = t; textFunctions = f; views = vs; infoVersion = v;
        }
    }

    public bool IsTable(string name) => tables.ContainsKey(name);
    public bool IsView(string name) => views.Contains(name);
    public bool IsTextFunction(string name) => textFunctions.Contains(name);
    public bool IsTextColumn(string name, IEnumerable<string> inStatement)
    {
        bool? seen = null;
        foreach (var t in inStatement)
            if (tables.TryGetValue(t, out var cols) && cols.TryGetValue(name, out var ty))
            {
                if (ty?.IsText == true) return true;
                seen = false;
            }
        if (seen == false) return false;
        bool any = false;
        foreach (var cols in tables.Values)
            if (cols.TryGetValue(name, out var ty)) { if (ty?.IsText != true) return false; any = true; }
        return any;
    }
}

/// <summary>A SQLite connection with the T-SQL functions, collations and the catalog's scalar functions.</summary>
sealed class Db : IDisposable
{
    public readonly SqliteConnection Conn;
    public readonly sqlite3 H;

    public Db(string path, Session owner)
    {
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        Conn.Open();
        H = Conn.Handle;
        // A statement blocked by another connection's write lock gives up after 15 seconds here;
        // SQL Server's default lock timeout waits without limit.
        raw.sqlite3_busy_timeout(H, 15000);
        Builtins.Register(Conn, owner.IdentCurrent);
    }

    public void Exec(string sql)
    {
        if (raw.sqlite3_exec(H, sql) != raw.SQLITE_OK) throw Session.Map(raw.sqlite3_errmsg(H).utf8_to_string());
    }

    public List<object[]> Query(string sql, params object[] args)
    {
        var rows = new List<object[]>();
        if (raw.sqlite3_prepare_v2(H, sql, out var st) != raw.SQLITE_OK) throw Session.Map(raw.sqlite3_errmsg(H).utf8_to_string());
        using (st)
        {
            for (int i = 0; i < args.Length; i++) Session.Bind(st, i + 1, args[i], null);
            int rc;
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var r = new object[raw.sqlite3_column_count(st)];
                for (int i = 0; i < r.Length; i++) r[i] = Session.Value(st, i);
                rows.Add(r);
            }
            if (rc != raw.SQLITE_DONE) throw Session.Map(raw.sqlite3_errmsg(H).utf8_to_string());
        }
        return rows;
    }

    public void Dispose() => Conn.Dispose();
}

sealed class Var
{
    public object Value;
    public SqlType Type;
    public bool? IsText => Type != null ? Type.IsText : Value == null ? null : Value is string;
}

sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public object ReturnValue;
    public bool Returned;
    public bool InProc;
}

/// <summary>A stored procedure or scalar function, parsed from its CREATE text.</summary>
sealed class Routine
{
    public string Name, Kind, Definition;
    public List<(string name, SqlType type, string decl, List<Tok> deflt, bool output)> Params = new();
    public SqlType Returns;
    public List<Stmt> Body;

    public static Routine Parse(string definition)
    {
        var t = TSql.StripQualifiers(TSql.Lex(definition));
        var r = new Routine { Definition = definition };
        int i = 1;
        if (t[i].Is("OR")) i += 2;
        var kind = t[i].S.ToLowerInvariant();
        r.Kind = kind.StartsWith("proc") ? "procedure" : kind;
        i++;
        r.Name = t[i].S; i++;
        if (i < t.Count && t[i].IsOp(";")) i++; // group number not supported
        bool paren = i < t.Count && t[i].IsOp("(") ;
        int end;
        if (paren) { end = TSql.Match(t, i); i++; }
        else { end = i; while (end < t.Count && !(t[end].Is("AS") || t[end].Is("WITH") || t[end].Is("RETURNS"))) end++; }
        foreach (var (a, b) in TSql.SplitArgs(t, i, end))
        {
            if (b <= a || t[a].K != T.Var) continue;
            int j = a + 1;
            if (j < b && t[j].Is("AS")) j++;
            int ts = j;
            j++;
            if (j < b && t[j].IsOp("(")) j = TSql.Match(t, j) + 1;
            string decl = string.Concat(t.Skip(ts).Take(j - ts).Select(x => x.S));
            List<Tok> def = null; bool output = false;
            for (; j < b; j++)
            {
                if (t[j].IsOp("=")) { def = new(); j++; while (j < b && !(t[j].Is("OUTPUT") || t[j].Is("OUT") || t[j].Is("READONLY"))) def.Add(t[j++]); j--; }
                else if (t[j].Is("OUTPUT") || t[j].Is("OUT")) output = true;
            }
            r.Params.Add((t[a].S, SqlType.FromDecl(decl), decl, def, output));
        }
        i = paren ? end + 1 : end;
        if (i < t.Count && t[i].Is("RETURNS"))
        {
            i++;
            int ts = i; i++;
            if (i < t.Count && t[i].IsOp("(")) i = TSql.Match(t, i) + 1;
            r.Returns = SqlType.FromDecl(string.Concat(t.Skip(ts).Take(i - ts).Select(x => x.S)));
        }
        if (i < t.Count && t[i].Is("WITH")) { i++; while (i < t.Count && !t[i].Is("AS") && !t[i].Is("BEGIN")) i++; }
        if (i < t.Count && t[i].Is("AS")) i++;
        r.Body = TSql.Parse(t.Skip(i).ToList());
        return r;
    }
}

/// <summary>One client's state: its SQLite connection, SET options, transaction depth; runs batches.</summary>
sealed class Session
{
    readonly Config cfg;
    public Catalog Cat;
    public Db Db;
    public bool FmtOnly, NoBrowse, NoCount, Creating;
    public int TranCount;
    readonly Dictionary<string, Routine> registered = new(StringComparer.OrdinalIgnoreCase);
    int depth, fnVersion = -1;

    public Session(Config cfg, Catalog cat, string creatingPath = null)
    {
        this.cfg = cfg;
        Cat = cat;
        Creating = creatingPath != null;
        Open(creatingPath ?? cat.Path);
    }

    void Open(string path)
    {
        Db = new Db(path, this);
        if (!Creating) Db.Exec("PRAGMA journal_mode=WAL");
        Db.Exec("CREATE TABLE IF NOT EXISTS __tsql_objects (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, definition TEXT)");
        registered.Clear();
        fnVersion = -1;
        Cat.Refresh(Db);
    }

    /// <summary>(Re)registers the catalog's scalar functions on this connection after any DDL.</summary>
    void LoadFunctions()
    {
        if (fnVersion == Cat.Version) return;
        fnVersion = Cat.Version;
        foreach (var row in Db.Query("SELECT definition FROM __tsql_objects WHERE kind='function'")) RegisterFunction(Routine.Parse((string)row[0]));
    }

    public void Close()
    {
        if (TranCount > 0) { try { Db.Exec("ROLLBACK"); } catch (SqlError) { } TranCount = 0; }
        Db.Dispose();
    }

    public void Reset(string loginCatalog)
    {
        FmtOnly = NoBrowse = NoCount = false;
        if (TranCount > 0) { try { Db.Exec("ROLLBACK"); } catch (SqlError) { } TranCount = 0; }
        if (!Cat.Name.Equals(loginCatalog, StringComparison.OrdinalIgnoreCase)) Use(loginCatalog, null);
    }

    public object IdentCurrent(string table)
    {
        if (table == null) return null;
        var name = TSql.StripQualifiers(TSql.Lex(table)).LastOrDefault()?.S ?? table;
        if (Cat.IsView(name)) name = ViewBase(name).table ?? name;
        var r = Db.Query("SELECT seq FROM sqlite_sequence WHERE name = ?1 COLLATE NOCASE", name);
        if (r.Count > 0) return r[0][0];
        return Cat.IsTable(name) ? 1L : null;
    }

    void Use(string name, ISink sink)
    {
        var old = Cat.Name;
        var cat = Catalog.Get(name, cfg);
        if (TranCount > 0) throw new SqlError(226, "USE statement not allowed within multi-statement transaction.");
        Db.Dispose();
        Cat = cat;
        Open(cat.Path);
        sink?.DatabaseChanged(old, cat.Name);
    }

    // ------------------------------------------------------------ entry points
    public void RunBatch(string sql, ISink sink, Frame frame = null)
    {
        var stmts = TSql.Parse(TSql.Lex(sql));
        LoadFunctions();
        frame ??= new Frame();
        foreach (var s in stmts)
        {
            Exec(s, frame, sink);
            if (frame.Returned) break;
        }
    }

    /// <summary>sp_executesql: statement text, declared parameters, values.</summary>
    public void ExecuteSql(string sql, Dictionary<string, Var> args, ISink sink)
    {
        var f = new Frame { InProc = true };
        foreach (var kv in args) f.Vars[kv.Key] = kv.Value;
        bool noCount = NoCount;
        try { RunBatch(sql, sink, f); }
        finally { NoCount = noCount; }
    }

    public Routine FindRoutine(string name)
    {
        var r = Db.Query("SELECT definition FROM __tsql_objects WHERE name = ?1", name);
        return r.Count == 0 ? null : Routine.Parse((string)r[0][0]);
    }

    /// <summary>Runs a stored procedure; returns its RETURN status.</summary>
    public int CallProcedure(string name, List<(string name, Var value)> args, ISink sink)
    {
        LoadFunctions();
        var p = FindRoutine(name);
        if (p == null || p.Kind != "procedure") throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        if (++depth > 32) { depth = 0; throw new SqlError(217, "Maximum stored procedure nesting level exceeded (limit 32)."); }
        bool noCount = NoCount;
        try
        {
            var f = new Frame { InProc = true };
            int pos = 0;
            foreach (var (an, av) in args)
            {
                if (an == null)
                {
                    if (pos >= p.Params.Count) throw new SqlError(8144, $"Procedure or function {p.Name} has too many arguments specified.");
                    f.Vars[p.Params[pos++].name] = Coerce(av, p.Params[pos - 1].type);
                    continue;
                }
                var decl = p.Params.FirstOrDefault(x => x.name.Equals(an, StringComparison.OrdinalIgnoreCase));
                if (decl.name == null) throw new SqlError(8145, $"{an} is not a parameter for procedure {p.Name}.");
                f.Vars[decl.name] = Coerce(av, decl.type);
            }
            foreach (var d in p.Params)
            {
                if (f.Vars.ContainsKey(d.name)) continue;
                // An OUTPUT parameter without a default may be left out here and starts as NULL;
                // SQL Server raises error 201 for it as for any other parameter.
                if (d.deflt == null && !d.output) throw new SqlError(201, $"Procedure or function '{p.Name}' expects parameter '{d.name}', which was not supplied.");
                f.Vars[d.name] = new Var { Type = d.type, Value = d.deflt == null ? null : Eval(d.deflt, new Frame()) };
            }
            foreach (var s in p.Body)
            {
                Exec(s, f, sink);
                if (f.Returned) break;
            }
            return f.ReturnValue == null ? 0 : (int)Convert.ToInt64(f.ReturnValue, CultureInfo.InvariantCulture);
        }
        finally { depth--; NoCount = noCount; }
    }

    /// <summary>The rows SqlCommandBuilder.DeriveParameters reads (sys.sp_procedure_params_100_managed), from the stored definition.</summary>
    public ResultSet ProcedureParams(string name)
    {
        var p = FindRoutine(name);
        var rs = new ResultSet();
        void C(string n, Kind k, int len = 128) => rs.Cols.Add(new Col { Name = n, Type = new SqlType { K = k, Len = len } });
        C("PROCEDURE_CATALOG", Kind.NVarChar); C("PROCEDURE_SCHEMA", Kind.NVarChar); C("PROCEDURE_NAME", Kind.NVarChar);
        C("PARAMETER_NAME", Kind.NVarChar); C("ORDINAL_POSITION", Kind.SmallInt); C("PARAMETER_TYPE", Kind.SmallInt);
        C("MANAGED_DATA_TYPE", Kind.SmallInt); C("CHARACTER_MAXIMUM_LENGTH", Kind.Int); C("NUMERIC_PRECISION", Kind.SmallInt);
        C("NUMERIC_SCALE", Kind.SmallInt); C("TYPE_CATALOG_NAME", Kind.NVarChar); C("TYPE_SCHEMA_NAME", Kind.NVarChar);
        C("TYPE_NAME", Kind.NVarChar); C("XML_CATALOGNAME", Kind.NVarChar); C("XML_SCHEMANAME", Kind.NVarChar);
        C("XML_SCHEMACOLLECTIONNAME", Kind.NVarChar); C("SS_DATETIME_PRECISION", Kind.Int);
        if (p == null || p.Kind != "procedure") return rs;
        object[] Row(string pn, int ord, int dir, SqlType t, string decl)
        {
            t ??= new SqlType { K = Kind.NVarChar };
            string tn = decl.Split('(')[0].ToLowerInvariant();
            short managed = t.K switch
            {
                Kind.Int => 8, Kind.BigInt => 0, Kind.SmallInt => 16, Kind.Bit => 2, Kind.Float => 6, Kind.Decimal => 5,
                Kind.Date => 31, Kind.DateTime => 4, Kind.Time => 32, _ => 12
            };
            if (tn is "varchar" or "char") managed = (short)(tn == "varchar" ? 22 : 3);
            if (tn == "nchar") managed = 10;
            if (tn == "real") managed = 13;
            if (tn == "money") managed = 9;
            if (tn == "tinyint") managed = 20;
            if (tn == "datetime2") managed = 33;
            if (tn == "smalldatetime") managed = 15;
            object len = t.K == Kind.NVarChar ? (object)(t.Len < 0 ? 0 : t.Len) : null;
            return new object[]
            {
                Cat.Name, "dbo", p.Name, pn, (short)ord, (short)dir, managed, len,
                (short)(t.K == Kind.Decimal ? t.Prec : t.K == Kind.Int ? 10 : 0), (short)(t.K == Kind.Decimal ? t.Scale : 0),
                null, null, tn, null, null, null, t.K is Kind.Time or Kind.DateTime ? (object)(tn == "datetime" ? 3 : 7) : null
            };
        }
        rs.Rows.Add(Row("@RETURN_VALUE", 0, 4, SqlType.Of(Kind.Int), "int"));
        int i = 1;
        foreach (var d in p.Params) rs.Rows.Add(Row(d.name, i++, d.output ? 2 : 1, d.type, d.decl));
        return rs;
    }

    static Var Coerce(Var v, SqlType t)
    {
        if (t == null || v.Value == null) return new Var { Value = v.Value, Type = t ?? v.Type };
        object x = v.Value;
        try
        {
            switch (t.K)
            {
                // Any string other than "1" or "true" becomes false, so "abc" gives false here
                // where SQL Server raises a conversion error.
                case Kind.Bit: x = x is bool b ? b : x is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(x, CultureInfo.InvariantCulture) != 0; break;
                // Integers are not range-checked against smallint or int, where SQL Server raises
                // an arithmetic overflow, and a date value passes through unconverted.
                case Kind.Int: case Kind.BigInt: case Kind.SmallInt: x = x is DateTime ? x : Convert.ToInt64(x is string s2 ? s2.Trim() : x, CultureInfo.InvariantCulture); break;
                // Decimal values are kept as double without rounding to the declared scale: 1.239
                // into decimal(5,2) stays 1.239 here and is 1.24 in SQL Server.
                case Kind.Float: case Kind.Decimal: x = Convert.ToDouble(x, CultureInfo.InvariantCulture); break;
                // Declared text lengths are not applied: 'abcdef' into nvarchar(3) keeps all six
                // characters here, while SQL Server truncates a variable to 'abc'.
                case Kind.NVarChar: x = x is DateTime dt ? Dates.Iso(dt) : Builtins.ToText(x is bool bb ? (bb ? 1L : 0L) : x); break;
                case Kind.Date: case Kind.DateTime: case Kind.Time: x = x is TimeSpan ? x : Dates.ToDateTime(x) ?? x; break;
            }
        }
        catch (FormatException) { throw new SqlError(8114, $"Error converting data type nvarchar to {t.K.ToString().ToLowerInvariant()}."); }
        return new Var { Value = x, Type = t };
    }

    // ------------------------------------------------------------ statements
    void Exec(Stmt s, Frame f, ISink sink)
    {
        switch (s.Kind)
        {
            case "block":
                foreach (var c in s.Body) { Exec(c, f, sink); if (f.Returned) return; }
                return;
            case "if":
                if (FmtOnly) { Exec(s.Body[0], f, sink); if (s.Else != null) Exec(s.Else, f, sink); return; }
                if (Truth(s.T, f)) Exec(s.Body[0], f, sink);
                else if (s.Else != null) Exec(s.Else, f, sink);
                return;
            case "noop": return;
            case "unsupported": throw new SqlError(50000, $"The stand-in does not support: {s}");
            case "begintran":
                // BEGIN IMMEDIATE takes SQLite's write lock on the whole database file, so open
                // transactions of different sessions run one after another, unlike SQL Server's
                // row and page locks.
                if (TranCount == 0) Db.Exec("BEGIN IMMEDIATE");
                TranCount++;
                return;
            case "commit":
                if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (--TranCount == 0 && raw.sqlite3_get_autocommit(Db.H) == 0) Db.Exec("COMMIT");
                return;
            case "rollback":
                if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                TranCount = 0;
                if (raw.sqlite3_get_autocommit(Db.H) == 0) Db.Exec("ROLLBACK");
                return;
            case "set": SetOption(s.T); return;
            case "use":
                if (Creating) return;
                Use(s.T[1].S, sink);
                return;
            case "declare": Declare(s.T, f); return;
            case "setvar":
            {
                var name = s.T[1].S;
                if (!f.Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
                var expr = s.T.Skip(3).ToList();
                if (s.T[2].S is "+=" or "-=") expr = new List<Tok> { s.T[1], new Tok(T.Op, s.T[2].S[..1]), new Tok(T.Op, "(") }.Concat(expr).Append(new Tok(T.Op, ")")).ToList();
                v.Value = Coerce(new Var { Value = Eval(expr, f) }, v.Type).Value;
                return;
            }
            case "selectvar": SelectIntoVars(s.T, f); return;
            case "return":
                if (s.T.Count > 1) f.ReturnValue = Eval(s.T.Skip(1).ToList(), f);
                f.Returned = true;
                return;
            case "exec": ExecProc(s.T, f, sink); return;
            case "createprocedure": case "createfunction": case "createview": case "createtrigger":
                CreateObject(s);
                return;
            case "dropobject":
            {
                var name = TSql.StripQualifiers(s.T).Skip(2).FirstOrDefault(x => x.IsName)?.S;
                // Dropping a name that is not stored raises no error here; SQL Server raises error
                // 3701 unless IF EXISTS is given.
                Db.Query("DELETE FROM __tsql_objects WHERE name = ?1", name);
                Cat.Changed();
                return;
            }
        }
        ExecSql(s, f, sink);
    }

    void SetOption(List<Tok> t)
    {
        if (t.Count < 3) return;
        bool on = t[^1].Is("ON");
        switch (t[1].S.ToUpperInvariant())
        {
            case "FMTONLY": FmtOnly = on; break;
            case "NO_BROWSETABLE": NoBrowse = on; break;
            case "NOCOUNT": NoCount = on; break;
        }
    }

    void Declare(List<Tok> t, Frame f)
    {
        foreach (var (a, b) in TSql.SplitArgs(t, 1, t.Count))
        {
            if (b <= a || t[a].K != T.Var) continue;
            int j = a + 1;
            if (j < b && t[j].Is("AS")) j++;
            int ts = j; j++;
            if (j < b && t[j].IsOp("(")) j = TSql.Match(t, j) + 1;
            var type = SqlType.FromDecl(string.Concat(t.Skip(ts).Take(j - ts).Select(x => x.S)));
            var v = new Var { Type = type };
            f.Vars[t[a].S] = v;
            if (j < b && t[j].IsOp("=")) v.Value = Coerce(new Var { Value = Eval(t.Skip(j + 1).Take(b - j - 1).ToList(), f) }, type).Value;
        }
    }

    void SelectIntoVars(List<Tok> t, Frame f)
    {
        // SELECT @a = e1, @b = e2 [FROM ...]  →  SELECT e1, e2 [FROM ...], last row assigned
        int end = 1, d = 0;
        for (; end < t.Count; end++)
        {
            if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) d--;
            else if (d == 0 && (t[end].Is("FROM") || t[end].Is("WHERE") || t[end].Is("ORDER") || t[end].Is("GROUP"))) break;
        }
        var names = new List<string>();
        var q = new List<Tok> { t[0] };
        foreach (var (a, b) in TSql.SplitArgs(t, 1, end))
        {
            if (q.Count > 1) q.Add(new Tok(T.Op, ","));
            names.Add(t[a].S);
            q.AddRange(t.Skip(a + 2).Take(b - a - 2));
        }
        q.AddRange(t.Skip(end));
        var rs = Query(q, f);
        if (rs.Rows.Count == 0) return;
        var last = rs.Rows[^1];
        for (int i = 0; i < names.Count; i++)
        {
            if (!f.Vars.TryGetValue(names[i], out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{names[i]}\".");
            v.Value = Coerce(new Var { Value = last[i] }, v.Type).Value;
        }
    }

    void ExecProc(List<Tok> t, Frame f, ISink sink)
    {
        t = TSql.StripQualifiers(t);
        int i = 1;
        string retVar = null;
        if (i + 1 < t.Count && t[i].K == T.Var && t[i + 1].IsOp("=")) { retVar = t[i].S; i += 2; }
        var name = t[i].S; i++;
        var args = new List<(string, Var)>();
        foreach (var (a, b) in TSql.SplitArgs(t, i, t.Count))
        {
            if (b <= a) continue;
            string pn = null; int s = a, e = b;
            if (b - a >= 2 && t[a].K == T.Var && t[a + 1].IsOp("=")) { pn = t[a].S; s = a + 2; }
            if (e - 1 > s && (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT"))) e--;
            if (e - s == 1 && t[s].Is("DEFAULT")) continue;
            args.Add((pn, new Var { Value = Eval(t.Skip(s).Take(e - s).ToList(), f) }));
        }
        // Under FMTONLY the procedure is not run at all, so no result-set shapes come back; SQL
        // Server walks the procedure and returns them.
        if (FmtOnly) return;
        int rc = CallProcedure(name, args, sink);
        if (retVar != null && f.Vars.TryGetValue(retVar, out var rv)) rv.Value = (long)rc;
    }

    void CreateObject(Stmt s)
    {
        var t = TSql.StripQualifiers(s.T);
        bool replace = t[0].Is("ALTER") || t[1].Is("OR");
        int k = t[1].Is("OR") ? 3 : 1;
        var what = t[k].S.ToLowerInvariant();
        var name = t[k + 1].S;
        if (what == "view")
        {
            int asAt = k + 2;
            while (asAt < t.Count && !t[asAt].Is("AS")) asAt++;
            var cols = asAt > k + 2 ? string.Join(", ", t.Skip(k + 3).Take(asAt - k - 4).Where(x => x.IsName).Select(x => "\"" + x.S + "\"")) : null;
            var sel = TSql.Rewrite(t.Skip(asAt + 1).ToList(), Ctx(new Frame())).Sql;
            if (replace) Db.Exec($"DROP VIEW IF EXISTS \"{name}\"");
            Db.Exec($"CREATE VIEW \"{name}\"{(cols != null ? " (" + cols + ")" : "")} AS {sel}");
            int from = t.FindIndex(asAt, x => x.Is("FROM"));
            // Views with a join, comma, subquery, DISTINCT, UNION or GROUP get no triggers and
            // reject writes here; SQL Server still writes through a join view when one statement
            // changes one base table.
            bool simple = from > 0 && !t.Skip(asAt).Any(x => x.Is("DISTINCT") || x.Is("UNION") || x.Is("GROUP"))
                && !t.Skip(from).Any(x => x.Is("JOIN") || x.IsOp(",") || x.IsOp("("));
            if (simple) WritableView(name);
            Cat.Changed();
            return;
        }
        if (what == "trigger") throw new SqlError(50000, "The stand-in does not support CREATE TRIGGER.");
        var def = Routine.Parse(string.Join(" ", s.T));
        var exists = Db.Query("SELECT 1 FROM __tsql_objects WHERE name = ?1", def.Name).Count > 0;
        if (exists && !replace) throw new SqlError(2714, $"There is already an object named '{def.Name}' in the database.");
        Db.Query("INSERT OR REPLACE INTO __tsql_objects (name, kind, definition) VALUES (?1, ?2, ?3)", def.Name, def.Kind, def.Definition);
        if (def.Kind == "function") RegisterFunction(def);
        Cat.Changed();
    }

    /// <summary>The one base table under a view and its columns (view column → base column, or null for expressions).</summary>
    (string table, List<(string view, string col)> cols) ViewBase(string view)
    {
        if (raw.sqlite3_prepare_v2(Db.H, $"SELECT * FROM \"{view}\"", out var st) != raw.SQLITE_OK) { st.Dispose(); return (null, null); }
        using (st)
        {
            string table = null;
            var cols = new List<(string, string)>();
            for (int i = 0; i < raw.sqlite3_column_count(st); i++)
            {
                var tn = raw.sqlite3_column_table_name(st, i).utf8_to_string();
                var on = raw.sqlite3_column_origin_name(st, i).utf8_to_string();
                if (tn != null) { if (table != null && !table.Equals(tn, StringComparison.OrdinalIgnoreCase)) return (null, null); table = tn; }
                cols.Add((raw.sqlite3_column_name(st, i).utf8_to_string(), on));
            }
            return (table, cols);
        }
    }

    /// <summary>SQL Server writes through a view over one table; SQLite needs INSTEAD OF triggers for that.</summary>
    void WritableView(string view)
    {
        var (table, cols) = ViewBase(view);
        if (table == null) return;
        var info = Db.Query("SELECT name, dflt_value, pk FROM pragma_table_info(?1)", table);
        string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
        var byBase = cols.Where(c => c.col != null).GroupBy(c => c.col, StringComparer.OrdinalIgnoreCase).ToList();
        var ins = new List<string>(); var vals = new List<string>(); var sets = new List<string>();
        foreach (var g in byBase)
        {
            var first = g.First().view;
            var dflt = info.FirstOrDefault(r => ((string)r[0]).Equals(g.Key, StringComparison.OrdinalIgnoreCase))?[1] as string;
            ins.Add(Q(g.Key));
            vals.Add(dflt != null ? $"coalesce(NEW.{Q(first)}, {dflt})" : $"NEW.{Q(first)}");
            string e = $"NEW.{Q(first)}";
            foreach (var other in g.Skip(1)) e = $"CASE WHEN NEW.{Q(other.view)} IS NOT OLD.{Q(other.view)} THEN NEW.{Q(other.view)} ELSE {e} END";
            sets.Add($"{Q(g.Key)} = {e}");
        }
        Db.Exec($"CREATE TRIGGER {Q(view + "__insert")} INSTEAD OF INSERT ON {Q(view)} BEGIN INSERT INTO {Q(table)} ({string.Join(", ", ins)}) VALUES ({string.Join(", ", vals)}); END");
        var pk = info.Where(r => (long)r[2] == 1).Select(r => (string)r[0]).ToList();
        // Without a single-column primary key that the view exposes, only INSERT works through the
        // view; SQL Server also updates and deletes through it.
        if (pk.Count != 1) return;
        var pkView = cols.FirstOrDefault(c => c.col != null && c.col.Equals(pk[0], StringComparison.OrdinalIgnoreCase)).view;
        if (pkView == null) return;
        Db.Exec($"CREATE TRIGGER {Q(view + "__update")} INSTEAD OF UPDATE ON {Q(view)} BEGIN UPDATE {Q(table)} SET {string.Join(", ", sets)} WHERE {Q(pk[0])} = OLD.{Q(pkView)}; END");
        Db.Exec($"CREATE TRIGGER {Q(view + "__delete")} INSTEAD OF DELETE ON {Q(view)} BEGIN DELETE FROM {Q(table)} WHERE {Q(pk[0])} = OLD.{Q(pkView)}; END");
    }

    /// <summary>INSERT INTO t VALUES (...) without a column list: SQL Server leaves the identity column out.</summary>
    List<Tok> InsertColumns(List<Tok> t)
    {
        if (t.Count < 4 || !t[0].Is("INSERT")) return t;
        int i = t[1].Is("INTO") ? 2 : 1;
        if (i + 1 >= t.Count || !t[i].IsName || !t[i + 1].Is("VALUES")) return t;
        var table = t[i].S;
        if (Cat.IsView(table)) return t;
        var cols = Db.Query("SELECT name, pk FROM pragma_table_info(?1)", table);
        var ident = cols.Where(c => (long)c[1] == 1).Select(c => (string)c[0])
            .FirstOrDefault(c => raw.sqlite3_table_column_metadata(Db.H, "main", table, c, out _, out _, out _, out _, out int ai) == raw.SQLITE_OK && ai != 0);
        if (ident == null) return t;
        var r = t.Take(i + 1).ToList();
        r.Add(new Tok(T.Op, "("));
        foreach (var c in cols.Select(c => (string)c[0]).Where(c => c != ident)) { if (r[^1].K != T.Op || r[^1].S != "(") r.Add(new Tok(T.Op, ",")); r.Add(new Tok(T.QId, c)); }
        r.Add(new Tok(T.Op, ")"));
        r.AddRange(t.Skip(i + 1));
        return r;
    }

    void RegisterFunction(Routine fn)
    {
        if (fn.Returns == null) return; // table-valued functions are not supported
        registered[fn.Name] = fn;
        string name = fn.Name;
        object Call(object[] a)
        {
            var def = registered[name];
            var f = new Frame { InProc = true };
            for (int i = 0; i < def.Params.Count; i++)
                f.Vars[def.Params[i].name] = Coerce(new Var { Value = a[i] is DBNull ? null : a[i] }, def.Params[i].type);
            foreach (var st in def.Body) { Exec(st, f, new NullSink()); if (f.Returned) break; }
            var r = f.ReturnValue;
            return r is DBNull ? null : ToSqlite(Coerce(new Var { Value = r }, def.Returns).Value, def.Returns);
        }
        var c = Db.Conn;
        switch (fn.Params.Count)
        {
            case 0: c.CreateFunction<object>(name, () => Call(Array.Empty<object>())); break;
            case 1: c.CreateFunction<object, object>(name, a => Call(new[] { a })); break;
            case 2: c.CreateFunction<object, object, object>(name, (a, b) => Call(new[] { a, b })); break;
            case 3: c.CreateFunction<object, object, object, object>(name, (a, b, d) => Call(new[] { a, b, d })); break;
            case 4: c.CreateFunction<object, object, object, object, object>(name, (a, b, d, e) => Call(new[] { a, b, d, e })); break;
            default: throw new SqlError(50000, "The stand-in supports scalar functions with up to 4 parameters.");
        }
    }

    static object ToSqlite(object v, SqlType t) => v switch
    {
        bool b => b ? 1L : 0L,
        DateTime d => t?.K == Kind.Date ? Dates.IsoDate(d) : Dates.Iso(d),
        TimeSpan ts => Dates.IsoTime(ts),
        _ => v
    };

    // ------------------------------------------------------------ SQL on SQLite
    TSql.Ctx Ctx(Frame f)
    {
        Cat.Refresh(Db);
        return new TSql.Ctx
        {
            Schema = Cat,
            TranCount = TranCount,
            VarIsText = n => f.Vars.TryGetValue(n, out var v) ? v.IsText : null
        };
    }

    object Eval(List<Tok> expr, Frame f)
    {
        if (expr.Count == 1 && expr[0].K == T.Var && !expr[0].S.StartsWith("@@"))
        {
            if (f.Vars.TryGetValue(expr[0].S, out var v)) return v.Value;
            throw new SqlError(137, $"Must declare the scalar variable \"{expr[0].S}\".");
        }
        var q = new List<Tok> { new Tok(T.Id, "SELECT") };
        q.AddRange(expr);
        var rs = Query(q, f);
        return rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
    }

    bool Truth(List<Tok> cond, Frame f)
    {
        var q = new List<Tok> { new Tok(T.Id, "SELECT"), new Tok(T.Id, "CASE"), new Tok(T.Id, "WHEN") };
        q.AddRange(cond);
        q.AddRange(new[] { new Tok(T.Id, "THEN"), new Tok(T.Num, "1"), new Tok(T.Id, "ELSE"), new Tok(T.Num, "0"), new Tok(T.Id, "END") });
        var v = Query(q, f).Rows[0][0];
        return v is long l && l != 0;
    }

    ResultSet Query(List<Tok> toks, Frame f)
    {
        var sink = new CollectSink();
        bool fmt = FmtOnly; FmtOnly = false;
        try { ExecSql(new Stmt { T = toks }, f, sink); }
        finally { FmtOnly = fmt; }
        return sink.Last ?? new ResultSet();
    }

    void ExecSql(Stmt s, Frame f, ISink sink)
    {
        var toks = s.T;
        if (toks.Count == 0) return;
        var first = toks[0];
        string sql;
        TSql.Rewritten rw = null;
        var ctx = Ctx(f);
        if (s.Kind == "createtable") sql = CreateTable(TSql.StripQualifiers(toks), ctx);
        else if (s.Kind == "altertable")
        {
            var t = TSql.StripQualifiers(toks);
            // ALTER TABLE ... ENABLE or DISABLE TRIGGER succeeds here without changing anything.
            if (t.Any(x => x.Is("TRIGGER")) && (t.Any(x => x.Is("DISABLE")) || t.Any(x => x.Is("ENABLE")))) return;
            int add = t.FindIndex(x => x.Is("ADD"));
            if (add > 0 && add + 1 < t.Count && !t[add + 1].Is("CONSTRAINT") && !t[add + 1].Is("COLUMN"))
            {
                var colDef = ColumnDef(t, add + 1, t.Count, ctx, out _);
                sql = $"ALTER TABLE \"{t[2].S}\" ADD COLUMN {colDef}";
            }
            else { rw = TSql.Rewrite(toks, ctx); sql = rw.Sql; }
        }
        else { rw = TSql.Rewrite(InsertColumns(TSql.StripQualifiers(toks)), ctx); sql = rw.Sql; }

        bool isSelect = first.Is("SELECT") || first.Is("WITH") || first.IsOp("(");
        bool dml = first.Is("INSERT") || first.Is("UPDATE") || first.Is("DELETE") || first.Is("TRUNCATE") || first.Is("MERGE");
        if (FmtOnly && !isSelect) return;

        if (raw.sqlite3_prepare_v2(Db.H, sql, out var st) != raw.SQLITE_OK)
        {
            var msg = raw.sqlite3_errmsg(Db.H).utf8_to_string();
            st.Dispose();
            throw Map(msg, sql);
        }
        using (st)
        {
            int np = raw.sqlite3_bind_parameter_count(st);
            for (int i = 1; i <= np; i++)
            {
                var pn = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                if (pn == null || !f.Vars.TryGetValue(pn, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{pn}\".");
                Bind(st, i, v.Value, v.Type);
            }
            int nc = raw.sqlite3_column_count(st);
            if (nc > 0)
            {
                var rows = new List<object[]>();
                if (!FmtOnly)
                {
                    int rc;
                    while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    {
                        var r = new object[nc];
                        for (int i = 0; i < nc; i++) r[i] = Value(st, i);
                        rows.Add(r);
                    }
                    if (rc != raw.SQLITE_DONE) throw Map(raw.sqlite3_errmsg(Db.H).utf8_to_string(), sql);
                }
                sink.Result(Describe(st, nc, rows, rw));
                return;
            }
            long before = raw.sqlite3_total_changes(Db.H);
            int rc2 = raw.sqlite3_step(st);
            if (rc2 != raw.SQLITE_DONE && rc2 != raw.SQLITE_ROW) throw Map(raw.sqlite3_errmsg(Db.H).utf8_to_string(), sql);
            if (dml)
            {
                ushort cmd = (ushort)(first.Is("INSERT") ? 0xC3 : first.Is("UPDATE") ? 0xC5 : 0xC4);
                var target = TSql.StripQualifiers(toks).Skip(1).FirstOrDefault(x => x.IsName && !x.Is("INTO") && !x.Is("FROM") && !x.Is("TOP"));
                long n = target != null && Cat.IsView(target.S) ? raw.sqlite3_total_changes(Db.H) - before : raw.sqlite3_changes(Db.H);
                sink.Count(cmd, n);
            }
            else Cat.Changed();
        }
    }

    ResultSet Describe(sqlite3_stmt st, int nc, List<object[]> rows, TSql.Rewritten rw)
    {
        var rs = new ResultSet { Rows = rows, Browse = NoBrowse };
        for (int i = 0; i < nc; i++)
        {
            TSql.ItemInfo info = null;
            if (rw != null)
            {
                if (i < rw.Front.Count) info = rw.Front[i];
                else if (rw.HasStar && nc - i <= rw.Back.Count) info = rw.Back[rw.Back.Count - (nc - i)];
            }
            var col = new Col { Name = raw.sqlite3_column_name(st, i).utf8_to_string() ?? "" };
            var table = raw.sqlite3_column_table_name(st, i).utf8_to_string();
            var origin = raw.sqlite3_column_origin_name(st, i).utf8_to_string();
            var decl = raw.sqlite3_column_decltype(st, i).utf8_to_string();
            if (table != null && origin != null)
            {
                raw.sqlite3_table_column_metadata(Db.H, "main", table, origin, out var dtype, out _, out int notNull, out int pk, out int autoInc);
                decl ??= dtype;
                col.Nullable = notNull == 0 && pk == 0;
                col.Identity = autoInc != 0;
                col.Updatable = autoInc == 0;
                col.Key = pk != 0;
                col.BaseColumn = origin;
                int ti = rs.Tables.FindIndex(x => x.Equals(table, StringComparison.OrdinalIgnoreCase));
                if (ti < 0) { rs.Tables.Add(table); ti = rs.Tables.Count - 1; }
                col.Table = ti + 1;
            }
            else if (info?.Unnamed == true) col.Name = "";
            col.Type = SqlType.FromDecl(decl) ?? info?.Type ?? Infer(rows, i);
            if (col.Type.K == Kind.Int && rows.Any(r => r[i] is long l && (l > int.MaxValue || l < int.MinValue))) col.Type = SqlType.Of(Kind.BigInt);
            if (col.Type.K == Kind.NVarChar && col.Type.Len > 0 && rows.Any(r => r[i] is string s && s.Length > 4000)) col.Type = new SqlType { K = Kind.NVarChar, Len = -1 };
            rs.Cols.Add(col);
        }
        return rs;
    }

    static SqlType Infer(List<object[]> rows, int i)
    {
        bool dbl = false, text = false, big = false, any = false;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case long l: any = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double: any = true; dbl = true; break;
                case null: break;
                default: any = true; text = true; break;
            }
        }
        // An expression column with no rows or any text value is typed nvarchar(4000); SQL Server
        // types it from the expression even when no rows come back.
        if (!any || text) return new SqlType { K = Kind.NVarChar, Len = 4000 };
        if (dbl) return SqlType.Of(Kind.Float);
        return SqlType.Of(big ? Kind.BigInt : Kind.Int);
    }

    /// <summary>CREATE TABLE: identity(1,1) → INTEGER PRIMARY KEY AUTOINCREMENT, (max) → (-1), date/text collations, no filegroups.</summary>
    string CreateTable(List<Tok> t, TSql.Ctx ctx)
    {
        int i = 2;
        bool ifNotExists = false;
        if (t[i].Is("IF")) { ifNotExists = true; i += 3; }
        string name = t[i].S;
        int open = i + 1, close = TSql.Match(t, open);
        var parts = TSql.SplitArgs(t, open + 1, close);
        var defs = new List<string>();
        string identityCol = null;
        var colDefs = new List<(int a, int b)>();
        foreach (var p in parts)
        {
            var f = t[p.from];
            if (f.Is("CONSTRAINT") || f.Is("PRIMARY") || f.Is("UNIQUE") || f.Is("FOREIGN") || f.Is("CHECK") || f.Is("INDEX")) continue;
            colDefs.Add(p);
        }
        foreach (var (a, b) in colDefs)
        {
            defs.Add(ColumnDef(t, a, b, ctx, out bool ident));
            if (ident) identityCol = t[a].S;
        }
        foreach (var (a, b) in parts)
        {
            var f = t[a];
            if (!(f.Is("CONSTRAINT") || f.Is("PRIMARY") || f.Is("UNIQUE") || f.Is("FOREIGN") || f.Is("CHECK") || f.Is("INDEX"))) continue;
            var seg = Clean(t, a, b);
            int pk = seg.FindIndex(x => x.Is("PRIMARY"));
            if (pk >= 0 && identityCol != null)
            {
                var keyCols = seg.Skip(pk).Where(x => x.IsName && !x.Is("PRIMARY") && !x.Is("KEY") && !x.Is("ASC") && !x.Is("DESC")).ToList();
                if (keyCols.Count == 1 && keyCols[0].S.Equals(identityCol, StringComparison.OrdinalIgnoreCase)) continue;
                // The identity column already holds SQLite's one primary key, so a key on other
                // columns becomes UNIQUE, which, unlike a SQL Server primary key, does not itself
                // forbid NULLs.
                seg[pk] = new Tok(T.Id, "UNIQUE"); seg.RemoveAt(pk + 1);
            }
            // Inline INDEX definitions are dropped, so an index SQL Server would build does not
            // exist here.
            if (f.Is("INDEX")) continue;
            defs.Add(TSql.Rewrite(seg, ctx).Sql);
        }
        return $"CREATE TABLE {(ifNotExists ? "IF NOT EXISTS " : "")}\"{name}\" (\n  {string.Join(",\n  ", defs)}\n)";
    }

    /// <summary>Drops CLUSTERED, WITH (...) options and ON [filegroup] from a constraint.</summary>
    static List<Tok> Clean(List<Tok> t, int a, int b)
    {
        var r = new List<Tok>();
        for (int i = a; i < b; i++)
        {
            if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")) continue;
            if (t[i].Is("WITH") && i + 1 < b && t[i + 1].IsOp("(")) { i = TSql.Match(t, i + 1); continue; }
            if (t[i].Is("ON") && i + 1 < b && t[i + 1].IsName && (i + 2 >= b)) { i++; continue; }
            r.Add(t[i]);
        }
        return r;
    }

    string ColumnDef(List<Tok> t, int a, int b, TSql.Ctx ctx, out bool identity)
    {
        identity = false;
        string name = t[a].S;
        int j = a + 1;
        int ts = j; j++;
        if (j < b && t[j].IsOp("(")) j = TSql.Match(t, j) + 1;
        var typeToks = t.Skip(ts).Take(j - ts).ToList();
        string decl = string.Concat(typeToks.Select(x => x.S.Equals("max", StringComparison.OrdinalIgnoreCase) ? "-1" : x.S)).ToLowerInvariant();
        var type = SqlType.FromDecl(decl);
        var rest = new List<Tok>();
        bool pk = false;
        for (int k = j; k < b; k++)
        {
            var x = t[k];
            // IDENTITY(seed, increment) is read past: numbering always starts at 1 and steps by 1
            // here, whatever seed and increment SQL Server would use.
            if (x.Is("IDENTITY")) { identity = true; if (k + 1 < b && t[k + 1].IsOp("(")) k = TSql.Match(t, k + 1); continue; }
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL")) continue;
            if (x.Is("PRIMARY") && k + 1 < b && t[k + 1].Is("KEY")) { pk = true; k++; continue; }
            // The named collation is discarded and replaced by the type's collation below,
            // whatever the declaration asked for.
            if (x.Is("COLLATE")) { k++; continue; }
            rest.Add(x);
        }
        string restSql = rest.Count > 0 ? TSql.Rewrite(rest, ctx).Sql : "";
        if (identity) return $"\"{name}\" INTEGER PRIMARY KEY AUTOINCREMENT {restSql}".TrimEnd();
        string coll = type?.K switch
        {
            Kind.Date => " COLLATE TSDATE", Kind.DateTime => " COLLATE TSDATETIME", Kind.Time => " COLLATE TSTIME",
            Kind.NVarChar => " COLLATE TSTEXT", _ => ""
        };
        return $"\"{name}\" {decl}{(pk ? " PRIMARY KEY" : "")}{coll} {restSql}".TrimEnd();
    }

    // ------------------------------------------------------------ SQLite helpers
    public static object Value(sqlite3_stmt st, int i) => raw.sqlite3_column_type(st, i) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
        _ => null
    };

    public static void Bind(sqlite3_stmt st, int i, object v, SqlType t)
    {
        switch (v)
        {
            case null or DBNull: raw.sqlite3_bind_null(st, i); break;
            case bool b: raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
            case long or int or short or byte or sbyte or ushort or uint: raw.sqlite3_bind_int64(st, i, Convert.ToInt64(v)); break;
            case ulong u: raw.sqlite3_bind_double(st, i, u); break;
            case double or float or decimal: raw.sqlite3_bind_double(st, i, Convert.ToDouble(v, CultureInfo.InvariantCulture)); break;
            case DateTime d: raw.sqlite3_bind_text(st, i, t?.K == Kind.Date ? Dates.IsoDate(d) : t?.K == Kind.Time ? Dates.IsoTime(d.TimeOfDay) : Dates.Iso(d)); break;
            case TimeSpan ts: raw.sqlite3_bind_text(st, i, Dates.IsoTime(ts)); break;
            case byte[] bytes: raw.sqlite3_bind_blob(st, i, bytes); break;
            default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
        }
    }

    /// <summary>SQLite's message → SQL Server's error number and wording.</summary>
    public static SqlError Map(string msg, string sql = null)
    {
        msg ??= "unknown error";
        if (sql != null) Console.Error.WriteLine($"sqlite: {msg}\n  in: {sql}");
        string After(string p) => msg[(msg.IndexOf(p, StringComparison.Ordinal) + p.Length)..].Trim();
        if (msg.StartsWith("no such table:")) return new SqlError(208, $"Invalid object name '{After(":").Replace("main.", "")}'.");
        if (msg.StartsWith("ambiguous column name:")) return new SqlError(209, $"Ambiguous column name '{After(":")}'.");
        if (msg.StartsWith("no such column:")) return new SqlError(207, $"Invalid column name '{After(":")}'.");
        if (msg.StartsWith("no such function:")) return new SqlError(195, $"'{After(":")}' is not a recognized built-in function name.");
        if (msg == "incomplete input") return new SqlError(102, "Incorrect syntax near the end of the batch.");
        if (msg.StartsWith("Conversion failed when converting the")) return new SqlError(245, msg);
        if (msg.StartsWith("Conversion failed when converting date")) return new SqlError(241, msg);
        if (msg.StartsWith("Error converting data type")) return new SqlError(8114, msg);
        if (msg.Contains("syntax error") && msg.StartsWith("near \"")) return new SqlError(102, $"Incorrect syntax near '{msg[6..msg.IndexOf('"', 6)]}'.");
        if (msg.StartsWith("UNIQUE constraint failed:"))
        {
            var tc = After(":").Split('.')[0];
            // Every UNIQUE failure is reported as a PRIMARY KEY violation named PK_<table>; SQL
            // Server names the violated constraint and uses 2601 for a unique index.
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{tc}'. Cannot insert duplicate key in object 'dbo.{tc}'.");
        }
        if (msg.StartsWith("NOT NULL constraint failed:"))
        {
            var tc = After(":").Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{tc[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (msg.Contains("already exists")) return new SqlError(2714, $"There is already an object named '{msg.Split(' ').Skip(1).FirstOrDefault()}' in the database.");
        return new SqlError(50000, msg);
    }
}

sealed class NullSink : ISink
{
    public void Result(ResultSet rs) { }
    public void Count(ushort curCmd, long rows) { }
    public void DatabaseChanged(string from, string to) { }
}

sealed class CollectSink : ISink
{
    public ResultSet Last;
    public void Result(ResultSet rs) => Last = rs;
    public void Count(ushort curCmd, long rows) { }
    public void DatabaseChanged(string from, string to) { }
}
