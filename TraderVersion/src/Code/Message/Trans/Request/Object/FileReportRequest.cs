/*
 * Asks the server, with the "rptf" request, for a report file on one client account over a date
 * range. FileReportRequestField holds the report choices as enums. MsgToString turns report type,
 * file type and side into the short codes the server reads, using the three private ToTeks
 * helpers. It sends those codes, the client ID, the account ID and the two date strings under keys
 * 0 to 6.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
	public class FileReportRequestField
	{
		public enum EReportType
		{
			RPT_CLIENT_OVERLIMIT,
			RPT_CLIENT_SHORTSELL,
			RPT_DAFTAR_PESANAN,
			RPT_TRADE_LIST		
		}
		
		public enum EReportFileType
		{
			RPT_PDF,
			RPT_CSV,
			RPT_XLS			
		}
		
		public enum EReportSide
		{
			ALL, //a
			BUY, //b
			SELL //s
		}
		
		
		/// <summary>
		/// Enum fields start at their first member. An untouched field object therefore requests
		/// RPT_CLIENT_OVERLIMIT as RPT_PDF for ALL sides, which is sent as "rovl", "pdf" and "a".
		/// </summary>
		private EReportType reportType;
		private string clientID;
		private string clientAccountID;
		/// <summary>
		/// Dates are kept as strings and sent unchanged. Neither their format nor the order of
		/// fromDate and toDate is checked.
		/// </summary>
		private string fromDate;
		private string toDate;
		private EReportFileType fileType;
		private EReportSide side;

		public EReportType GetReportType() {
			return this.reportType;
		}

		public void SetReportType(EReportType reportType) {
			this.reportType = reportType;
		}

		public string GetClientID() {
			return this.clientID;
		}

		public void SetClientID(string clientID) {
			this.clientID = clientID;
		}

		public string GetClientAccountID() {
			return this.clientAccountID;
		}

		public void SetClientAccountID(string clientAccountID) {
			this.clientAccountID = clientAccountID;
		}

		public string GetFromDate() {
			return this.fromDate;
		}

		public void SetFromDate(string fromDate) {
			this.fromDate = fromDate;
		}

		public string GetToDate() {
			return this.toDate;
		}

		public void SetToDate(string toDate) {
			this.toDate = toDate;
		}

		public EReportFileType GetFileType() {
			return this.fileType;
		}

		public void SetFileType(EReportFileType fileType) {
			this.fileType = fileType;
		}
		

		public EReportSide GetSide() {
			return this.side;
		}

		public void SetSide(EReportSide side) {
			this.side = side;
		}
			
	}
	
	
    public class FileReportRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private FileReportRequestField field;

        public FileReportRequest() {
            this.SetMsgCommand("rptf");

            /* set default value */
            this.field = new FileReportRequestField();
        }

        public void SetRequestType(string reqType) {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw) {
            this.msgFieldRaw = raw;
        }

        public string GetRequestType() {
            return this.requestType;
        }

        public string GetMsgFieldRaw() {
            return this.msgFieldRaw;
        }

        public FileReportRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(FileReportRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Stores the request type and raw block from indexes 4 and 5, so the split message must
        /// have at least six parts.
        /// </summary>
        public bool AssignValue(String[] arrData) {
			AssignHeaderValue(arrData);
            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString() {
            MsgBuilder msg = new MsgBuilder("|");
            msg.AddData(this.GetMsgRef());
            msg.AddData(this.GetMsgType());
            msg.AddData(this.GetMsgCommand());
            msg.AddData(this.GetUserRequest());
            msg.AddData(this.GetRequestType());

            string strField = "";

            MsgFieldBuilder fieldMsg = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
			// Key order is: 0 report code, 1 client ID, 2 account ID, 3 from date, 4 to date, 5
			// file type code, 6 side code. For a BUY RPT_TRADE_LIST as RPT_CSV, the block carries
			// "rtdl", "csv" and "b".
			fieldMsg.AddData("0", ReportTypeToTeks(this.GetFieldData().GetReportType()));
			fieldMsg.AddData("1", this.GetFieldData().GetClientID());
			fieldMsg.AddData("2", this.GetFieldData().GetClientAccountID());
			fieldMsg.AddData("3", this.GetFieldData().GetFromDate());
			fieldMsg.AddData("4", this.GetFieldData().GetToDate());
			fieldMsg.AddData("5", FileReportTypeToTeks(this.GetFieldData().GetFileType()));
			fieldMsg.AddData("6", ReportSideToTeks(this.GetFieldData().GetSide()));
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }
		
		/// <summary>
		/// Maps the side to a one-letter code. The default branch is reached only by an integer
		/// cast to EReportSide that matches no member, and that value is sent as an empty string.
		/// </summary>
		private string ReportSideToTeks(FileReportRequestField.EReportSide fside)
		{
			switch(fside)
			{
			case FileReportRequestField.EReportSide.ALL:
				return "a";
			case FileReportRequestField.EReportSide.BUY:
				return "b";
			case FileReportRequestField.EReportSide.SELL:
				return "s";
			default:
				return "";
			}
		}
		
		/// <summary>
		/// Maps the file type to its lower-case extension text. Undefined enum values give an empty
		/// string.
		/// </summary>
		private string FileReportTypeToTeks(FileReportRequestField.EReportFileType ftype)
		{
			switch(ftype)
			{
			case FileReportRequestField.EReportFileType.RPT_PDF:
				return "pdf";
			case FileReportRequestField.EReportFileType.RPT_CSV:
				return "csv";
			case FileReportRequestField.EReportFileType.RPT_XLS:
				return "xls";
			default:
				return "";
			}
		}
		
		/// <summary>
		/// Maps each report type to its four-letter code. A new member added to EReportType needs a
		/// case here, or it is sent as an empty value.
		/// </summary>
		private string ReportTypeToTeks(FileReportRequestField.EReportType ertype)
		{
			switch(ertype)
			{			
			case FileReportRequestField.EReportType.RPT_CLIENT_OVERLIMIT:
				return "rovl";
			case FileReportRequestField.EReportType.RPT_CLIENT_SHORTSELL:
				return "rshs";
			case FileReportRequestField.EReportType.RPT_DAFTAR_PESANAN:
				return "rpbs";
			case FileReportRequestField.EReportType.RPT_TRADE_LIST:
				return "rtdl";
			default:
				return "";
			}
		}

        private void ParseField(string raw) {
        }
    }
}
