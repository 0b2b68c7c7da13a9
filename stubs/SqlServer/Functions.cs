// Stand-in for Microsoft SQL Server, used only so ObveVel can run here (no SQL Server on this machine).
// This file: date/time text handling (dates are stored as ISO text), the collations that make date and
// text comparisons behave as on SQL Server, and the T-SQL functions SQLite lacks.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Dates
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static string Iso(DateTime d) => d.TimeOfDay == TimeSpan.Zero
        ? d.ToString("yyyy-MM-dd 00:00:00", Inv)
        : d.ToString(d.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", Inv);
    public static string IsoDate(DateTime d) => d.ToString("yyyy-MM-dd", Inv);
    public static string IsoTime(TimeSpan t) => new DateTime(1, 1, 1).Add(t).ToString(t.Milliseconds != 0 ? "HH:mm:ss.fff" : "HH:mm:ss", Inv);

    /// <summary>Parses the date/time texts SQL Server takes: yyyy-MM-dd[ HH:mm[:ss[.fff]]], yyyy/M/d, yyyy.MM.dd,
    /// d/M/yyyy (style 103, the default here) or M/d/yyyy (style 101), yyyyMMdd, and HH:mm[:ss] alone.</summary>
    public static bool TryParse(string s, out DateTime dt, out bool timeOnly, int style = 0)
    {
        dt = default; timeOnly = false;
        if (s == null) return false;
        s = s.Trim();
        if (s.Length == 0) return false;
        var nums = new List<(long v, int len, char sep)>();
        bool pm = false, am = false;
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsDigit(c))
            {
                int st = i; long v = 0;
                while (i < s.Length && char.IsDigit(s[i])) { if (i - st < 12) v = v * 10 + (s[i] - '0'); i++; }
                char sep = i < s.Length ? s[i] : '\0';
                nums.Add((v, i - st, sep));
                continue;
            }
            if (char.IsLetter(c))
            {
                int st = i;
                while (i < s.Length && char.IsLetter(s[i])) i++;
                var w = s[st..i].ToUpperInvariant();
                if (w is "PM" or "م") pm = true;
                else if (w is "AM" or "ص") am = true;
                else if (w != "T") return FallBack(s, out dt);
                continue;
            }
            i++;
        }
        try
        {
            int k = 0;
            int y = 1, mo = 1, d = 1;
            if (nums.Count >= 1 && nums[0].sep == ':' )
            {
                timeOnly = true;
            }
            else if (nums.Count >= 1 && nums[0].len == 8 && (nums.Count == 1 || nums[0].sep == ' ' || nums[0].sep == 'T'))
            {
                y = (int)(nums[0].v / 10000); mo = (int)(nums[0].v / 100 % 100); d = (int)(nums[0].v % 100); k = 1;
            }
            else if (nums.Count >= 3)
            {
                if (nums[0].len == 4) { y = (int)nums[0].v; mo = (int)nums[1].v; d = (int)nums[2].v; }
                else if (style == 101 || style == 110) { mo = (int)nums[0].v; d = (int)nums[1].v; y = (int)nums[2].v; }
                else { d = (int)nums[0].v; mo = (int)nums[1].v; y = (int)nums[2].v; }
                if (nums[2].len <= 2 && nums[0].len != 4) y += y < 50 ? 2000 : 1900;
                k = 3;
            }
            else return FallBack(s, out dt);
            int h = 0, mi = 0, se = 0; long ticks = 0;
            if (k < nums.Count) { h = (int)nums[k].v; k++; }
            if (k < nums.Count) { mi = (int)nums[k].v; k++; }
            if (k < nums.Count && nums[k - 1].sep == ':') { se = (int)nums[k].v; k++; }
            if (k < nums.Count && (nums[k - 1].sep == '.' || nums[k - 1].sep == ',') && se >= 0)
            {
                var f = nums[k];
                ticks = f.len >= 7 ? f.v / (long)Math.Pow(10, f.len - 7) : f.v * (long)Math.Pow(10, 7 - f.len);
            }
            if (pm && h < 12) h += 12;
            if (am && h == 12) h = 0;
            dt = new DateTime(y, mo, d, h, mi, se).AddTicks(ticks);
            return true;
        }
        catch (ArgumentException) { return FallBack(s, out dt); }
    }

    static bool FallBack(string s, out DateTime dt) =>
        DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out dt);

    public static object ToDateTime(object v, int style = 0)
    {
        switch (v)
        {
            case null or DBNull: return null;
            case DateTime d: return d;
            case string s: return TryParse(s, out var dt, out _, style) ? dt : null;
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double x: return new DateTime(1900, 1, 1).AddDays(x);
        }
        return null;
    }

    // sort keys for the date/time collations, cached
    static readonly Dictionary<string, long> Keys = new();
    static long Key(string s)
    {
        lock (Keys)
        {
            if (Keys.TryGetValue(s, out var k)) return k;
            if (Keys.Count > 20000) Keys.Clear();
            k = TryParse(s, out var d, out _) ? d.Ticks : long.MinValue;
            Keys[s] = k;
            return k;
        }
    }

    /// <summary>Collations of date / datetime / time columns: compare what the texts mean, so '2024-01-05',
    /// '2024/1/5' and '05/01/2024' are equal. A date column compares days only and a time column the time
    /// of day only, as SQL Server keeps nothing else in them (a DateTime written to a date column keeps
    /// its time here, unseen).</summary>
    public static int CompareDateTime(string a, string b) => Cmp(a, b, k => k);
    public static int CompareDate(string a, string b) => Cmp(a, b, k => k - k % TimeSpan.TicksPerDay);
    public static int CompareTime(string a, string b) => Cmp(a, b, k => k % TimeSpan.TicksPerDay);

    static int Cmp(string a, string b, Func<long, long> part)
    {
        long ka = Key(a), kb = Key(b);
        if (ka != long.MinValue && kb != long.MinValue) return part(ka).CompareTo(part(kb));
        if (ka != long.MinValue) return -1;
        if (kb != long.MinValue) return 1;
        return string.CompareOrdinal(a, b);
    }
}

