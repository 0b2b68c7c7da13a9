/*
 * Parses numbers typed with comma thousands separators, returning 0 when parsing fails.
 */
using System.Globalization;

namespace ObveVel
{
    /// <summary>Number parsing of texts typed with thousands separators.</summary>
    public static class StringExtensions
    {
        public static double ParseToDouble(this string text)
        {
            double value;
            // Commas are removed and the invariant culture is used, so "1,250.5" gives 1250.5.
            double.TryParse(text.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}

namespace ObveVel.movi
{
    public static class str
    {
        public static int ToInt(string text)
        {
            // The cast truncates toward zero: "2,999.9" gives 2999.
            return (int)text.ParseToDouble();
        }
    }
}
