// SQL Server stand-in for this project (not a real server): SQL Server's value rules as SQLite functions and
// collations need them: implicit conversions, date parsing and formatting, case-insensitive text, LIKE.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

/// <summary>The kinds of column the stand-in types its results with (see ClassOf).</summary>
enum ColClass { Text, Int, BigInt, Float, Bit, DateTime }

/// <summary>An error that reaches the client as an ERROR token with this number and message.</summary>
class SqlError : Exception
{
    public int Number { get; }
    public SqlError(int number, string message) : base(message) { Number = number; }
}

static class SqlValues
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>Dates are stored as text in this one sortable form.</summary>
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    /// <summary>
    /// The SQLite declared type that stands for every SQL Server date type: it contains TEXT, so SQLite gives the
    /// column text affinity and compares it with the DT collation.
    /// </summary>
    public const string DateDecl = "DATETIME_TEXT";

    /// <summary>Classifies a declared type (SQL Server's or the SQLite one the stand-in wrote).</summary>
    public static ColClass ClassOf(string declType)
    {
        string t = (declType ?? "").ToUpperInvariant().Trim();
        int paren = t.IndexOf('(');
        if (paren >= 0) t = t.Substring(0, paren).Trim();
        switch (t)
        {
            case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": return ColClass.Int;
            case "BIGINT": return ColClass.BigInt;
            case "FLOAT": case "REAL": case "DOUBLE": case "MONEY": case "SMALLMONEY": case "DECIMAL": case "NUMERIC":
                return ColClass.Float;
            case "BIT": return ColClass.Bit;
            case DateDecl: case "DATETIME": case "SMALLDATETIME": case "DATE": case "DATETIME2": return ColClass.DateTime;
            default: return ColClass.Text;
        }
    }

    // ---- text comparison (SQL Server's *_CI_AS: case-insensitive, trailing spaces ignored) ----

    /// <summary>Upper-cases for comparison; the Turkish dotted and dotless i compare equal to I.</summary>
    public static string Fold(string s)
    {
        var sb = new StringBuilder(s.Length);
        foreach (char c in s)
        {
            char u = char.ToUpperInvariant(c);
            sb.Append(u == 'İ' || u == 'ı' ? 'I' : u);
        }
        return sb.ToString();
    }

    public static int CompareText(string a, string b) =>
        string.CompareOrdinal(Fold(a.TrimEnd(' ')), Fold(b.TrimEnd(' ')));

    /// <summary>Compares two date texts after bringing each to the stored form, so '20110101' equals '2011-01-01 ...'.</summary>
    public static int CompareDates(string a, string b) => string.CompareOrdinal(NormalizeDate(a), NormalizeDate(b));

    static string NormalizeDate(string s)
    {
        if (s.Length == DateFormat.Length && s[4] == '-' && s[10] == ' ') return s;
        return TryParseDate(s, 0, out DateTime d) ? FormatDate(d) : s;
    }

    // ---- dates ----

    public static string FormatDate(DateTime d) => d.ToString(DateFormat, Inv);

    static readonly string[] TimeParts = { "", " HH:mm", " H:mm", " HH:mm:ss", " H:mm:ss", " HH:mm:ss.FFFFFFF", " H:mm:ss.FFFFFFF",
        " h:mm tt", " h:mm:ss tt", " hh:mm:ss tt", "THH:mm:ss", "THH:mm:ss.FFFFFFF" };
    static readonly string[] YmdDates = { "yyyyMMdd", "yyyy-MM-dd", "yyyy-M-d", "yyyy/MM/dd", "yyyy.MM.dd" };
    static readonly string[] MdyDates = { "MM/dd/yyyy", "M/d/yyyy", "MM-dd-yyyy", "M-d-yyyy", "MM/dd/yy", "M/d/yy" };
    static readonly string[] DmyDates = { "dd.MM.yyyy", "d.M.yyyy", "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yy" };

    static string[] Combine(params string[][] dateSets)
    {
        var list = new List<string>();
        foreach (var set in dateSets)
            foreach (string date in set)
                foreach (string time in TimeParts) list.Add(date + time);
        return list.ToArray();
    }

    static readonly string[] DefaultFormats = Combine(YmdDates, MdyDates, DmyDates);   // SQL Server's mdy default
    static readonly string[] DmyFormats = Combine(YmdDates, DmyDates, MdyDates);       // styles 103, 104, 105

    /// <summary>
    /// Parses the date texts SQL Server takes: yyyyMMdd, ISO, mm/dd/yyyy (dd/mm/yyyy with style 103),
    /// dd.mm.yyyy, each with an optional time.
    /// </summary>
    public static bool TryParseDate(string s, long style, out DateTime d)
    {
        s = s.Trim();
        string[] formats = style == 103 || style == 104 || style == 105 || style == 3 || style == 4 || style == 5
            ? DmyFormats : DefaultFormats;
        return DateTime.TryParseExact(s, formats, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
    }

    static DateTime ParseDate(string s, long style)
    {
        if (s.Trim().Length == 0) return new DateTime(1900, 1, 1);
        if (TryParseDate(s, style, out DateTime d)) return d;
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }

    static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

    // ---- implicit conversion of a value stored into a typed column ----

    /// <summary>
    /// Converts what an INSERT or UPDATE put into a column of this class, the way SQL Server converts it on
    /// assignment ('5' into int is 5, '' into int is 0, '20080102' into datetime is a date, 'False' into bit is 0).
    /// Values are long, double, string or null (SQLite's storage classes).
    /// </summary>
    public static object ToColumn(ColClass cls, object v)
    {
        if (v == null || v is DBNull) return null;
        switch (cls)
        {
            case ColClass.Int:
            case ColClass.BigInt:
                if (v is long) return v;
                if (v is double dv) return (long)Math.Truncate(dv);
                {
                    string s = v.ToString().Trim();
                    if (s.Length == 0) return 0L;
                    if (long.TryParse(s, NumberStyles.AllowLeadingSign, Inv, out long l)) return l;
                    throw new SqlError(245, $"Conversion failed when converting the varchar value '{v}' to data type int.");
                }
            case ColClass.Float:
                if (v is long lv) return (double)lv;
                if (v is double) return v;
                {
                    string s = v.ToString().Trim();
                    if (s.Length == 0) return 0.0;
                    if (double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d;
                    throw new SqlError(8114, "Error converting data type varchar to float.");
                }
            case ColClass.Bit:
                if (v is long bl) return bl != 0 ? 1L : 0L;
                if (v is double bd) return bd != 0 ? 1L : 0L;
                {
                    string s = v.ToString().Trim();
                    if (s.Length == 0) return 0L;
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    if (double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d != 0 ? 1L : 0L;
                    throw new SqlError(245, $"Conversion failed when converting the varchar value '{v}' to data type bit.");
                }
            case ColClass.DateTime:
                if (v is long days) return FormatDate(BaseDate.AddDays(days));
                if (v is double fdays) return FormatDate(BaseDate.AddDays(fdays));
                return FormatDate(ParseDate(v.ToString(), 0));
            default:
                if (v is double t) return t.ToString("R", Inv);
                return v is long ? v.ToString() : v;
        }
    }

    /// <summary>CONVERT(type, value [, style]) and CAST(value AS type).</summary>
    public static object Convert(string type, object v, long style)
    {
        if (v == null || v is DBNull) return null;
        ColClass cls = ClassOf(type);
        if (cls == ColClass.DateTime)
        {
            if (v is string s) return FormatDate(ParseDate(s, style));
            return ToColumn(cls, v);
        }
        if (cls != ColClass.Text) return ToColumn(cls, v);
        // To text: a stored date is formatted by style; numbers as SQL Server prints them.
        if (v is string text)
        {
            if (text.Length == DateFormat.Length && text[4] == '-' && text[10] == ' '
                && DateTime.TryParseExact(text, DateFormat, Inv, DateTimeStyles.None, out DateTime d))
                return FormatDateStyle(d, style);
            return text;
        }
        if (v is double dbl) return dbl.ToString("R", Inv);
        return v.ToString();
    }

    static string FormatDateStyle(DateTime d, long style)
    {
        switch (style)
        {
            case 101: return d.ToString("MM/dd/yyyy", Inv);
            case 103: return d.ToString("dd/MM/yyyy", Inv);
            case 104: return d.ToString("dd.MM.yyyy", Inv);
            case 105: return d.ToString("dd-MM-yyyy", Inv);
            case 108: return d.ToString("HH:mm:ss", Inv);
            case 110: return d.ToString("MM-dd-yyyy", Inv);
            case 112: return d.ToString("yyyyMMdd", Inv);
            case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            default: // style 0: "Dec 14 2026  3:04PM"
                int hour12 = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
                return $"{d.ToString("MMM", Inv)} {d.Day,2} {d.Year} {hour12,2}:{d.Minute:00}{(d.Hour < 12 ? "AM" : "PM")}";
        }
    }

    /// <summary>LEN: characters without the trailing spaces.</summary>
    public static object Len(object v) => v == null || v is DBNull ? null : (object)(long)ToText(v).TrimEnd(' ').Length;

    public static string ToText(object v) => v is double d ? d.ToString("R", Inv) : v.ToString();

    // ---- LIKE with SQL Server's patterns (% _ [abc] [^abc] [a-z]), case-insensitive ----

    static readonly ConcurrentDictionary<string, Regex> LikeCache = new ConcurrentDictionary<string, Regex>();

    public static object Like(object pattern, object value, string escape)
    {
        if (pattern == null || pattern is DBNull || value == null || value is DBNull) return null;
        string p = Fold(ToText(pattern));
        Regex re = LikeCache.GetOrAdd(p + "\u0001" + escape, _ => new Regex(LikeToRegex(p, escape), RegexOptions.Singleline));
        return re.IsMatch(Fold(ToText(value))) ? 1L : 0L;
    }

    static string LikeToRegex(string p, string escape)
    {
        var sb = new StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char c = p[i];
            if (escape != null && escape.Length == 1 && c == escape[0] && i + 1 < p.Length)
            {
                sb.Append(Regex.Escape(p[++i].ToString()));
            }
            else if (c == '%') sb.Append(".*");
            else if (c == '_') sb.Append('.');
            else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
            {
                int end = p.IndexOf(']', i + 1);
                string body = p.Substring(i + 1, end - i - 1);
                bool negate = body.StartsWith("^");
                if (negate) body = body.Substring(1);
                sb.Append(negate ? "[^" : "[");
                foreach (char b in body) sb.Append(b == '-' ? "-" : Regex.Escape(b.ToString()).Replace("]", "\\]"));
                sb.Append(']');
                i = end;
            }
            else sb.Append(Regex.Escape(c.ToString()));
        }
        // SQL Server ignores trailing spaces of the value when the pattern does not end in a wildcard.
        sb.Append(" *$");
        return sb.ToString();
    }
}
