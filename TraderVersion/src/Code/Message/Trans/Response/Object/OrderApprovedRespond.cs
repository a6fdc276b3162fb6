namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Reply (odar) of the transaction gateway to an advertising order (AdvertisingOrderRequest),
    /// read as OrderReceivedRespond reads it.
    /// </summary>
    public class OrderApprovedRespond : OrderReceivedRespond
    {
    }
}
