namespace TraderVersion.Code.Transaction.Connectivity
{
    /// <summary>
    /// Status of a chp1 (first password) change; the value is the status code the transaction
    /// gateway sends under key 0 of the reply.
    /// </summary>
    public enum ChangePassword1Status
    {
    }

    /// <summary>
    /// Status of a chp2 (second password) change; the value is the status code the transaction
    /// gateway sends under key 0 of the reply.
    /// </summary>
    public enum ChangePassword2Status
    {
    }
}
