// SQL Server stand-in for this project (not a real server): turns the T-SQL the program sends into SQLite
// statements. It handles what the program's SQL uses (TOP, table hints, dbo., N'', CONVERT/CAST, GETDATE, ISNULL,
// LEN, SUBSTRING, + on text, IDENTITY, @@IDENTITY, SET IDENTITY_INSERT), not T-SQL at large.
using System.Text;

namespace SqlServerStub;

enum TokKind { Word, Quoted, String, Number, Param, Global, Symbol }

class Token
{
    public TokKind Kind;
    public string Text;   // a String's value without quotes, a Quoted name without brackets

    public Token(TokKind kind, string text) { Kind = kind; Text = text; }

    public bool IsWord(string w) => Kind == TokKind.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
    public bool IsSymbol(string s) => Kind == TokKind.Symbol && Text == s;
    public bool IsName => Kind == TokKind.Word || Kind == TokKind.Quoted;

    public string Sql => Kind switch
    {
        TokKind.Quoted => "[" + Text.Replace("]", "]]") + "]",
        TokKind.String => "'" + Text.Replace("'", "''") + "'",
        _ => Text,
    };

    public override string ToString() => Sql;
}

enum StmtKind { Select, Insert, Update, Delete, CreateTable, CreateView, Drop, Set, Other }

class TableDef
{
    public string Name;
    public List<(string Name, ColClass Class)> Columns = new List<(string, ColClass)>();
    public string IdentityColumn;
    public long Seed = 1, Increment = 1;
}

class Statement
{
    public StmtKind Kind;
    public string Sql;                           // the SQLite text (null for SET)
    public List<(List<Token> Expr, bool Named)> SelectItems;   // top-level select list, null if it has a '*'
    public TableDef Table;                       // CREATE TABLE
    public string DropName;                      // DROP TABLE
    public string IdentityInsertTable;           // SET IDENTITY_INSERT t ON|OFF
    public bool IdentityInsertOn;
}

/// <summary>The column classes of the catalog's tables and views, used to type '+' operands and computed columns.</summary>
interface ISchema
{
    bool IsTable(string name);
    ColClass? ColumnClass(string column, IEnumerable<string> tables);
}

class Translator
{
    readonly ISchema schema;
    readonly IDictionary<string, object> parameters;
    List<string> tables = new List<string>();    // tables and views named in the current statement

    public Translator(ISchema schema, IDictionary<string, object> parameters)
    {
        this.schema = schema;
        this.parameters = parameters;
    }

    // ------------------------------------------------------------------ tokens