static class Builtins
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static bool IsNull(object o) => o == null || o is DBNull;

    /// <summary>Text collation: case-insensitive and blind to trailing spaces, as SQL Server's *_CI_AS.</summary>
    public static int CompareText(string a, string b) =>
        string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);

    public static string ToText(object v) => v switch
    {
        null or DBNull => null,
        string s => s,
        double d => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("R", Inv),
        byte[] b => Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    static double? ToDouble(object v) => v switch
    {
        null or DBNull => null,
        long l => l,
        double d => d,
        string s => double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x) ? x : throw new SqlError(8114, $"Error converting data type nvarchar to numeric. ('{s}')"),
        _ => Convert.ToDouble(v, Inv)
    };

    /// <summary>CONVERT(type, value, style) and CAST(value AS type).</summary>
    public static object Convert_(string type, object v, object styleObj)
    {
        if (IsNull(v)) return null;
        int style = IsNull(styleObj) ? 0 : (int)System.Convert.ToInt64(styleObj, Inv);
        var t = SqlType.FromDecl(type) ?? throw new SqlError(243, $"Type {type} is not a defined system type.");
        switch (t.K)
        {
            case Kind.Date: case Kind.DateTime: case Kind.Time:
            {
                var d = Dates.ToDateTime(v, style);
                if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                var dt = (DateTime)d;
                // Milliseconds are kept exactly as parsed, unlike the SQL Server datetime type.
                // That type rounds times to steps of .000, .003 and .007 seconds, so stored values
                // and comparisons near those steps can differ from the real server.
                return t.K == Kind.Date ? Dates.IsoDate(dt) : t.K == Kind.Time ? Dates.IsoTime(dt.TimeOfDay) : Dates.Iso(dt);
            }
            case Kind.NVarChar:
            {
                // A string source is reparsed and reformatted by the style here, so
                // CONVERT(nvarchar, '2024-01-05', 103) gives '05/01/2024'. SQL Server applies
                // conversion styles only when the source is a date or time type, and returns a
                // string source unchanged. Keep that difference in mind when a query passes styled
                // strings.
                string s;
                if (v is string str && style != 0 && Dates.TryParse(str, out var dt, out var timeOnly))
                    s = style switch
                    {
                        102 => dt.ToString("yyyy.MM.dd", Inv),
                        103 => dt.ToString("dd/MM/yyyy", Inv),
                        101 => dt.ToString("MM/dd/yyyy", Inv),
                        104 => dt.ToString("dd.MM.yyyy", Inv),
                        105 => dt.ToString("dd-MM-yyyy", Inv),
                        108 => dt.ToString("HH:mm:ss", Inv),
                        111 => dt.ToString("yyyy/MM/dd", Inv),
                        112 => dt.ToString("yyyyMMdd", Inv),
                        120 => dt.ToString("yyyy-MM-dd HH:mm:ss", Inv),
                        23 => dt.ToString("yyyy-MM-dd", Inv),
                        _ => str
                    };
                else s = ToText(v);
                if (t.Len > 0 && type.Contains('(') && s.Length > t.Len) s = s[..t.Len];
                else if (!type.Contains('(') && s.Length > 30) s = s[..30];
                return s;
            }
            case Kind.Int: case Kind.BigInt: case Kind.SmallInt:
            {
                if (v is long) return v;
                if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l)) return l;
                // A string that parses as a number but not as an integer is truncated by the line
                // below, so CAST('1.5' AS int) gives 1 in this stub. SQL Server instead raises
                // error 245 for such a string.
                if (v is string s2 && !double.TryParse(s2.Trim(), NumberStyles.Float, Inv, out _))
                    throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{s2}' to data type int.");
                return (long)Math.Truncate(ToDouble(v).Value);
            }
            case Kind.Bit:
                if (v is string b && bool.TryParse(b, out var bb)) return bb ? 1L : 0L;
                return ToDouble(v) != 0 ? 1L : 0L;
            case Kind.Float: return ToDouble(v);
            // Rounding to the scale keeps a double and never checks the declared precision. SQL
            // Server raises an arithmetic overflow error when the value has more integer digits
            // than the decimal type allows.
            case Kind.Decimal: return Math.Round(ToDouble(v).Value, t.Scale, MidpointRounding.AwayFromZero);
        }
        return v;
    }

    /// <summary>STR(number[, length[, decimals]]): right-aligned text, '*' when too long.</summary>
    public static string Str(object v, object lenObj, object decObj)
    {
        var x = ToDouble(v);
        if (x == null) return null;
        int len = IsNull(lenObj) ? 10 : (int)ToDouble(lenObj).Value;
        int dec = IsNull(decObj) ? 0 : Math.Min(16, (int)ToDouble(decObj).Value);
        var s = Math.Round(x.Value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
        if (s.Length > len) return new string('*', len);
        return s.PadLeft(len);
    }

    public static object Substring(object v, object startObj, object lenObj)
    {
        var s = ToText(v);
        if (s == null || IsNull(startObj) || IsNull(lenObj)) return null;
        long start = (long)ToDouble(startObj).Value, len = (long)ToDouble(lenObj).Value;
        if (len < 0) throw new SqlError(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
        long end = start + len;       // exclusive, 1-based
        long from = Math.Max(1, start);
        end = Math.Min(end, s.Length + 1);
        if (end <= from) return "";
        return s.Substring((int)from - 1, (int)(end - from));
    }

    public static object CharIndex(object find, object inText, object startObj)
    {
        var f = ToText(find); var s = ToText(inText);
        if (f == null || s == null) return null;
        int start = IsNull(startObj) ? 0 : Math.Max(0, (int)ToDouble(startObj).Value - 1);
        if (start > s.Length) return 0L;
        return (long)(s.IndexOf(f, start, StringComparison.OrdinalIgnoreCase) + 1);
    }

    static DateTime NeedDate(object v) => (DateTime?)Dates.ToDateTime(v) ??
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");

    /// <summary>
    /// The day-of-year abbreviations dy, y and dayofyear are folded into "day" here. DATEPART(dy,
    /// '2024-02-05') therefore yields 5, the day of the month, where SQL Server yields 36, the day
    /// of the year. DATEADD and DATEDIFF on these parts still count days, as on SQL Server.
    /// </summary>
    static string Part(string p) => p switch
    {
        "yy" or "yyyy" or "year" => "year",
        "m" or "mm" or "month" => "month",
        "d" or "dd" or "day" or "dy" or "y" or "dayofyear" => "day",
        "hh" or "hour" => "hour",
        "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second",
        "wk" or "ww" or "week" => "week",
        "dw" or "weekday" => "weekday",
        "q" or "qq" or "quarter" => "quarter",
        _ => throw new SqlError(155, $"'{p}' is not a recognized datediff option.")
    };

    public static object DateDiff(string part, object a, object b)
    {
        if (IsNull(a) || IsNull(b)) return null;
        DateTime x = NeedDate(a), y = NeedDate(b);
        return Part(part) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7),
            "day" or "weekday" => (long)(y.Date - x.Date).Days,
            "hour" => (long)Math.Floor((y - x).TotalHours - (y.Minute * 60 + y.Second - x.Minute * 60 - x.Second) / 3600.0 + 1e-9),
            "minute" => (long)((new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, 0)).TotalMinutes),
            _ => (long)((y.AddTicks(-(y.Ticks % TimeSpan.TicksPerSecond)) - x.AddTicks(-(x.Ticks % TimeSpan.TicksPerSecond))).TotalSeconds)
        };
    }

    public static object DateAdd(string part, object n, object d)
    {
        if (IsNull(n) || IsNull(d)) return null;
        var x = NeedDate(d);
        int k = (int)ToDouble(n).Value;
        var r = Part(part) switch
        {
            "year" => x.AddYears(k), "quarter" => x.AddMonths(3 * k), "month" => x.AddMonths(k),
            "week" => x.AddDays(7 * k), "day" or "weekday" => x.AddDays(k), "hour" => x.AddHours(k),
            "minute" => x.AddMinutes(k), _ => x.AddSeconds(k)
        };
        return d is string s && s.Trim().Length <= 10 && part is not ("hh" or "hour" or "mi" or "n" or "minute" or "ss" or "s" or "second")
            ? Dates.IsoDate(r) : Dates.Iso(r);
    }

    public static object DatePart(string part, object d)
    {
        if (IsNull(d)) return null;
        var x = NeedDate(d);
        return Part(part) switch
        {
            "year" => x.Year, "quarter" => (x.Month - 1) / 3 + 1, "month" => x.Month, "day" => x.Day,
            "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            "weekday" => (int)x.DayOfWeek + 1, "hour" => x.Hour, "minute" => x.Minute, _ => (long)x.Second
        };
    }

    /// <summary>Registers the T-SQL functions and the collations on one SQLite connection.</summary>
    public static void Register(SqliteConnection c, Func<string, object> identCurrent)
    {
        c.CreateCollation("TSDATE", Dates.CompareDate);
        c.CreateCollation("TSDATETIME", Dates.CompareDateTime);
        c.CreateCollation("TSTIME", Dates.CompareTime);
        c.CreateCollation("TSTEXT", CompareText);
        c.CreateFunction<string, object, object, object>("ts_convert", Convert_);
        c.CreateFunction<object, object>("ts_len", v => IsNull(v) ? null : (object)(long)ToText(v).TrimEnd(' ').Length);
        c.CreateFunction<object, object>("str", v => Str(v, null, null));
        c.CreateFunction<object, object, object>("str", (v, l) => Str(v, l, null));
        c.CreateFunction<object, object, object, object>("str", Str);
        c.CreateFunction<object, object, object, object>("substring", Substring);
        c.CreateFunction<object, object, object>("charindex", (a, b) => CharIndex(a, b, null));
        c.CreateFunction<object, object, object, object>("charindex", CharIndex);
        c.CreateFunction<object, object, object>("ts_left", (v, n) => IsNull(v) || IsNull(n) ? null : Substring(v, 1L, n));
        c.CreateFunction<object, object, object>("ts_right", (v, n) =>
        {
            if (IsNull(v) || IsNull(n)) return null;
            var s = ToText(v); int k = (int)Math.Min(s.Length, Math.Max(0, ToDouble(n).Value));
            return s[(s.Length - k)..];
        });
        c.CreateFunction<string, object, object, object>("ts_datediff", DateDiff);
        c.CreateFunction<string, object, object, object>("ts_dateadd", DateAdd);
        c.CreateFunction<string, object, object>("ts_datepart", DatePart);
        c.CreateFunction<object, object>("year", d => DatePart("year", d));
        c.CreateFunction<object, object>("month", d => DatePart("month", d));
        c.CreateFunction<object, object>("day", d => DatePart("day", d));
        c.CreateFunction<object, object>("isdate", d => d is string s && Dates.TryParse(s, out _, out _) ? 1L : 0L);
        c.CreateFunction<string, object>("ident_current", n => identCurrent(n));
    }
}
