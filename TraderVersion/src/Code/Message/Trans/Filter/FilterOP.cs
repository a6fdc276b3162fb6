namespace TraderVersion.Code.Message.Trans.Filter
{
    /// <summary>
    /// How a list filter combines its criteria: OR accepts a row that meets any one, AND only a
    /// row that meets all. The name is also the joining word in the filter's ToString text.
    /// </summary>
    public enum FilterOP
    {
        AND,
        OR
    }
}
