// SQL Server stand-in for this project (not a real server): each catalog (Initial Catalog) is one SQLite file; a
// session runs translated statements on it and types the results the way SQL Server would have typed them.
using System.Globalization;
using Microsoft.Data.Sqlite;
using SQLitePCL;
using static SQLitePCL.raw;

namespace SqlServerStub;

/// <summary>The data folder: one SQLite file per catalog; a new catalog gets the host ERP tables from hosts.sql.</summary>
class Catalogs
{
    readonly string folder;
    readonly string schemaFile;
    readonly object createLock = new object();

    public Catalogs(string folder, string schemaFile)
    {
        this.folder = folder;
        this.schemaFile = schemaFile;
    }

    public CatalogSession Open(string catalog)
    {
        if (string.IsNullOrWhiteSpace(catalog)) catalog = "master";
        foreach (char c in Path.GetInvalidFileNameChars()) catalog = catalog.Replace(c, '_');
        lock (createLock)
        {
            // catalog names are case-insensitive, file names are not
            string path = Directory.EnumerateFiles(folder, "*.db")
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(catalog, StringComparison.OrdinalIgnoreCase))
                ?? Path.Combine(folder, catalog + ".db");
            bool isNew = !File.Exists(path);
            var session = new CatalogSession(path);
            // A catalog that does not exist is created here on its first open, with the tables of
            // the schema file, while SQL Server refuses a login to a database that does not exist.
            if (isNew)
            {
                session.Setup();
                if (File.Exists(schemaFile))
                {
                    foreach (StatementResult r in session.ExecuteBatch(File.ReadAllText(schemaFile), null))
                        if (r.Error != null) Console.WriteLine($"{schemaFile}: {r.Error.Message}");
                }
                Console.WriteLine($"created catalog {catalog} ({path})");
            }
            return session;
        }
    }
}

class ResultColumn
{
    public string Name;
    public ColClass Class;
    public bool Max;          // nvarchar(max): some value is longer than 4000 characters
}

class StatementResult
{
    public StmtKind Kind;
    public List<ResultColumn> Columns;     // null when the statement returns no result set
    public List<object[]> Rows;            // values: null, int, long, double, bool, DateTime, string
    public long RowCount;
    public SqlError Error;
}

class CatalogSession : ISchema, IDisposable
{
    readonly SqliteConnection conn;
    readonly sqlite3 db;
    object lastIdentity;                                   // @@IDENTITY / SCOPE_IDENTITY()
    readonly HashSet<string> identityInsert = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

    public CatalogSession(string path)
    {
        conn = new SqliteConnection("Data Source=" + path + ";Pooling=False");
        conn.Open();
        db = conn.Handle;
        sqlite3_busy_timeout(db, 30000);
        RegisterFunctions();
        Exec("PRAGMA journal_mode=WAL");
        Exec("PRAGMA synchronous=NORMAL");
        // Only tables and views appear in this sysobjects, with SQLite rowids as their ids, while
        // SQL Server's also lists procedures, constraints and other objects under their own object
        // ids.
        Exec("CREATE TEMP VIEW sysobjects AS SELECT name COLLATE CI AS name, rowid AS id,"
             + " CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type"
             + " FROM main.sqlite_master WHERE type IN ('table', 'view')"
             + " AND substr(name, 1, 7) <> 'sqlite_' AND substr(name, 1, 2) <> '__'");
    }

    /// <summary>The stand-in's own bookkeeping table of a new catalog: identity counters.</summary>
    public void Setup() =>
        Exec("CREATE TABLE IF NOT EXISTS __stub_identity (tbl TEXT PRIMARY KEY COLLATE CI, col TEXT, incr INT, last INT)");

    public void Dispose() => conn.Dispose();

    /// <summary>What sp_reset_connection resets.</summary>
    public void Reset()
    {
        // Only the identity value and the IDENTITY_INSERT tables are reset here, while SQL
        // Server's sp_reset_connection also drops temporary tables, rolls back open transactions
        // and restores SET options.
        lastIdentity = null;
        identityInsert.Clear();
    }

