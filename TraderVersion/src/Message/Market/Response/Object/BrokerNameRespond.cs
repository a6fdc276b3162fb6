/*
 * Holds one broker entry from the broker name reply. AssignValue lets the inherited
 * AssignHeaderValue read the array first. It then copies five text fields (code, name, type,
 * status and suspend/release flag) from indices 3 to 7 without any parsing.
 */
using System;

namespace TraderVersion.Message.Market.Response.Object
{
    public class BrokerNameRespond : MarketMessage
    {

        #region Attribute

        string brokerCode, brokerName, brokerType, brokerStatus, suspendReleaseFlag;


        #endregion 

        #region BrokerNameRespond Constructor

        public BrokerNameRespond()
        {
        }

        #endregion

        #region Accessor methods

        public string GetBrokerCode()
        {
            return brokerCode;
        }
        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetBrokerName()
        {
            return brokerName;
        }
        public void SetBrokerName(string brokerName)
        {
            this.brokerName = brokerName;
        }

        public string GetBrokerType()
        {
            return brokerType;
        }
        public void SetBrokerType(string brokerType)
        {
            this.brokerType = brokerType;
        }

        public string GetBrokerStatus()
        {
            return brokerStatus;
        }
        public void SetBrokerStatus(string brokerStatus)
        {
            this.brokerStatus = brokerStatus;
        }

        public string GetSuspendReleaseFlag()
        {
            return suspendReleaseFlag;
        }
        public void SetSuspendReleaseFlag(string suspendReleaseFlag)
        {
            this.suspendReleaseFlag = suspendReleaseFlag;
        }

        #endregion 


        #region Cast message to object

        /// <summary>
        /// Needs at least eight elements, and empty strings pass through unchanged. A shorter array
        /// throws IndexOutOfRangeException at the first missing index, after the earlier setters
        /// have already run. Returns true whenever it does not throw.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetBrokerCode(arrData[3]);
            this.SetBrokerName(arrData[4]);
            this.SetBrokerType(arrData[5]);
            this.SetBrokerStatus(arrData[6]);
            this.SetSuspendReleaseFlag(arrData[7]);

            return true;

        }

        #endregion
    }
}
