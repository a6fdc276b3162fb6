using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Wire codes read from key "0"; each is compared by exact, case-sensitive string equality.
    /// </summary>
    public class TsServerType
    {
        public const String SERVER_MARTINS		= "MI";
        public const String SERVER_JATS			= "JT";
        public const String SERVER_TS			= "TS";
        public const String SERVER_TRADING		= "TD";
    }

    /// <summary>
    /// Status codes for every server type other than TRADING.
    /// </summary>
    public class TsServerStatus
    {
        public const String OFFLINE = "0";
        public const String ONLINE 	= "1";
        public const String BREAK 	= "2";
    }

    /// <summary>
    /// Status codes used only when the server type is TRADING. The codes "0", "1" and "2" also
    /// appear in TsServerStatus but mean different things there.
    /// </summary>
    public class TsTradingStatus {
        public const  String ORDER_REJECT = "0";
        public const  String ORDER_OPEN = "1";
        public const  String TRADING_PRE_OPEN = "2";
        public const  String TRADING_AFTER_PRE_OPEN = "3";
        public const  String TRADING_SESSION = "4";
        public const  String TRADING_BREAK = "5";
        public const  String TRADING_PRE_CLOSING = "6";
        public const  String TRADING_AFTER_PRE_CLOSING = "7";
        public const  String TRADING_POST_TRADING = "8";
        public const  String TRADING_CLOSE = "9";
        public const  String OUTSIDE_TRADING_DAY = "10";
    }

    public class TsServerStatusField
    {
        /// <summary>
        /// Defaults to DISCONNECTED, the first member, when no key "1" is parsed.
        /// </summary>
        private ETsServerStatus serverStatus;
        /// <summary>
        /// Defaults to MARTINS, the first member, when key "0" is absent or its code is not
        /// recognised.
        /// </summary>
        private EServerType serverType;
        private String description;

        public ETsServerStatus GetServerStatus()
        {
            return serverStatus;
        }

        public void SetServerStatus(ETsServerStatus serverStatus)
        {
            this.serverStatus = serverStatus;
        }

        public EServerType GetServerType()
        {
            return serverType;
        }

        public void SetServerType(EServerType serverType)
        {
            this.serverType = serverType;
        }

        public String GetDescription()
        {
            return description;
        }

        public void SetDescription(String desc)
        {
            this.description = desc;
        }

        public enum EServerType{
            MARTINS, JATS, TS, TRADING,

            // other spellings the screens use
            MVE = MARTINS,
            TS_TradingStatus = TRADING
        }

        /// <summary>
        /// Covers both tables. DISCONNECTED, CONNECTED and BREAK come from TsServerStatus, the
        /// trading members come from TsTradingStatus, and UNKNOWN comes from any unmatched code.
        /// ParseField never sets the ORDER_OPEN member, because the ORDER_OPEN code maps to
        /// CONNECTED.
        /// </summary>
        public enum ETsServerStatus
        {
            DISCONNECTED,
            CONNECTED,
            BREAK,
            ORDER_REJECT,
            TRADING_PRE_OPEN,
            ORDER_OPEN,
            TRADING_AFTER_PRE_OPEN,
            TRADING_SESSION,
            TRADING_BREAK,
            TRADING_PRE_CLOSING,
            TRADING_AFTER_PRE_CLOSING,
            TRADING_POST_TRADING,
            TRADING_CLOSE,
            OUTSIDE_TRADING_DAY,
            UNKNOWN,

            // other spellings the screens use. JATS_OFFLINE is the third TS/JATS code (BREAK);
            // each OTS_* member is the trading status its tooltip in FrmMain names.
            Online = CONNECTED,
            TS_ONLINE = CONNECTED,
            Offline = DISCONNECTED,
            TS_OFFLINE = DISCONNECTED,
            JATS_OFFLINE = BREAK,
            OTS_TRADING_PRECLOSING = ORDER_REJECT,
            OTS_TRADING_PREOPEN = CONNECTED,
            OTS_PREOPEN = TRADING_PRE_OPEN,
            OTS_TRADING_AFTER_PREOPEN = TRADING_AFTER_PRE_OPEN,
            OTS_TRADING_SESSION = TRADING_SESSION,
            OTS_TRADING_BREAK = TRADING_BREAK,
            OTS_TRADING_PRECLOSE = TRADING_PRE_CLOSING,
            OTS_AFTER_PRECLOSE = TRADING_AFTER_PRE_CLOSING,
            OTS_TRADING_CLOSING = TRADING_POST_TRADING,
            OTS_TRADING_CLOSE = TRADING_CLOSE,
            OTS_NOT_TRADING_DAY = OUTSIDE_TRADING_DAY
        }
    }

    /// <summary>
    /// Unlike some sibling responses, this class has no MsgToString and keeps element 4 as an
    /// untranslated string.
    /// </summary>
    public class TsServerStatusRespond : TransactionMessage {
        private String requestType;
        private String msgFieldRaw;

        private TsServerStatusField field;

        //===================================
        // constructor
        //===================================
        public TsServerStatusRespond()
        {
            field = new TsServerStatusField();
        }

        //===================================
        // set
        //===================================

        public void SetRequestType(String reqType)
        {
            requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            msgFieldRaw = raw;
        }


        //===================================
        // get
        //===================================

        public String GetRequestType()
        {
            return requestType;
        }

        public String GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        //===================================
        // implementation
        //===================================

        public TsServerStatusField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(TsServerStatusField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Requires at least six elements; indices 4 and 5 are read before any try block, so a
        /// shorter array throws to the caller. Otherwise it returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Items are handled in payload order against a fresh field. Any exception is caught and
        /// discarded, and field keeps what was set before it.
        /// </summary>
        private void ParseField(String raw)
        {
            try
            {
                field = new TsServerStatusField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if (itemData.Length > 1)
                    {
                        switch (itemData[0])
                        {
                            case "0":
                                // An unrecognised code leaves the type unchanged, which on a fresh
                                // field is MARTINS.
                                if(itemData[1] == TsServerType.SERVER_JATS)
                                    field.SetServerType(TsServerStatusField.EServerType.JATS);
                                else if(itemData[1] == TsServerType.SERVER_TRADING)
                                    field.SetServerType(TsServerStatusField.EServerType.TRADING);
                                else if(itemData[1] == TsServerType.SERVER_TS)
                                    field.SetServerType(TsServerStatusField.EServerType.TS);
                                else if (itemData[1] == TsServerType.SERVER_MARTINS)
                                    field.SetServerType(TsServerStatusField.EServerType.MARTINS);
                                break;

                            case "1":
                                // Depends on key "0" coming earlier in the payload. If key "1"
                                // arrives first, the type is still the default MARTINS, so the
                                // value is read with the TsServerStatus table even for a trading
                                // server.
                                if (field.GetServerType() == TsServerStatusField.EServerType.TRADING)
                                {
                                    switch (itemData[1])
                                    {
                                        // Example: with type TRADING, the value "1" gives
                                        // CONNECTED and "4" gives TRADING_SESSION, while "11" or
                                        // an empty value gives UNKNOWN.
                                        case TsTradingStatus.ORDER_OPEN:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.CONNECTED);
                                            break;

                                        case TsTradingStatus.ORDER_REJECT:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.ORDER_REJECT);
                                            break;

                                        case TsTradingStatus.OUTSIDE_TRADING_DAY:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.OUTSIDE_TRADING_DAY);
                                            break;

                                        case TsTradingStatus.TRADING_AFTER_PRE_OPEN:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_AFTER_PRE_OPEN);
                                            break;

                                        case TsTradingStatus.TRADING_BREAK:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_BREAK);
                                            break;

                                        case TsTradingStatus.TRADING_POST_TRADING:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_POST_TRADING);
                                            break;

                                        case TsTradingStatus.TRADING_PRE_CLOSING:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_PRE_CLOSING);
                                            break;

                                        case TsTradingStatus.TRADING_AFTER_PRE_CLOSING:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_AFTER_PRE_CLOSING);
                                            break;

                                        case TsTradingStatus.TRADING_PRE_OPEN:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_PRE_OPEN);
                                            break;

                                        case TsTradingStatus.TRADING_SESSION:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_SESSION);
                                            break;

                                        case TsTradingStatus.TRADING_CLOSE:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.TRADING_CLOSE);
                                            break;

                                        default:
                                            field.SetServerStatus(TsServerStatusField.ETsServerStatus.UNKNOWN);
                                            break;
                                    }
                                }
                                else
                                {
                                    // Example: with type JATS, the value "2" gives BREAK, while
                                    // "4" matches none of the three codes and gives UNKNOWN.
                                    if (itemData[1] == TsServerStatus.ONLINE)
                                    {
                                        field.SetServerStatus(TsServerStatusField.ETsServerStatus.CONNECTED);
                                    }
                                    else if (itemData[1] == TsServerStatus.OFFLINE)
                                    {
                                        field.SetServerStatus(TsServerStatusField.ETsServerStatus.DISCONNECTED);
                                    }
                                    else if (itemData[1] == TsServerStatus.BREAK)
                                    {
                                        field.SetServerStatus(TsServerStatusField.ETsServerStatus.BREAK);
                                    }
                                    else
                                    {
                                        field.SetServerStatus(TsServerStatusField.ETsServerStatus.UNKNOWN);
                                    }
                                }
                                break;

                            case "2":
                                // Stored as raw text; when absent it stays null.
                                field.SetDescription(itemData[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