    void RegisterFunctions()
    {
        // Here text orders by code point after case folding, while SQL Server's CI_AS collations
        // order by linguistic rules, so ORDER BY on text can give another order.
        conn.CreateCollation("CI", (a, b) => SqlValues.CompareText(a, b));
        conn.CreateCollation("DT", (a, b) => SqlValues.CompareDates(a, b));
        conn.CreateFunction("like", (object pattern, object value) => SqlValues.Like(pattern, value, null), true);
        conn.CreateFunction("like", (object pattern, object value, object esc) => SqlValues.Like(pattern, value, esc as string), true);
        conn.CreateFunction("ms_to_column", (long cls, object v) => SqlValues.ToColumn((ColClass)cls, v), true);
        conn.CreateFunction("ms_convert", (string type, object v) => SqlValues.Convert(type, v, 0), true);
        conn.CreateFunction("ms_convert", (string type, object v, object style) =>
            SqlValues.Convert(type, v, style is long s ? s : 0), true);
        conn.CreateFunction("ms_len", (object v) => SqlValues.Len(v), true);
        conn.CreateFunction("ms_getdate", () => SqlValues.FormatDate(DateTime.Now));
        conn.CreateFunction("ms_identity", () => lastIdentity);
        conn.CreateFunction("ms_set_identity", (object v) => lastIdentity = v is DBNull ? null : v);
        conn.CreateFunction("ms_identity_insert", (string table) => identityInsert.Contains(table) ? 1L : 0L);
    }

    // ------------------------------------------------------------------ schema (ISchema)

    long schemaVersion = -1;
    HashSet<string> tableNames;
    readonly Dictionary<string, Dictionary<string, ColClass>> tableColumns =
        new Dictionary<string, Dictionary<string, ColClass>>(StringComparer.OrdinalIgnoreCase);

    void CheckSchema()
    {
        long version = (long)Query("PRAGMA schema_version")[0][0];
        if (version == schemaVersion) return;
        schemaVersion = version;
        tableNames = null;
        tableColumns.Clear();
    }

    public bool IsTable(string name)
    {
        tableNames ??= new HashSet<string>(
            Query("SELECT name FROM sqlite_master WHERE type IN ('table', 'view')").Select(r => (string)r[0])
                .Append("sysobjects"), StringComparer.OrdinalIgnoreCase);
        return tableNames.Contains(name);
    }

    public ColClass? ColumnClass(string column, IEnumerable<string> tables)
    {
        foreach (string table in tables)
        {
            if (!tableColumns.TryGetValue(table, out var cols))
            {
                cols = new Dictionary<string, ColClass>(StringComparer.OrdinalIgnoreCase);
                foreach (object[] r in Query("PRAGMA table_info([" + table.Replace("]", "]]") + "])"))
                    cols.TryAdd((string)r[1], SqlValues.ClassOf(r[2] as string));
                tableColumns[table] = cols;
            }
            if (cols.TryGetValue(column, out ColClass cls)) return cls;
        }
        return null;
    }

    // ------------------------------------------------------------------ batches

    /// <summary>Runs a batch; one result per statement. Parameters are keyed by their name with '@'.</summary>
    public List<StatementResult> ExecuteBatch(string sql, IDictionary<string, object> parameters)
    {
        var results = new List<StatementResult>();
        List<List<Token>> statements;
        try
        {
            statements = Translator.SplitStatements(Translator.Tokenize(sql));
            // A syntax error anywhere fails the whole batch before anything runs, as on SQL Server.
            CheckSchema();
            foreach (List<Token> toks in statements) new Translator(this, parameters).Translate(toks);
        }
        catch (SqlError e)
        {
            results.Add(new StatementResult { Kind = StmtKind.Other, Error = e });
            return results;
        }
        foreach (List<Token> toks in statements)
        {
            var result = new StatementResult { Kind = StmtKind.Other };
            try
            {
                CheckSchema();   // earlier statements of the batch may have changed it
                var translator = new Translator(this, parameters);
                Statement st = translator.Translate(toks);
                result.Kind = st.Kind;
                Execute(st, translator, parameters, result);
            }
            catch (SqlError e)
            {
                result.Error = e;
            }
            results.Add(result);
        }
        return results;
    }

