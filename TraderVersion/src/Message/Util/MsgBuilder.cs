/*
 * Two string builders that join values with caller-chosen separators. MsgFieldBuilder writes each
 * entry as key, inner separator, value, with the inter separator between entries; MsgBuilder joins
 * plain values with one separator. Both convert values through StringUtil.ToString, and ToString
 * returns null until the first AddData.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Util
{
    /// <summary>
    /// Message Field Builder
    /// </summary>
    public class MsgFieldBuilder
    {
        string innerSeparator;
        string interSeparator;
        string message;

        /// <param name="_interSeparator">inter field separator default \004</param>
        /// <param name="_innerSeparator">inner field separator default \003</param>
        public MsgFieldBuilder(String _interSeparator, String _innerSeparator)
        {
            // The constructor takes the inter separator first and the inner second. Swapping the
            // arguments puts the wrong separator between key and value.
            this.innerSeparator = _innerSeparator;
            this.interSeparator = _interSeparator;
        }

        public void AddData(String key, Object data)
        {
            // Example with inter | and inner =: AddData("0", "x") then AddData("6", 1) gives
            // 0=x|6= followed by StringUtil.ToString(1).
            String newData = key + innerSeparator + StringUtil.ToString(data);

            // The first entry gets no leading separator, and later entries are prefixed with the
            // inter separator. Separators therefore appear only between entries.
            if (message == null)
            {
                message = newData;
            }
            else
            {
                message += (interSeparator + newData);
            }
        }

        override public string ToString()
        {
            return message;
        }
    }

    /// <summary>
    /// Message Builder with input separator
    /// </summary>
    public class MsgBuilder
    {
        string separator;
        string message;

        /// <summary>
        /// Initial the message builder with the field separator
        /// Message Builder
        /// </summary>
        /// <param name="_separator"></param>
        public MsgBuilder(String _separator)
        {
            this.separator = _separator;
        }

        public void AddData(Object data)
        {
            // Values are not escaped. A value that contains the separator splits into extra pieces
            // when the result is split on that separator.
            String newData = StringUtil.ToString(data);

            if (message == null)
            {
                message = newData;
            }
            else
            {
                message += (separator + newData);
            }
        }

        override public string ToString()
        {
            return message;
        }
    }
}
