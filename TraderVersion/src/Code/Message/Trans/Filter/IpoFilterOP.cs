namespace TraderVersion.Code.Message.Trans.Filter
{
    /// <summary>
    /// FilterOP for the IPO order filter: OR accepts a row that meets any criterion, AND only a
    /// row that meets all.
    /// </summary>
    public enum IpoFilterOP
    {
        AND,
        OR
    }
}
