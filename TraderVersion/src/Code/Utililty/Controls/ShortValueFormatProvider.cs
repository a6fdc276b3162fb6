/*
 * Turns numbers into display text for grids: percentages, whole or two-decimal amounts, floored
 * amounts, and short values with T/B/M suffixes. GetFormat returns this object only when asked for
 * ICustomFormatter, so String.Format with this provider sends each placeholder's format code to
 * Format. Format picks a branch by the trimmed code and falls back to the argument's own
 * formatting for any other code.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Utililty.Controls
{

    public class ShortValueFormatProvider : IFormatProvider, ICustomFormatter
    {

        public object GetFormat(Type service)
        {
            if (service == typeof(ICustomFormatter))
            {
                return this;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Splits off the sign, then scales the magnitude by the largest unit it strictly exceeds
        /// and rounds to two places. For example, -1,234,567 becomes "-1.23 M" and 2,500,000,000
        /// becomes "2.5 B".
        /// </summary>
        public string RoundLong(double input)
        {
            string result = "";

            //First detect whether this is a negative number:
            if (input < 0)
            {
                result = "-";
            }
            input = Math.Abs(input);


            double valueDisTxt = 0;
            string suffix = "";
            string disTxt = "";

            if (input > 1000000000000)
            {
                valueDisTxt = Math.Round(input / 1000000000000, 2);
                suffix = " T";
            }
            else if (input > 1000000000)
            {
                valueDisTxt = Math.Round(input / 1000000000, 2);
                suffix = " B";
            }
            else if (input > 1000000)
            {
                valueDisTxt = Math.Round((input / 1000000), 2);
                suffix = " M";
            }


            // A zero valueDisTxt means no unit was chosen, so magnitudes up to and including one
            // million print in full with separators, e.g. "1,000,000". The "0.###" format drops
            // trailing zeros, so 3.10 shows as "3.1".
            try
            {
                //diplay
                if (valueDisTxt == 0)
                    disTxt = input.ToString("N0");
                else
                    disTxt = valueDisTxt.ToString("0.###") + suffix;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return result + disTxt;
        }

        /// <summary>
        /// Checks whether a number is an integer
        /// </summary>
        /// <param name="number">The number</param>
        /// <returns></returns>
        public static bool IsInteger(double number)
        {

            return number == Math.Truncate(number);
        }


        public string Format(string fmt, object arg, IFormatProvider provider)
        {

            if (fmt == null)
                return arg != null ? arg.ToString() : String.Empty;

            // Codes are trimmed but matched case-sensitively, so "PRC" falls through to the
            // default handling.
            if (fmt.Trim().Equals("prc"))
            {
                //caclulate the percentage
                double percentage = 0;
                try
                {
                    percentage = Convert.ToDouble(arg);
                }
                catch (Exception) { }
                return percentage.ToString("N2") + " %";
            }
            else if (fmt.Trim().Equals("cv"))
            {
                //caclulate the amount
                double val = 0;
                try
                {
                    val = Convert.ToDouble(arg);
                }
                catch (Exception) { }
                // Whole values print without decimals, e.g. 12 as "12", while 12.5 prints as
                // "12.50".
                return IsInteger(val) ? val.ToString("N0") : val.ToString("N2");
            }
            else if (fmt.Trim().Equals("cv2"))
            {
                //caclulate the amount
                double val = 0;
                try
                {
                    val = Convert.ToDouble(arg);
                }
                catch (Exception) { }
                // Floor rounds toward negative infinity, so 12.7 shows "12" but -1.5 shows "-2".
                return Math.Floor(val).ToString("N0");
            }
            else if (fmt.Trim().Equals("sv"))// short value
            {
                long value = arg != null ? StringUtil.ToLong(arg.ToString()) : 0;

                return RoundLong(value);
            }

            // Unknown codes pass to the argument's IFormattable.ToString with the same provider,
            // so standard codes like "N2" still work.
            if (arg is IFormattable)
                return ((IFormattable)arg).ToString(fmt, provider);
            else if (arg != null)
                return arg.ToString();
            else
                return String.Empty;




        }

    }
}