    void Execute(Statement st, Translator translator, IDictionary<string, object> parameters, StatementResult result)
    {
        if (st.Kind == StmtKind.Set)
        {
            if (st.IdentityInsertTable != null)
            {
                // Any number of tables can have IDENTITY_INSERT on at once here, while SQL Server
                // allows one table per session and raises an error when a second is switched on.
                if (st.IdentityInsertOn) identityInsert.Add(st.IdentityInsertTable);
                else identityInsert.Remove(st.IdentityInsertTable);
            }
            return;
        }
        if (st.Kind == StmtKind.Insert) lastIdentity = null;

        int rc = sqlite3_prepare_v2(db, st.Sql, out sqlite3_stmt stmt, out string _);
        if (rc != SQLITE_OK) throw MapError(sqlite3_errmsg(db).utf8_to_string(), st);
        if (stmt == null) return;   // nothing but a comment
        try
        {
            Bind(stmt, parameters);
            int ncol = sqlite3_column_count(stmt);
            var names = new string[ncol];
            var decls = new string[ncol];
            for (int c = 0; c < ncol; c++)
            {
                names[c] = sqlite3_column_name(stmt, c).utf8_to_string();
                decls[c] = sqlite3_column_decltype(stmt, c).utf8_to_string();
            }
            var rows = new List<object[]>();
            while ((rc = sqlite3_step(stmt)) == SQLITE_ROW)
            {
                var row = new object[ncol];
                for (int c = 0; c < ncol; c++) row[c] = ColumnValue(stmt, c);
                rows.Add(row);
            }
            if (rc != SQLITE_DONE) throw MapError(sqlite3_errmsg(db).utf8_to_string(), st);
            if (ncol > 0) MakeResultSet(st, translator, names, decls, rows, result);
            else if (st.Kind == StmtKind.Insert || st.Kind == StmtKind.Update || st.Kind == StmtKind.Delete)
                result.RowCount = sqlite3_changes(db);
        }
        finally
        {
            sqlite3_finalize(stmt);
        }
        if (st.Kind == StmtKind.CreateTable) AfterCreateTable(st.Table);
        if (st.Kind == StmtKind.Drop && st.DropName != null)
            Exec("DELETE FROM __stub_identity WHERE tbl = '" + st.DropName.Replace("'", "''") + "'");
    }

    void Bind(sqlite3_stmt stmt, IDictionary<string, object> parameters)
    {
        int count = sqlite3_bind_parameter_count(stmt);
        for (int i = 1; i <= count; i++)
        {
            string name = sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
            if (parameters == null || !parameters.TryGetValue(name, out object v))
                throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            switch (v)
            {
                case null: sqlite3_bind_null(stmt, i); break;
                case string s: sqlite3_bind_text(stmt, i, s); break;
                case long l: sqlite3_bind_int64(stmt, i, l); break;
                case int n: sqlite3_bind_int64(stmt, i, n); break;
                case bool b: sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                case double d: sqlite3_bind_double(stmt, i, d); break;
                // A decimal parameter is stored as a double here, so it keeps only double
                // precision, unlike SQL Server's exact decimal types.
                case decimal m: sqlite3_bind_double(stmt, i, (double)m); break;
                case DateTime t: sqlite3_bind_text(stmt, i, SqlValues.FormatDate(t)); break;
                case byte[] bytes: sqlite3_bind_blob(stmt, i, bytes); break;
                default: sqlite3_bind_text(stmt, i, v.ToString()); break;
            }
        }
    }

    static object ColumnValue(sqlite3_stmt stmt, int c)
    {
        switch (sqlite3_column_type(stmt, c))
        {
            case SQLITE_INTEGER: return sqlite3_column_int64(stmt, c);
            case SQLITE_FLOAT: return sqlite3_column_double(stmt, c);
            case SQLITE_TEXT: return sqlite3_column_text(stmt, c).utf8_to_string();
            case SQLITE_BLOB: return sqlite3_column_blob(stmt, c).ToArray();
            default: return null;
        }
    }

    /// <summary>
    /// Types each column from the declared type of its source column, else from its expression (COUNT is int,
    /// MAX(x) is x's type ...), else from the values; then turns the values into that type.
    /// </summary>
    static void MakeResultSet(Statement st, Translator translator, string[] names, string[] decls, List<object[]> rows,
        StatementResult result)
    {
        result.Columns = new List<ResultColumn>();
        result.Rows = rows;
        result.RowCount = rows.Count;
        var items = st.SelectItems != null && st.SelectItems.Count == names.Length ? st.SelectItems : null;
        for (int c = 0; c < names.Length; c++)
        {
            var col = new ResultColumn { Name = names[c] };
            ColClass? cls = decls[c] != null ? SqlValues.ClassOf(decls[c]) : null;
            if (items != null)
            {
                if (!items[c].Named) col.Name = "";   // SQL Server leaves an expression without alias unnamed
                cls ??= translator.ExprClass(items[c].Expr);
            }
            if (cls == null)
            {
                object first = rows.Select(r => r[c]).FirstOrDefault(v => v != null);
                cls = first is long ? ColClass.Int : first is double ? ColClass.Float : ColClass.Text;
            }
            col.Class = cls.Value;
            if (!ConvertColumn(rows, c, col))
            {
                col.Class = ColClass.Text;
                ConvertColumn(rows, c, col);
            }
            result.Columns.Add(col);
        }
    }

