namespace TraderVersion.Message.Util
{
    /// <summary>
    /// Layout of a transaction gateway message: ref|type|command|userReq|flag|detail, the detail
    /// holding key (char)3 value items joined by (char)4.
    /// </summary>
    public static class MessageConst
    {
        public const string STR_DELIMITER = "|";

        // position of the request/response flag and of the detail in the split message
        public const int MESSAGE_INDEX_DATA_COMMAND = 4;
        public const int MESSAGE_INDEX_DATA_DETAIL = 5;

        public const char CharMsgElementsDelimiter = (char)4;
        public const char CharDataItemDelimiter = (char)3;
    }
}
