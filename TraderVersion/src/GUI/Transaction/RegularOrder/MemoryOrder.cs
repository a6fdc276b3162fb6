/*
 * Holds a stock and a client as two settable string properties.
 */
using System;

namespace TraderVersion.GUI.Transaction.RegularOrder
{
    public class MemoryOrder
    {
        public String Stock { get; set; }
        public string Client { get; set; }
    }
}
