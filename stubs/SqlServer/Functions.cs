// Stand-in for SQL Server for this project: T-SQL built-in functions registered in SQLite.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] DateFormats =
        ["yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss",
         "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss"];

    static object Nul(object v) => v is DBNull ? null : v;

    public static void Register(SqliteConnection db)
    {
        db.CreateFunction("tsql_str", (object x) => Str(Nul(x)), true);
        db.CreateFunction("tsql_bit", (object x) => Bit(Nul(x)), true);
        db.CreateFunction("tsql_dt", (object x) => ParseDate(Nul(x)) is DateTime d ? d.ToString(Session.DateFormat, Inv) : Nul(x), true);
        db.CreateFunction("tsql_left", (object s, object n) => Nul(s) == null || Nul(n) == null ? null : Left(Str(s), (int)Convert.ToInt64(n)), true);
        db.CreateFunction("tsql_right", (object s, object n) => Nul(s) == null || Nul(n) == null ? null : Right(Str(s), (int)Convert.ToInt64(n)), true);
        db.CreateFunction("len", (object s) => Nul(s) == null ? null : (object)(long)Str(s).TrimEnd(' ').Length, true);
        db.CreateFunction("charindex", (object f, object s) => CharIndex(f, s, 1), true);
        db.CreateFunction("charindex", (object f, object s, object start) => CharIndex(f, s, Nul(start) == null ? 1 : Convert.ToInt64(start)), true);
        db.CreateFunction("year", (object x) => Part("year", x), true);
        db.CreateFunction("month", (object x) => Part("month", x), true);
        db.CreateFunction("day", (object x) => Part("day", x), true);
        db.CreateFunction("datepart", (string p, object x) => Part(p, x), true);
        db.CreateFunction("datediff", (string p, object a, object b) => Diff(p, a, b), true);
        db.CreateFunction("dateadd", (string p, object n, object x) => Add(p, n, x), true);
    }

    /// <summary>A value as T-SQL's cast(x as varchar) writes it.</summary>
    public static string Str(object v) => Nul(v) switch
    {
        null => null,
        string s => s,
        long l => l.ToString(Inv),
        double d => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("R", Inv),
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime t => t.ToString(Session.DateFormat, Inv),
        var o => Convert.ToString(o, Inv),
    };

    static object Bit(object v) => v switch
    {
        null => null,
        string s when s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) => 1L,
        string s when s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) => 0L,
        _ => Convert.ToDouble(v, Inv) != 0 ? 1L : 0L,
    };

    static string Left(string s, int n) => n <= 0 ? "" : s.Length <= n ? s : s[..n];
    static string Right(string s, int n) => n <= 0 ? "" : s.Length <= n ? s : s[^n..];

    static object CharIndex(object find, object s, long start)
    {
        if (Nul(find) == null || Nul(s) == null) return null;
        string f = Str(find), t = Str(s);
        int from = (int)Math.Clamp(start - 1, 0, t.Length);
        return (long)(t.IndexOf(f, from, StringComparison.OrdinalIgnoreCase) + 1);
    }

    public static DateTime? ParseDate(object v) => Nul(v) switch
    {
        DateTime t => t,
        string s when DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out var t) => t,
        string s when DateTime.TryParse(s, Inv, DateTimeStyles.None, out var t) => t,
        _ => null,
    };

    static DateTime Date(object v) => ParseDate(v) ?? throw new FormatException($"Conversion failed when converting date and/or time from '{Str(v)}'.");

    static string Unit(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" => "year", "qq" or "q" => "quarter", "mm" or "m" => "month", "dy" or "y" => "dayofyear",
        "dd" or "d" => "day", "wk" or "ww" => "week", "dw" or "w" => "weekday", "hh" => "hour", "mi" or "n" => "minute",
        "ss" or "s" => "second", "ms" => "millisecond", var x => x,
    };

    static object Part(string p, object x)
    {
        if (Nul(x) == null) return null;
        var d = Date(x);
        // week and weekday always take Sunday as the first day, because SET DATEFIRST has no
        // effect here. SQL Server follows the session's DATEFIRST setting.
        return (long)(Unit(p) switch
        {
            "year" => d.Year, "quarter" => (d.Month + 2) / 3, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
            "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
            "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond,
            var u => throw new FormatException($"'{u}' is not a recognized datepart option."),
        });
    }

    /// <summary>DATEDIFF counts the unit boundaries crossed between a and b.</summary>
    static object Diff(string p, object a, object b)
    {
        if (Nul(a) == null || Nul(b) == null) return null;
        DateTime x = Date(a), y = Date(b);
        static DateTime Trunc(DateTime t, long ticks) => new(t.Ticks - t.Ticks % ticks);
        return Unit(p) switch
        {
            "year" => (long)(y.Year - x.Year),
            "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
            "day" or "dayofyear" => (long)(y.Date - x.Date).TotalDays,
            "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
            "hour" => (Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).Ticks / TimeSpan.TicksPerHour,
            "minute" => (Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).Ticks / TimeSpan.TicksPerMinute,
            "second" => (Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).Ticks / TimeSpan.TicksPerSecond,
            "millisecond" => (Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)).Ticks / TimeSpan.TicksPerMillisecond,
            var u => throw new FormatException($"'{u}' is not a recognized datediff option."),
        };
    }

    static object Add(string p, object n, object x)
    {
        if (Nul(n) == null || Nul(x) == null) return null;
        var d = Date(x);
        int k = (int)Convert.ToDouble(n, Inv);
        d = Unit(p) switch
        {
            "year" => d.AddYears(k), "quarter" => d.AddMonths(3 * k), "month" => d.AddMonths(k),
            "day" or "dayofyear" or "weekday" => d.AddDays(k), "week" => d.AddDays(7 * k), "hour" => d.AddHours(k),
            "minute" => d.AddMinutes(k), "second" => d.AddSeconds(k), "millisecond" => d.AddMilliseconds(k),
            var u => throw new FormatException($"'{u}' is not a recognized dateadd option."),
        };
        // Returns text in Session.DateFormat rather than a datetime value. SQL Server's DATEADD
        // returns the type of its date argument.
        return d.ToString(Session.DateFormat, Inv);
    }
}
