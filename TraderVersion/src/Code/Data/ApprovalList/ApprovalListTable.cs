/*
 * Keeps the orders awaiting approval in one shared dictionary keyed by order ID. A response
 * flagged DELETE removes its order's entry; any other response adds or replaces it.
 */
using System.Collections.Generic;
using TraderVersion.Code.Message.Trans.Response.Object;
using static TraderVersion.Code.Message.Trans.TransactionMessage;

namespace TraderVersion.Code.Data.ApprovalList
{
    public class ApprovalListTable
    {

        public static ApprovalListTable cls;
        public static ApprovalListTable Instance
        {
            // The constructor has no access modifier and so is private; this getter is the only
            // way to obtain the table, and it creates it on first use.
            get { if (cls == null) { cls = new ApprovalListTable(); } return ApprovalListTable.cls; }
        }

        private Dictionary<long, OrderApprovalListRespond> listOrderApproval = new Dictionary<long, OrderApprovalListRespond>();

        ApprovalListTable()
        {
        }

        public void UpdateListOrderApproval(OrderApprovalListRespond data)
        {
            if (data.GetResponseType() == ResponseFlagType.DELETE)
            {
                DeleteData(data);
            }
            else
            {
                UpdateData(data);
            }
        }
        public void UpdateData(OrderApprovalListRespond data)
        {
            // Indexer assignment adds or overwrites, so repeated updates for one order ID keep
            // only the latest response.
            listOrderApproval[data.GetFieldData().GetOrderID()] = data;
        }
        public void DeleteData(OrderApprovalListRespond data)
        {
            // Remove does nothing when the ID is absent, so a DELETE for an unknown order leaves
            // the table unchanged.
            listOrderApproval.Remove(data.GetFieldData().GetOrderID());
        }

        //GET List

        public Dictionary<long, OrderApprovalListRespond> GetOrderApprovalListDict()
        {
            // This returns the live dictionary, not a copy.
            return listOrderApproval;
        }

    }


}
