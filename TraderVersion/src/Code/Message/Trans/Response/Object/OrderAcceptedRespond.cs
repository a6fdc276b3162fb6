namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Reply (odra) of the transaction gateway to an order amendment (RegularOrderAmendRequest).
    /// The order itself arrives through the order list (odlr); this keeps the flag and the raw
    /// body, read as OrderReceivedRespond reads them.
    /// </summary>
    public class OrderAcceptedRespond : OrderReceivedRespond
    {
    }
}
