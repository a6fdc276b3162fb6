/*
 * Holds the two server endpoints returned by the address-list request. AssignValue ignores the
 * header positions and copies indices 3 and 4 verbatim, so each value keeps its combined address
 * and port text and a caller has to split it. An array with fewer than five elements throws
 * IndexOutOfRangeException.
 */
using System;

namespace TraderVersion.Message.Login.Response
{
    public class IpRespond
    {
        private String tgAddressPort;
        private String migAddressPort;

        public IpRespond()
        {
        }

        public String GetTgAddressPort()
        {
            return tgAddressPort;
        }

        public void SetTgAddressPort(String tgAddressPort)
        {
            this.tgAddressPort = tgAddressPort;
        }

        public String GetMigAddressPort()
        {
            return migAddressPort;
        }

        public void SetMigAddressPort(String migAddressPort)
        {
            this.migAddressPort = migAddressPort;
        }

        public bool AssignValue(String[] arrData)
        {
            SetTgAddressPort(arrData[3]);
            SetMigAddressPort(arrData[4]);
            return true;
        }
        
    }
}
/*
 <MsgRef> | “0” | “ipls” | <TG Address::port> | <MIG Address::port>  
 */
