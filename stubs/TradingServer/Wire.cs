/*
 * Stand-in for the outside trading back end: line format helpers.
 * One message per line, fields joined by '|'. Transaction bodies are key (char)3 value pairs
 * joined by (char)4. Numbers are written with the invariant culture and no group separators.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TradingServer
{
    public static class Wire
    {
        public const char Inner = (char)3;
        public const char Inter = (char)4;

        public static string Line(params object[] fields)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0) sb.Append('|');
                sb.Append(Text(fields[i]));
            }
            return sb.ToString();
        }

        /// <summary>Body of a transaction message from key, value, key, value, ...</summary>
        public static string Body(params object[] keyValues)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                if (i > 0) sb.Append(Inter);
                sb.Append(Text(keyValues[i])).Append(Inner).Append(Clean(Text(keyValues[i + 1])));
            }
            return sb.ToString();
        }

        public static string Text(object o)
        {
            if (o == null) return "";
            if (o is double) return Num((double)o);
            if (o is decimal) return Num((double)(decimal)o);
            if (o is float) return Num((float)o);
            if (o is bool) return ((bool)o) ? "1" : "0";
            if (o is IFormattable) return ((IFormattable)o).ToString(null, CultureInfo.InvariantCulture);
            return o.ToString();
        }

        public static string Num(double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) return "0";
            return Math.Round(d, 4).ToString("0.####", CultureInfo.InvariantCulture);
        }

        /// <summary>Values are not escaped on the wire, so separators inside them are replaced.</summary>
        public static string Clean(string s)
        {
            if (s == null) return "";
            return s.Replace('|', '/').Replace(Inner, ' ').Replace(Inter, ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        public static Dictionary<string, string> ParseBody(string raw)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(raw)) return d;
            foreach (string item in raw.Split(Inter))
            {
                int p = item.IndexOf(Inner);
                if (p < 0) continue;
                d[item.Substring(0, p)] = item.Substring(p + 1);
            }
            return d;
        }

        public static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d.TryGetValue(key, out v) ? (v ?? "") : "";
        }

        public static double ToDouble(string s)
        {
            double d;
            if (string.IsNullOrEmpty(s)) return 0;
            if (double.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return 0;
        }

        public static long ToLong(string s)
        {
            return (long)Math.Round(ToDouble(s));
        }

        public static int ToInt(string s)
        {
            return (int)Math.Round(ToDouble(s));
        }

        public static string Field(string[] f, int i)
        {
            return (f != null && i < f.Length && f[i] != null) ? f[i] : "";
        }
    }
}
