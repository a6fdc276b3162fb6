/*
 * Static helpers used across the trading client: a running counter for unique numbers, process and
 * file checks, lenient number conversion and display formatting, host and network identity
 * lookups, a Pin-2 gate for transaction forms, and a default workspace layout. The helpers are
 * independent of one another and share no state except the counter behind GenerateNumber. Several
 * of them catch every exception and fall back to 0, "" or false instead of throwing, while
 * GetLocalIPAddress lets DNS failures reach the caller.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using TraderVersion.GUI.Order.BidOffer;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Code.Data.User;
using System.Threading;
using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.Trade.RunningTrade;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Utililty
{
    public static class AppUtil
    {
        /// <summary>
        /// Process-wide counter behind GenerateNumber; it starts at 0, so the first call returns
        /// "1", the next "2", and it resets only when the process restarts.
        /// </summary>
        static long number = 0;
        public static string GenerateNumber()
        {
            return (number += 1).ToString();
        }

        #region App Util
        /// <summary>
        /// Starts fileToStart with args and returns true once Process.Start returns, leaving err
        /// unchanged; on any exception the message goes into err and false is returned. The Process
        /// object is discarded, so the caller cannot wait on or inspect the started process.
        /// </summary>
        public static bool StartProcess(string fileToStart, string args,  ref string err)
        {
            try
            {
                System.Diagnostics.Process.Start(fileToStart, args);
                return true;
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }
        }
        #endregion

        #region File Util
        /// <summary>
        /// Any exception while checking the path is reported as "not found".
        /// </summary>
        public static bool IsFileExist(string strFile)
        {
            try
            {
                return File.Exists(strFile);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Format Util
        /// <summary>
        /// Lenient conversions: any format, cast or overflow failure yields 0 instead of an
        /// exception, and strings are parsed with the current culture.
        /// </summary>
        public static double ToDouble(object str)
        {
            try
            {
                return Convert.ToDouble(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static long ToLong(object str)
        {
            try
            {
                return Convert.ToInt64(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts within Int32 range and widens to long; a value beyond that range, such as
        /// 3000000000, overflows, is caught and gives 0.
        /// </summary>
        public static long ToInt(object str)
        {
            try
            {
                return Convert.ToInt32(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts thousands separators into the integer part of obj's text and drops everything
        /// from the first '.' onward. It walks the digits right to left, prefixing a comma after
        /// every third one. Example "-1234567.89": the fraction is dropped, then "-1234567" becomes
        /// "-1,234,567". A null obj throws inside the try and gives "".
        /// </summary>
        public static string FormatNumeric(object obj)
        {
            try
            {
                string strLength = obj.ToString();
                string[] numPoint = strLength.Split(new char[] { '.' });
                int i = 0;
                string result = "";

                if (numPoint.Length > 1)
                {
                    strLength = numPoint[0];
                }

                for (int j = strLength.Length; j > 0; j--)
                {
                    result = strLength.Substring(j - 1, 1) + result;
                    i++;

                    // No comma is added before the leading character or directly after a '-', so
                    // "-123456" gives "-123,456" rather than "-,123,456".
                    if (i == 3 && j > 1 && strLength[j - 2] != '-')
                    {
                        result = "," + result;
                        i = 0;
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Abbreviates large values: above one trillion, billion or million the value is divided by
        /// that unit, rounded to two decimals and suffixed " T", " B" or " M". Example 1234567890 →
        /// 1.23456789 → 1.23 → "1.23 B". The comparisons are strict, so exactly 1000000 and every
        /// negative value stay unscaled.
        /// </summary>
        public static string RoundLong(double input)
        {
            double roundVal = 0;
            string roundString = "";

            string results = "";

            if (input > 1000000000000)
            {
                roundVal = Math.Round(input / 1000000000000, 2);
                roundString = " T";
            }
            else if (input > 1000000000)
            {
                roundVal = Math.Round(input / 1000000000, 2);
                roundString = " B";
            }
            else if (input > 1000000)
            {
                roundVal = Math.Round(input / 1000000, 2);
                roundString = " M";
            }

            try
            {
                // roundVal stays 0 only when no threshold was passed, so the full value is printed
                // with group separators and no decimals, e.g. 54321.4 → "54,321" in an English
                // culture.
                if (roundVal == 0)
                {
                    results = input.ToString("N0");
                }
                else
                {
                    // "0.###" drops trailing zeros, so 2.50 prints as "2.5".
                    results = roundVal.ToString("0.###") + roundString;
                }
            }
            catch (Exception)
            {
            }
            return results;
        }

        /// <summary>
        /// Extension method, so any value, including a null reference, can call
        /// obj.CastNullToEmptyString(); null gives "" and anything else its ToString().
        /// </summary>
        public static string CastNullToEmptyString(this object obj)
        {
            if (obj != null)
            {
                return obj.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns every IPv4 address the local host name resolves to, comma-separated in the order
        /// DNS lists them; IPv6 entries are skipped, and the result is "" when there is no IPv4
        /// address.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            IPHostEntry host;
            string localIP = "";
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (!string.IsNullOrEmpty(localIP)) { localIP += "," + ip.ToString(); }
                    else { localIP = ip.ToString(); }
                }
            }
            return localIP;
        }

        /// <summary>
        /// Asks a public web service for the address the internet sees for this machine and returns
        /// the trimmed response body; a timeout, network error or HTTP error status gives "".
        /// </summary>
        public static string GetCurrentPublicIP()
        {
            try
            {
                string url = "https://www.publicip.example/ip.php";

                // Allow TLS 1.2.
                System.Net.ServicePointManager.Expect100Continue = true;
                // ServicePointManager settings are process-wide, so this also applies to every
                // later WebRequest in the application.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                WebRequest request = WebRequest.Create(url);
                // Timeout is in milliseconds: GetResponse gives up after five seconds and the
                // catch below returns "".
                request.Timeout = 5000; //default if set 100000
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string ipAddress = reader.ReadToEnd().Trim();
                    return ipAddress;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a machine identifier of the form MachineName_MAC, where MAC is the physical
        /// address of the first operational interface as two-digit hex bytes joined by ':'. Any '|'
        /// in the machine name becomes '-'. If enumeration fails or no interface yields an address,
        /// nothing follows the "_".
        /// </summary>
        public static string GetComputerInfo()
        {
            var macAddresses = "";
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // The emptiness check keeps the first non-empty address; an up interface whose
                    // address has no bytes leaves the string empty, so the next up interface is
                    // still tried.
                    if (nic.OperationalStatus == OperationalStatus.Up && string.IsNullOrEmpty(macAddresses))
                    {
                        macAddresses = string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return Environment.MachineName.Replace('|', '-') + "_" + macAddresses;
        }

        #endregion

        #region Authentication + security
        /// <summary>
        /// Gate for transaction forms based on the cached Pin-2 login reply: true only when its
        /// status is ENABLED. No reply yet, a DISABLED status or any other status returns false
        /// with a reason in errorInfo; for other statuses the reason is the server's own message.
        /// errorInfo is left untouched when true is returned.
        /// </summary>
        public static bool AllowTransactionFormAccess(ref string errorInfo)
        {
            if (Pin2Status.Instance.Data != null)
            {
                Message.Trans.Response.Object.Pin2LoginRespond respond = Pin2Status.Instance.Data;
                if (respond.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.DISABLED)
                {
                    errorInfo = "Transaction session has been expired.";
                    return false;
                }
                else if (respond.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.ENABLED)
                {
                    return true;
                }
                else
                {
                    errorInfo = respond.GetFieldData().GetMessage();
                    return false;
                }
            }
            else
            {
                errorInfo = "Pin-2 not yet authenticated.";
                return false;
            }
        }
        #endregion

        #region Common Data
        public static string GetStringXMLWorkspace1(string stock1, string stock2, string stock3, string stock4)
        {
            string strXML = @"<?xml version=""1.0"" encoding=""utf-8""?>
        <Workspace>
          <Form ID=""0"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""0"" Y=""0"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""1"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""367"" Y=""0"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""2"" Type=""TraderVersion.GUI.Quotes.FavoriteStock.FrmFavoriteStock"" X=""0"" Y=""446"" Width=""734"" Height=""154"" />
          <Form ID=""3"" Type=""TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2"" X=""735"" Y=""0"" Width=""626"" Height=""601"">
            <Filter>
              <Stock>(ALL)</Stock>
              <Buyer></Buyer>
              <Seller></Seller>
            </Filter>
          </Form>
          <Form ID=""4"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""0"" Y=""223"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""5"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""367"" Y=""223"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
        </Workspace>";

            // The template's line breaks come from this source text; if they differ from
            // Environment.NewLine the split yields one line, the length checks below skip every
            // replacement, and the template comes back unchanged.
            string[] xmlSplit = strXML.Split(new string[]{ Environment.NewLine }, StringSplitOptions.None);
            try
            {
                
                if (!string.IsNullOrEmpty(stock1))
                {
                    string stock1XML = "<Stock>"+ stock1 + "</Stock>";
                    if ((xmlSplit != null) && (xmlSplit.Length >= 5))
                    { 
                        xmlSplit[4] = stock1XML;
                    }
                }
                if (!string.IsNullOrEmpty(stock2))
                {
                    string stock2XML = "<Stock>" + stock2 + "</Stock>";

                    if ((xmlSplit != null) && (xmlSplit.Length >= 11))
                    {
                        xmlSplit[10] = stock2XML;
                    }
                }
                if (!string.IsNullOrEmpty(stock3))
                {
                    string stock3XML = "<Stock>" + stock3 + "</Stock>";

                    if ((xmlSplit != null) && (xmlSplit.Length >= 25))
                    {
                        xmlSplit[24] = stock3XML;
                    }
                }
                if (!string.IsNullOrEmpty(stock4))
                {
                    string stock4XML = "<Stock>" + stock4 + "</Stock>";
                    if ((xmlSplit != null) && (xmlSplit.Length >= 31))
                    {
                        xmlSplit[30] = stock4XML;
                    }
                }

                // Rejoining restores the layout with only the chosen Stock lines changed, each now
                // without its indentation.
                strXML = string.Join(Environment.NewLine, xmlSplit);
            }
            catch (Exception)
            {
            }

            
            return strXML;
        }
        #endregion
    }
}
