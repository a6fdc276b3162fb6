namespace TraderVersion.Code.Message.Market.Response.Object
{
    /// <summary>
    /// Kind of stock remark; RemarkInfoRespond sets it from the reply code (rims, rius, rifb,
    /// risb). The short names are the spellings the screens use for the same four kinds.
    /// </summary>
    public enum ERemarkInfoType
    {
        REMARK_INFO_MARGINABLE_STOCK = 0,
        REMARK_INFO_UNMARGINABLE_STOCK = 1,
        REMARK_INFO_FIRST_BOARD = 2,
        REMARK_INFO_SECONDARY_BOARD = 3,

        Marginable = REMARK_INFO_MARGINABLE_STOCK,
        MARGINABLE = REMARK_INFO_MARGINABLE_STOCK,
        Unmarginable = REMARK_INFO_UNMARGINABLE_STOCK,
        UNMARGINABLE = REMARK_INFO_UNMARGINABLE_STOCK,
        FirstBoard = REMARK_INFO_FIRST_BOARD,
        FIRSTBOARD = REMARK_INFO_FIRST_BOARD,
        SecondBoard = REMARK_INFO_SECONDARY_BOARD,
        SECONDBOARD = REMARK_INFO_SECONDARY_BOARD
    }
}