    static bool ConvertColumn(List<object[]> rows, int c, ResultColumn col)
    {
        var converted = new object[rows.Count];
        bool big = false;
        for (int i = 0; i < rows.Count; i++)
        {
            object v = rows[i][c];
            if (v == null) continue;
            if (!TryConvert(col.Class, v, out object o)) return false;
            if (o is long l && (l < int.MinValue || l > int.MaxValue)) big = true;
            if (o is string s && s.Length > 4000) col.Max = true;
            converted[i] = o;
        }
        // An int column with a value outside the 32-bit range is reported as bigint here, while
        // SQL Server raises an arithmetic overflow error for int results out of range.
        if (col.Class == ColClass.Int && big) col.Class = ColClass.BigInt;
        for (int i = 0; i < rows.Count; i++)
        {
            object o = converted[i];
            if (col.Class == ColClass.Int && o is long l) o = (int)l;
            rows[i][c] = o;
        }
        return true;
    }

    static bool TryConvert(ColClass cls, object v, out object result)
    {
        result = null;
        var inv = CultureInfo.InvariantCulture;
        switch (cls)
        {
            case ColClass.Int:
            case ColClass.BigInt:
                if (v is long) { result = v; return true; }
                if (v is double d) { result = (long)Math.Truncate(d); return true; }
                if (v is string s && long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, inv, out long l)) { result = l; return true; }
                return false;
            case ColClass.Float:
                if (v is long lv) { result = (double)lv; return true; }
                if (v is double) { result = v; return true; }
                if (v is string fs && double.TryParse(fs.Trim(), NumberStyles.Float, inv, out double fd)) { result = fd; return true; }
                return false;
            case ColClass.Bit:
                if (v is long bl) { result = bl != 0; return true; }
                if (v is double bd) { result = bd != 0; return true; }
                if (v is string bs && bool.TryParse(bs.Trim(), out bool b)) { result = b; return true; }
                return false;
            case ColClass.DateTime:
                if (v is string ds && (DateTime.TryParseExact(ds, SqlValues.DateFormat, inv, DateTimeStyles.None, out DateTime dt)
                                       || SqlValues.TryParseDate(ds, 0, out dt)))
                {
                    result = dt;
                    return true;
                }
                return false;
            default:
                result = v switch
                {
                    double d2 => d2.ToString("R", inv),
                    byte[] bytes => Convert.ToHexString(bytes),
                    _ => v.ToString(),
                };
                return true;
        }
    }

    /// <summary>
    /// Triggers that make the new table behave like SQL Server's: values written into typed columns are converted
    /// ('5' into int, '20080102' into datetime, 'False' into bit), and an IDENTITY column gets the next number.
    /// </summary>
    void AfterCreateTable(TableDef t)
    {
        string table = "[" + t.Name.Replace("]", "]]") + "]";
        string quoted = "'" + t.Name.Replace("'", "''") + "'";
        var sets = t.Columns.Where(c => c.Class != ColClass.Text && c.Name != t.IdentityColumn)
            .Select(c => $"[{c.Name}] = ms_to_column({(int)c.Class}, [{c.Name}])").ToList();
        if (t.IdentityColumn != null)
        {
            string id = "[" + t.IdentityColumn + "]";
            Exec($"INSERT OR REPLACE INTO __stub_identity (tbl, col, incr, last) VALUES ({quoted}, '{t.IdentityColumn}', {t.Increment}, {t.Seed - t.Increment})");
            string message = $"Cannot insert explicit value for identity column in table '{t.Name}' when IDENTITY_INSERT is set to OFF.";
            Exec($"CREATE TRIGGER [__stub_idcheck_{t.Name}] BEFORE INSERT ON {table}"
                 + $" WHEN NEW.{id} IS NOT NULL AND ms_identity_insert({quoted}) = 0"
                 + $" BEGIN SELECT RAISE(ABORT, '{message.Replace("'", "''")}'); END");
            sets.Insert(0, $"{id} = ms_to_column(1, ifnull({id}, (SELECT last FROM __stub_identity WHERE tbl = {quoted})))");
            Exec($"CREATE TRIGGER [__stub_ins_{t.Name}] AFTER INSERT ON {table} BEGIN"
                 + $" UPDATE __stub_identity SET last = CASE WHEN NEW.{id} IS NULL THEN last + incr"
                 + $" WHEN NEW.{id} > last THEN NEW.{id} ELSE last END WHERE tbl = {quoted};"
                 + $" UPDATE {table} SET {string.Join(", ", sets)} WHERE rowid = NEW.rowid;"
                 + $" SELECT ms_set_identity({id}) FROM {table} WHERE rowid = NEW.rowid; END");
            sets.RemoveAt(0);
        }
        else if (sets.Count > 0)
        {
            Exec($"CREATE TRIGGER [__stub_ins_{t.Name}] AFTER INSERT ON {table} BEGIN"
                 + $" UPDATE {table} SET {string.Join(", ", sets)} WHERE rowid = NEW.rowid; END");
        }
        if (sets.Count > 0)
            Exec($"CREATE TRIGGER [__stub_upd_{t.Name}] AFTER UPDATE ON {table} BEGIN"
                 + $" UPDATE {table} SET {string.Join(", ", sets)} WHERE rowid = NEW.rowid; END");
    }

    // ------------------------------------------------------------------ helpers

    void Exec(string sql)
    {
        int rc = sqlite3_exec(db, sql, null, null, out string err);
        if (rc != SQLITE_OK) throw MapError(err, null);
    }

    List<object[]> Query(string sql)
    {
        var rows = new List<object[]>();
        int rc = sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string _);
        if (rc != SQLITE_OK) throw MapError(sqlite3_errmsg(db).utf8_to_string(), null);
        try
        {
            int ncol = sqlite3_column_count(stmt);
            while (sqlite3_step(stmt) == SQLITE_ROW)
            {
                var row = new object[ncol];
                for (int c = 0; c < ncol; c++) row[c] = ColumnValue(stmt, c);
                rows.Add(row);
            }
        }
        finally
        {
            sqlite3_finalize(stmt);
        }
        return rows;
    }

    /// <summary>SQLite's message as the error SQL Server would have raised.</summary>
    static SqlError MapError(string message, Statement st)
    {
        message ??= "unknown error";
        string After(string prefix) => message.Substring(message.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length).Trim();
        if (message.Contains(" already exists"))
        {
            string name = message.Split(' ')[1].Trim('[', ']', '"', '`');
            return new SqlError(2714, $"There is already an object named '{name}' in the database.");
        }
        if (message.StartsWith("no such table: ") || message.StartsWith("no such view: "))
            return new SqlError(208, $"Invalid object name '{After(": ")}'.");
        if (message.StartsWith("no such column: "))
        {
            string col = After(": ");
            return col.Contains('.')
                ? new SqlError(4104, $"The multi-part identifier \"{col}\" could not be bound.")
                : new SqlError(207, $"Invalid column name '{col}'.");
        }
        if (message.Contains(" has no column named "))
            return new SqlError(207, $"Invalid column name '{After("has no column named")}'.");
        if (message.StartsWith("ambiguous column name: "))
            return new SqlError(209, $"Ambiguous column name '{After(": ")}'.");
        if (message.StartsWith("UNIQUE constraint failed: "))
        {
            string table = After(": ").Split('.')[0];
            // Every unique violation is reported as error 2627 on a constraint named PK_ plus the
            // table name, while SQL Server names the real constraint and reports a unique index
            // violation as 2601.
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{table}'. Cannot insert duplicate key in object 'dbo.{table}'.");
        }
        if (message.StartsWith("NOT NULL constraint failed: "))
        {
            string[] parts = After(": ").Split('.');
            string verb = st?.Kind == StmtKind.Update ? "UPDATE" : "INSERT";
            return new SqlError(515, $"Cannot insert the value NULL into column '{parts[parts.Length - 1]}', table 'dbo.{parts[0]}'; column does not allow nulls. {verb} fails.");
        }
        if (message.StartsWith("near \"") && message.EndsWith(": syntax error"))
            return new SqlError(102, $"Incorrect syntax near '{message.Substring(6, message.Length - 6 - 15)}'.");
        if (message.Contains("incomplete input"))
            return new SqlError(102, "Incorrect syntax near the end of the statement.");
        if (message.StartsWith("no such function: "))
            return new SqlError(195, $"'{After(": ")}' is not a recognized built-in function name.");
        if (message.StartsWith("Conversion failed when converting date")) return new SqlError(241, message);
        if (message.StartsWith("Conversion failed")) return new SqlError(245, message);
        if (message.StartsWith("Error converting data type")) return new SqlError(8114, message);
        if (message.StartsWith("Cannot insert explicit value for identity column")) return new SqlError(544, message);
        // Any other SQLite message passes through under number 50000, the number SQL Server gives
        // to messages raised by RAISERROR with text, while its own engine errors carry their own
        // numbers.
        return new SqlError(50000, message);
    }
}
