namespace TraderVersion.Code.Consts
{
    /// <summary>
    /// Kinds of web link the server sends in a link reply (urdt, tag 0 as this number). A number
    /// not listed here is stored as Undefined. The screens spell several kinds in more than one
    /// way; each other spelling stands for the kind it follows, with the same number.
    /// </summary>
    public enum LinkTypeURL
    {
        Undefined = 0,

        REGIONAL_INDEX = 1,
        RegionalIndex = REGIONAL_INDEX,

        INDONESIA_INDEX = 2,
        SectorialIndex = INDONESIA_INDEX,

        BANK_NOTE_RATE = 3,
        Currency = BANK_NOTE_RATE,

        EMITEN_CHART = 4,
        TechnicalView = EMITEN_CHART,

        EMITEN_NEWS = 5,
        CompanyProfile = EMITEN_NEWS,
        COMPANY_PROFILE = EMITEN_NEWS,

        RESEARCH_REPORT = 6,
        Research = RESEARCH_REPORT,
        RESEARCH = RESEARCH_REPORT,

        DAILY_UPDATE = 7,
        PengkinianData = DAILY_UPDATE,
        DataUpdate = DAILY_UPDATE,

        CUSTOMER_COMPLAINT = 8,
        PengaduanNasabah = CUSTOMER_COMPLAINT,
        CustomerComplaint = CUSTOMER_COMPLAINT,

        EMITEN_CORP_ACTION = 9,
        CorporateActionList = EMITEN_CORP_ACTION,

        CorporateActionCalendar = 10,
        CorporateActionEvent = 11,
        ECONOMIC_NEWS = 12,
        DALVEZO_NEWS = 13,

        GENERAL_ANNOUNCE = 14,
        ANNOUNCEMENT = GENERAL_ANNOUNCE,

        GENERAL_MARKET_REVIEW = 15,
        IDX_MARKET_NEWS = 16,
        RELI_MARKET_NEWS = 17,
        MARKET_COMMENTARY = 18,
        INFOGROUP_N_ENG = 19,
        DIRECT_INFOGROUP_E_ENG = 20
    }
}
