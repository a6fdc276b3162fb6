/*
 * Holds one opaque string for a detail response, stored and returned unchanged through its getter
 * and setter.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class IpoDetailRespondField
    {
        private String data;

        public String GetData()
        {
            return data;
        }

        public void SetData(String data)
        {
            this.data = data;
        }
    }
}