    public static List<Token> Tokenize(string sql)
    {
        var list = new List<Token>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-')
            {
                while (i < n && sql[i] != '\n') i++;
                continue;
            }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? n : end + 2;
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                int start = i++;
                while (true)
                {
                    if (i >= n)
                        throw new SqlError(105, "Unclosed quotation mark after the character string '" + sql.Substring(start + 1) + "'.");
                    if (sql[i] == '\'')
                    {
                        if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                        i++;
                        break;
                    }
                    sb.Append(sql[i++]);
                }
                list.Add(new Token(TokKind.String, sb.ToString()));
                continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (sql[i] == close)
                    {
                        if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                        break;
                    }
                    sb.Append(sql[i++]);
                }
                // An identifier whose closing bracket or quote never comes is still taken up to
                // the end of the text with no error, whereas SQL Server rejects such a batch with
                // a syntax error.
                i++;
                list.Add(new Token(TokKind.Quoted, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int start = i;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.'
                       || ((sql[i] == '+' || sql[i] == '-') && (sql[i - 1] == 'e' || sql[i - 1] == 'E')))) i++;
                list.Add(new Token(TokKind.Number, sql.Substring(start, i - start)));
                continue;
            }
            if (c == '@')
            {
                int start = i;
                bool global = i + 1 < n && sql[i + 1] == '@';
                i += global ? 2 : 1;
                while (i < n && IsNameChar(sql[i])) i++;
                list.Add(new Token(global ? TokKind.Global : TokKind.Param, sql.Substring(start, i - start)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int start = i;
                while (i < n && IsNameChar(sql[i])) i++;
                list.Add(new Token(TokKind.Word, sql.Substring(start, i - start)));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "||" || two == "!<" || two == "!>")
            {
                list.Add(new Token(TokKind.Symbol, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                i += 2;
                continue;
            }
            list.Add(new Token(TokKind.Symbol, c.ToString()));
            i++;
        }
        return list;
    }

    static bool IsNameChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

    static string Join(IEnumerable<Token> toks)
    {
        var sb = new StringBuilder();
        Token prev = null;
        foreach (Token t in toks)
        {
            bool glue = prev != null && (prev.IsSymbol(".") || t.IsSymbol(".") || t.IsSymbol(",") || t.IsSymbol(")") || prev.IsSymbol("("));
            if (prev != null && !glue) sb.Append(' ');
            sb.Append(t.Sql);
            prev = t;
        }
        return sb.ToString();
    }

    static int MatchParen(List<Token> toks, int open)
    {
        int depth = 0;
        for (int i = open; i < toks.Count; i++)
        {
            if (toks[i].IsSymbol("(")) depth++;
            else if (toks[i].IsSymbol(")") && --depth == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax near '" + (toks.Count > 0 ? toks[toks.Count - 1].Text : "") + "'.");
    }

    /// <summary>Splits on top-level commas.</summary>
    static List<List<Token>> SplitCommas(List<Token> toks)
    {
        var parts = new List<List<Token>> { new List<Token>() };
        int depth = 0;
        foreach (Token t in toks)
        {
            if (t.IsSymbol("(")) depth++;
            if (t.IsSymbol(")")) depth--;
            if (depth == 0 && t.IsSymbol(",")) { parts.Add(new List<Token>()); continue; }
            parts[parts.Count - 1].Add(t);
        }
        return parts;
    }

    // ------------------------------------------------------------------ batch

    static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "SET", "TRUNCATE" };

    /// <summary>Splits a batch into statements: at ';' and where a new statement starts without one.</summary>
    public static List<List<Token>> SplitStatements(List<Token> toks)
    {
        var result = new List<List<Token>>();
        var cur = new List<Token>();
        int depth = 0;
        for (int i = 0; i < toks.Count; i++)
        {
            Token t = toks[i];
            if (depth == 0 && cur.Count > 0)
            {
                Token prev = cur[cur.Count - 1];
                bool start = false;
                if (t.Kind == TokKind.Word && StatementStarts.Contains(t.Text) && !prev.IsWord("ON"))
                    start = !(t.IsWord("SET") && cur[0].IsWord("UPDATE"));
                if (t.IsWord("SELECT") && !prev.IsWord("UNION") && !prev.IsWord("ALL") && !prev.IsWord("EXCEPT")
                    && !prev.IsWord("INTERSECT") && !prev.IsWord("AS") && !cur[0].IsWord("INSERT"))
                    start = true;
                if (start) { result.Add(cur); cur = new List<Token>(); }
            }
            if (t.IsSymbol(";") && depth == 0)
            {
                if (cur.Count > 0) result.Add(cur);
                cur = new List<Token>();
                continue;
            }
            if (t.IsSymbol("(")) depth++;
            if (t.IsSymbol(")")) depth--;
            cur.Add(t);
        }
        if (cur.Count > 0) result.Add(cur);
        return result;
    }

    /// <summary>Translates a whole batch. A syntax error anywhere fails the whole batch, as on SQL Server.</summary>
    public List<Statement> TranslateBatch(string sql)
    {
        var list = new List<Statement>();
        foreach (List<Token> toks in SplitStatements(Tokenize(sql)))
            list.Add(Translate(toks));
        return list;
    }

    public Statement Translate(List<Token> toks)
    {
        toks = RemoveDboAndHints(toks);
        tables = toks.Where(t => t.IsName && schema.IsTable(t.Text)).Select(t => t.Text).Distinct().ToList();
        var st = new Statement();
        Token first = toks[0];
        if (first.IsWord("SET"))
        {
            // Only SET IDENTITY_INSERT keeps its table and ON/OFF state. Any other SET option
            // gives a statement with no SQL and no setting, whereas SQL Server applies the option
            // for the session.
            st.Kind = StmtKind.Set;
            if (toks.Count >= 4 && toks[1].IsWord("IDENTITY_INSERT"))
            {
                st.IdentityInsertTable = toks[toks.Count - 2].Text;
                st.IdentityInsertOn = toks[toks.Count - 1].IsWord("ON");
            }
            return st;
        }
        if (first.IsWord("CREATE") && toks.Count > 2 && toks[1].IsWord("TABLE"))
        {
            st.Kind = StmtKind.CreateTable;
            st.Table = CreateTable(toks, out st.Sql);
            return st;
        }
        toks = Rewrite(toks);
        if (first.IsWord("SELECT"))
        {
            st.Kind = StmtKind.Select;
            st.SelectItems = SelectItems(toks);
        }
        else if (first.IsWord("INSERT"))
        {
            st.Kind = StmtKind.Insert;
            if (!toks[1].IsWord("INTO")) toks.Insert(1, new Token(TokKind.Word, "INTO"));
        }
        else if (first.IsWord("UPDATE")) st.Kind = StmtKind.Update;
        else if (first.IsWord("DELETE"))
        {
            st.Kind = StmtKind.Delete;
            if (!toks[1].IsWord("FROM")) toks.Insert(1, new Token(TokKind.Word, "FROM"));
        }
        else if (first.IsWord("CREATE") && toks.Count > 1 && toks[1].IsWord("VIEW")) st.Kind = StmtKind.CreateView;
        else if (first.IsWord("DROP"))
        {
            st.Kind = StmtKind.Drop;
            if (toks.Count > 2 && toks[1].IsWord("TABLE")) st.DropName = toks[toks.Count - 1].Text;
        }
        else st.Kind = StmtKind.Other;
        st.Sql = Join(toks);
        return st;
    }

    /// <summary>Drops the dbo. prefix and table hints: WITH (NOLOCK), WITH(NOLOCK, ...).</summary>
    static List<Token> RemoveDboAndHints(List<Token> toks)
    {
        var result = new List<Token>();
        for (int i = 0; i < toks.Count; i++)
        {
            Token t = toks[i];
            if (t.IsName && t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < toks.Count && toks[i + 1].IsSymbol("."))
            {
                i++;
                continue;
            }
            if (t.IsWord("WITH") && i + 1 < toks.Count && toks[i + 1].IsSymbol("("))
            {
                i = MatchParen(toks, i + 1);
                continue;
            }
            result.Add(t);
        }
        return result;
    }

    // ------------------------------------------------------------------ CREATE TABLE

    TableDef CreateTable(List<Token> toks, out string sql)
    {
        var def = new TableDef { Name = toks[2].Text };
        int open = 3;
        if (open >= toks.Count || !toks[open].IsSymbol("("))
            throw new SqlError(102, "Incorrect syntax near '" + def.Name + "'.");
        int close = MatchParen(toks, open);
        var elements = new List<string>();
        foreach (List<Token> el in SplitCommas(toks.GetRange(open + 1, close - open - 1)))
        {
            if (el.Count == 0) continue;
            Token head = el[0];
            if (head.IsWord("INDEX"))
            {
                // An inline index needs a name (INDEX ix (col)); INDEX(col) is a syntax error on SQL Server.
                if (el.Count > 1 && el[1].IsSymbol("(")) throw new SqlError(102, "Incorrect syntax near '('.");
                // A named inline index is dropped and no index is created, whereas SQL Server
                // builds it along with the table.
                continue;
            }
            if (head.IsWord("CONSTRAINT") || head.IsWord("PRIMARY") || head.IsWord("UNIQUE") || head.IsWord("FOREIGN") || head.IsWord("CHECK"))
            {
                // CLUSTERED and NONCLUSTERED are removed from table constraints, so the key is
                // declared without the storage choice SQL Server would make for it.
                elements.Add(Join(el.Where(t => !t.IsWord("CLUSTERED") && !t.IsWord("NONCLUSTERED"))));
                continue;
            }
            elements.Add(ColumnDefinition(def, el));
        }
        sql = "CREATE TABLE [" + def.Name + "] (" + string.Join(", ", elements) + ")";
        return def;
    }

    string ColumnDefinition(TableDef def, List<Token> el)
    {
        string name = el[0].Text;
        if (el.Count < 2) throw new SqlError(173, $"The definition for column '{name}' must include a data type.");
        string typeName = el[1].Text;
        int i = 2;
        string typeArgs = "";
        if (i < el.Count && el[i].IsSymbol("("))
        {
            int close = MatchParen(el, i);
            typeArgs = Join(el.GetRange(i, close - i + 1));
            i = close + 1;
        }
        ColClass cls = SqlValues.ClassOf(typeName);
        string decl = cls switch
        {
            ColClass.Int => typeName.Equals("INTEGER", StringComparison.OrdinalIgnoreCase) ? "INT" : typeName.ToUpperInvariant(),
            ColClass.BigInt => "BIGINT",
            ColClass.Bit => "BIT",
            ColClass.DateTime => SqlValues.DateDecl,
            ColClass.Float => typeName.ToUpperInvariant() + typeArgs,
            _ => typeName.ToUpperInvariant() + (typeArgs.Contains("MAX", StringComparison.OrdinalIgnoreCase) ? "" : typeArgs),
        };
        def.Columns.Add((name, cls));

        var rest = new List<Token>();
        bool identity = false;
        for (; i < el.Count; i++)
        {
            Token t = el[i];
            if (t.IsWord("IDENTITY"))
            {
                identity = true;
                def.IdentityColumn = name;
                if (i + 1 < el.Count && el[i + 1].IsSymbol("("))
                {
                    int close = MatchParen(el, i + 1);
                    var args = SplitCommas(el.GetRange(i + 2, close - i - 2));
                    def.Seed = long.Parse(Join(args[0]).Replace(" ", ""));
                    if (args.Count > 1) def.Increment = long.Parse(Join(args[1]).Replace(" ", ""));
                    i = close;
                }
                continue;
            }
            // The collation named here is skipped. Text columns get CI and datetime columns get DT
            // whatever the statement names, unlike SQL Server, which uses the named collation, so
            // a case-sensitive collation given here is not kept.
            if (t.IsWord("COLLATE")) { i++; continue; }
            if (t.IsWord("CLUSTERED") || t.IsWord("NONCLUSTERED") || t.IsWord("ROWGUIDCOL")) continue;
            if (t.IsWord("DEFAULT") && i + 2 < el.Count && el[i + 1].Kind == TokKind.Word && el[i + 2].IsSymbol("("))
            {
                // DEFAULT getdate() needs parentheses in SQLite.
                int close = MatchParen(el, i + 2);
                rest.Add(t);
                rest.Add(new Token(TokKind.Symbol, "("));
                rest.AddRange(Rewrite(el.GetRange(i + 1, close - i)));
                rest.Add(new Token(TokKind.Symbol, ")"));
                i = close;
                continue;
            }
            rest.Add(t);
        }
        // Once NOT NULL is taken off, the identity column is nullable in the SQLite table, whereas
        // SQL Server never lets an identity column hold NULL.
        if (identity)
        {
            // The identity is filled in by a trigger after the row is written, so the column must take NULL first.
            for (int k = 0; k + 1 < rest.Count; k++)
                if (rest[k].IsWord("NOT") && rest[k + 1].IsWord("NULL")) { rest.RemoveRange(k, 2); break; }
        }
        string collate = cls == ColClass.Text ? " COLLATE CI" : cls == ColClass.DateTime ? " COLLATE DT" : "";
        return "[" + name + "] " + decl + collate + (rest.Count > 0 ? " " + Join(rest) : "");
    }

    // ------------------------------------------------------------------ expressions

    /// <summary>Functions, '+' on text, and TOP.</summary>
    List<Token> Rewrite(List<Token> toks)
    {
        toks = RewriteFunctions(toks);
        RewritePlus(toks);
        RewriteTop(toks);
        return toks;
    }

    static Token W(string s) => new Token(TokKind.Word, s);
    static Token S(string s) => new Token(TokKind.Symbol, s);

    List<Token> RewriteFunctions(List<Token> toks)
    {
        var r = new List<Token>();
        for (int i = 0; i < toks.Count; i++)
        {
            Token t = toks[i];
            if (t.Kind == TokKind.Global && t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
            {
                r.Add(W("ms_identity")); r.Add(S("(")); r.Add(S(")"));
                continue;
            }
            bool call = t.Kind == TokKind.Word && i + 1 < toks.Count && toks[i + 1].IsSymbol("(");
            if (!call) { r.Add(t); continue; }
            switch (t.Text.ToUpperInvariant())
            {
                case "GETDATE": r.Add(W("ms_getdate")); break;
                case "SCOPE_IDENTITY": r.Add(W("ms_identity")); break;
                case "ISNULL": r.Add(W("IFNULL")); break;
                case "LEN": r.Add(W("ms_len")); break;
                // SQLite's SUBSTR counts a negative start from the end of the string and accepts a
                // missing length. SQL Server's SUBSTRING needs all three arguments and treats a
                // start below 1 as a position before the first character. For example,
                // SUBSTRING('abc', -1, 3) gives 'a' on SQL Server, but SUBSTR gives 'c'.
                case "SUBSTRING": r.Add(W("SUBSTR")); break;
                case "CONVERT":
                {
                    // CONVERT(type[(n)], expr [, style]) -> ms_convert('type', expr [, style])
                    int close = MatchParen(toks, i + 1);
                    var args = SplitCommas(toks.GetRange(i + 2, close - i - 2));
                    r.Add(W("ms_convert")); r.Add(S("("));
                    r.Add(new Token(TokKind.String, Join(args[0])));
                    for (int a = 1; a < args.Count; a++)
                    {
                        r.Add(S(","));
                        r.AddRange(RewriteFunctions(args[a]));
                    }
                    r.Add(S(")"));
                    i = close;
                    continue;
                }
                case "CAST":
                {
                    // CAST(expr AS type) -> ms_convert('type', expr)
                    int close = MatchParen(toks, i + 1);
                    int asAt = -1, depth = 0;
                    for (int k = i + 2; k < close; k++)
                    {
                        if (toks[k].IsSymbol("(")) depth++;
                        if (toks[k].IsSymbol(")")) depth--;
                        if (depth == 0 && toks[k].IsWord("AS")) asAt = k;
                    }
                    if (asAt < 0) throw new SqlError(102, "Incorrect syntax near ')'.");
                    r.Add(W("ms_convert")); r.Add(S("("));
                    r.Add(new Token(TokKind.String, Join(toks.GetRange(asAt + 1, close - asAt - 1))));
                    r.Add(S(","));
                    r.AddRange(RewriteFunctions(toks.GetRange(i + 2, asAt - i - 2)));
                    r.Add(S(")"));
                    i = close;
                    continue;
                }
                default: r.Add(t); break;
            }
        }
        return r;
    }

    static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "WHERE", "AND", "OR", "NOT", "ON", "WHEN", "THEN", "ELSE", "SET", "BY", "IN", "IS", "LIKE",
        "BETWEEN", "CASE", "AS", "VALUES", "RETURN", "HAVING", "DISTINCT", "TOP", "LIMIT",
    };

    /// <summary>'+' between two text operands is string concatenation in T-SQL; SQLite needs '||' for it.</summary>
    void RewritePlus(List<Token> toks)
    {
        for (int i = 1; i < toks.Count - 1; i++)
        {
            if (!toks[i].IsSymbol("+")) continue;
            Token prev = toks[i - 1];
            bool binary = prev.IsSymbol(")") || (prev.Kind != TokKind.Symbol && !(prev.Kind == TokKind.Word && Keywords.Contains(prev.Text)));
            if (!binary) continue;
            ColClass? left = OperandBefore(toks, i), right = OperandAfter(toks, i);
            bool leftText = left == ColClass.Text, rightText = right == ColClass.Text;
            if ((leftText && rightText) || (leftText && right == null) || (rightText && left == null))
                toks[i] = S("||");
        }
        // SQLite compares a concatenation with BINARY; SQL Server keeps the column's case-insensitive collation.
        for (int i = 0; i < toks.Count; i++)
        {
            if (!toks[i].IsSymbol("||")) continue;
            int end = OperandEnd(toks, i + 1);
            if (end + 1 < toks.Count && toks[end + 1].IsSymbol("||")) continue;   // the chain goes on
            toks.Insert(end + 1, W("COLLATE"));
            toks.Insert(end + 2, W("CI"));
        }
    }

    /// <summary>The index of the last token of the operand that starts at j.</summary>
    static int OperandEnd(List<Token> toks, int j)
    {
        while (j < toks.Count - 1 && (toks[j].IsSymbol("-") || toks[j].IsSymbol("+"))) j++;
        if (toks[j].IsSymbol("(")) return MatchParen(toks, j);
        if (toks[j].Kind == TokKind.Word && j + 1 < toks.Count && toks[j + 1].IsSymbol("(")) return MatchParen(toks, j + 1);
        while (j + 2 < toks.Count && toks[j].IsName && toks[j + 1].IsSymbol(".")) j += 2;
        return j;
    }

    ColClass? OperandBefore(List<Token> toks, int plus)
    {
        int j = plus - 1;
        if (toks[j].IsSymbol(")"))
        {
            int depth = 0, k = j;
            for (; k >= 0; k--)
            {
                if (toks[k].IsSymbol(")")) depth++;
                if (toks[k].IsSymbol("(") && --depth == 0) break;
            }
            if (k < 0) return null;
            var inner = toks.GetRange(k + 1, j - k - 1);
            if (k > 0 && toks[k - 1].Kind == TokKind.Word && !Keywords.Contains(toks[k - 1].Text))
                return FunctionClass(toks[k - 1].Text, inner);
            return ExprClass(inner);
        }
        return PrimaryClass(toks[j]);
    }

    ColClass? OperandAfter(List<Token> toks, int plus)
    {
        int j = plus + 1;
        while (j < toks.Count && (toks[j].IsSymbol("-") || toks[j].IsSymbol("+"))) j++;
        if (j >= toks.Count) return null;
        if (toks[j].IsSymbol("("))
            return ExprClass(toks.GetRange(j + 1, MatchParen(toks, j) - j - 1));
        if (toks[j].Kind == TokKind.Word && j + 1 < toks.Count && toks[j + 1].IsSymbol("("))
            return FunctionClass(toks[j].Text, toks.GetRange(j + 2, MatchParen(toks, j + 1) - j - 2));
        while (j + 2 < toks.Count && toks[j].IsName && toks[j + 1].IsSymbol(".")) j += 2;   // alias.column
        return PrimaryClass(toks[j]);
    }

    ColClass? PrimaryClass(Token t)
    {
        switch (t.Kind)
        {
            case TokKind.String: return ColClass.Text;
            case TokKind.Number: return t.Text.Contains('.') || t.Text.Contains('e') || t.Text.Contains('E') ? ColClass.Float : ColClass.Int;
            case TokKind.Param:
                if (parameters == null || !parameters.TryGetValue(t.Text, out object v) || v == null) return null;
                return v switch
                {
                    string => ColClass.Text,
                    long or int => ColClass.Int,
                    double or decimal => ColClass.Float,
                    DateTime => ColClass.DateTime,
                    bool => ColClass.Bit,
                    _ => null,
                };
            case TokKind.Word:
            case TokKind.Quoted:
                if (t.IsWord("NULL")) return null;
                return schema.ColumnClass(t.Text, tables);
            default: return null;
        }
    }

    ColClass? FunctionClass(string name, List<Token> args)
    {
        var parts = SplitCommas(args);
        List<Token> firstArg = parts[0].Where(t => !t.IsWord("DISTINCT") && !t.IsWord("ALL")).ToList();
        switch (name.ToUpperInvariant())
        {
            case "COUNT": case "MS_LEN": case "LENGTH": return ColClass.Int;
            case "COUNT_BIG": return ColClass.BigInt;
            case "MAX": case "MIN": case "SUM": case "AVG": case "IFNULL": case "COALESCE": case "ABS": case "ROUND":
                return ExprClass(firstArg);
            case "MS_CONVERT": return firstArg.Count == 1 ? SqlValues.ClassOf(firstArg[0].Text) : null;
            case "MS_GETDATE": return ColClass.DateTime;
            // SQL Server's @@IDENTITY and SCOPE_IDENTITY return numeric(38,0), but here their
            // result is classed as Float when '+' operands and computed columns are typed.
            case "MS_IDENTITY": return ColClass.Float;
            case "SUBSTR": case "LTRIM": case "RTRIM": case "TRIM": case "UPPER": case "LOWER": case "REPLACE": return ColClass.Text;
            default: return null;
        }
    }

    /// <summary>The class of an expression, or null when only the values can tell.</summary>
    public ColClass? ExprClass(List<Token> toks)
    {
        if (toks.Count == 0) return null;
        if (toks[0].IsSymbol("(") && MatchParen(toks, 0) == toks.Count - 1)
            return ExprClass(toks.GetRange(1, toks.Count - 2));
        // split at top-level operators
        var operands = new List<List<Token>> { new List<Token>() };
        bool concat = false;
        int depth = 0;
        for (int i = 0; i < toks.Count; i++)
        {
            Token t = toks[i];
            if (t.IsSymbol("(")) depth++;
            if (t.IsSymbol(")")) depth--;
            bool op = depth == 0 && i > 0 && (t.IsSymbol("+") || t.IsSymbol("-") || t.IsSymbol("*") || t.IsSymbol("/") || t.IsSymbol("%") || t.IsSymbol("||"));
            if (op)
            {
                if (t.IsSymbol("||")) concat = true;
                operands.Add(new List<Token>());
                continue;
            }
            operands[operands.Count - 1].Add(t);
        }
        if (concat) return ColClass.Text;
        if (operands.Count == 1)
        {
            var o = operands[0];
            if (o.Count > 0 && o[0].IsWord("CASE")) return null;
            if (o.Count >= 3 && o[0].Kind == TokKind.Word && o[1].IsSymbol("(") && MatchParen(o, 1) == o.Count - 1)
                return FunctionClass(o[0].Text, o.GetRange(2, o.Count - 3));
            int last = o.Count - 1;
            if (o.Count == 1 || (o.Count >= 3 && o[last - 1].IsSymbol(".") && o[last].IsName)) return PrimaryClass(o[last]);
            if (o.Count == 2 && (o[0].IsSymbol("-") || o[0].IsSymbol("+"))) return PrimaryClass(o[1]);
            return null;
        }
        ColClass? result = ColClass.Int;
        foreach (var o in operands)
        {
            ColClass? c = ExprClass(o);
            if (c == ColClass.Float) result = ColClass.Float;
            else if (c == ColClass.DateTime && result != ColClass.Float) result = ColClass.DateTime;
            else if (c != ColClass.Int && c != ColClass.BigInt && c != ColClass.Bit) return null;
        }
        return result;
    }

    /// <summary>SELECT TOP n ... -> SELECT ... LIMIT n (at the end of that SELECT). TOP n PERCENT is dropped.</summary>
    static void RewriteTop(List<Token> toks)
    {
        while (true)
        {
            int top = -1;
            for (int i = 1; i < toks.Count; i++)
                if (toks[i].IsWord("TOP") && (toks[i - 1].IsWord("SELECT") || toks[i - 1].IsWord("DISTINCT") || toks[i - 1].IsWord("ALL")))
                { top = i; break; }
            if (top < 0) return;
            int end = top + 1;
            List<Token> count;
            if (end < toks.Count && toks[end].IsSymbol("("))
            {
                int close = MatchParen(toks, end);
                count = toks.GetRange(end + 1, close - end - 1);
                end = close + 1;
            }
            else count = toks.GetRange(end++, 1);
            bool percent = end < toks.Count && toks[end].IsWord("PERCENT");
            if (percent) end++;
            // WITH TIES is dropped, so only a plain LIMIT of n applies. SQL Server would also
            // return the rows that tie with the last one on ORDER BY.
            if (end + 1 < toks.Count && toks[end].IsWord("WITH") && toks[end + 1].IsWord("TIES")) end += 2;
            toks.RemoveRange(top, end - top);
            // With PERCENT no LIMIT is added at all, so every row comes back, whereas SQL Server
            // returns only that share of the rows.
            if (percent) continue;
            // the SELECT ends at the ')' closing its level, or at the end of the statement
            int depth = 0, at = toks.Count;
            for (int i = top; i < toks.Count; i++)
            {
                if (toks[i].IsSymbol("(")) depth++;
                if (toks[i].IsSymbol(")") && --depth < 0) { at = i; break; }
            }
            toks.Insert(at, W("LIMIT"));
            toks.InsertRange(at + 1, count);
        }
    }

    /// <summary>The top-level select list, or null when it holds a '*'.</summary>
    static List<(List<Token>, bool)> SelectItems(List<Token> toks)
    {
        int start = 1;
        while (start < toks.Count && (toks[start].IsWord("DISTINCT") || toks[start].IsWord("ALL"))) start++;
        int end = start, depth = 0;
        for (; end < toks.Count; end++)
        {
            if (toks[end].IsSymbol("(")) depth++;
            if (toks[end].IsSymbol(")")) depth--;
            if (depth == 0 && (toks[end].IsWord("FROM") || toks[end].IsWord("LIMIT") || toks[end].IsWord("UNION")
                || toks[end].IsWord("WHERE") || toks[end].IsWord("ORDER"))) break;
        }
        var items = new List<(List<Token>, bool)>();
        foreach (List<Token> item in SplitCommas(toks.GetRange(start, end - start)))
        {
            if (item.Count == 0 || item[item.Count - 1].IsSymbol("*")) return null;
            int n = item.Count;
            if (n >= 3 && item[n - 2].IsWord("AS")) items.Add((item.GetRange(0, n - 2), true));
            else if (n >= 2 && item[n - 1].IsName && (item[n - 2].Kind != TokKind.Symbol || item[n - 2].IsSymbol(")")))
                items.Add((item.GetRange(0, n - 1), true));   // expr alias
            else
            {
                // an unnamed column: a plain (alias.)column keeps its name, an expression has none
                bool plain = n == 1 ? item[0].IsName : n == 3 && item[1].IsSymbol(".") && item[2].IsName;
                items.Add((item, plain));
            }
        }
        return items;
    }
}
