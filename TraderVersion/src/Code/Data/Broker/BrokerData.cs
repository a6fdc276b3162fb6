/*
 * Plain holder for one broker record: code, name, type, status and a flag, all strings. Each is
 * read and written through a Get/Set pair with no checking, so null or empty values pass through
 * as given. BrokerTable keys these objects by code and reads the code and name when it builds its
 * broker grid.
 */
using System;

namespace TraderVersion.Code.Data.Broker
{
    public class BrokerData
    {
        private String brokerCode;
        private String brokerName;
        private String brokerType;
        private String brokerStatus;
        private String flag;

        public String GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(String brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public String GetBrokerName()
        {
            return brokerName;
        }

        public void SetBrokerName(String brokerName)
        {
            this.brokerName = brokerName;
        }

        public String GetBrokerType()
        {
            return brokerType;
        }

        public void SetBrokerType(String brokerType)
        {
            this.brokerType = brokerType;
        }

        public String GetBrokerStatus()
        {
            return brokerStatus;
        }

        public void SetBrokerStatus(String brokerStatus)
        {
            this.brokerStatus = brokerStatus;
        }

        public String GetFlag()
        {
            return flag;
        }

        public void SetFlag(String flag)
        {
            this.flag = flag;
        }
    }
}
