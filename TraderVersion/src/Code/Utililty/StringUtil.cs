/*
 * Converters for message fields, cell values and control values, usable as static calls or as
 * extension methods ("12".ToInt()). Failed or missing input gives 0, or "" for text, never an
 * exception. Integer and text conversions hand on to AppUtil. Text is read as the wire writes it,
 * with '.' as the decimal point, whatever the thread's culture.
 */
using System;
using System.Globalization;
using TraderVersion.Code.Utililty;

namespace TraderVersion.Utililty
{
    public static class StringUtil
    {
        public static int ToInt(this object value)
        {
            return (int)AppUtil.ToInt(value);
        }

        public static long ToLong(this object value)
        {
            return AppUtil.ToLong(value);
        }

        /// <summary>
        /// "1500.5" gives 1500.5 also on a thread whose culture uses ',' as the decimal point.
        /// </summary>
        public static double ToDouble(this object value)
        {
            string text = value as string;
            if (text == null)
            {
                return AppUtil.ToDouble(value);
            }

            double result;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static decimal ToDecimal(this object value)
        {
            try
            {
                string text = value as string;
                if (text != null)
                {
                    return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
                }

                return Convert.ToDecimal(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Null gives "".
        /// </summary>
        public static string CastToString(this object value)
        {
            return AppUtil.CastNullToEmptyString(value);
        }

        public static string ToString(object value)
        {
            return AppUtil.CastNullToEmptyString(value);
        }

        /// <summary>
        /// A byte count in the largest unit it reaches, for example 1536 gives "1.5 KB".
        /// </summary>
        public static string GetByteString(long bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;

            while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }

            return size.ToString("0.##") + " " + units[unit];
        }

        public static string GetByteStringPerSecond(long bytesPerSecond)
        {
            return GetByteString(bytesPerSecond) + "/s";
        }

        /// <summary>
        /// Free text goes into '|'-joined messages, so each '|' becomes '-'. Null gives "".
        /// </summary>
        public static string ReplacePipeLine(string text)
        {
            return CastToString(text).Replace('|', '-');
        }

        /// <summary>
        /// The historical screens keep their date choice as "from#to" (yyyyMMdd) and send only the
        /// from-date with a summary request, so a summary reply carries that date. This returns it:
        /// "20240102#20240105" gives "20240102"; a single date comes back unchanged.
        /// </summary>
        public static string StringDateFormat(string dateGroup)
        {
            return CastToString(dateGroup).Split('#')[0];
        }
    }
}
