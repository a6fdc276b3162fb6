/*
 * Shows live depth, trade-by-price and summary figures for one stock on one board, driven by
 * socket responses. OnMessage keeps only responses whose stock and board match the committed pair
 * zStockOld and zMTypeOld. Bid/offer rows go straight to userControl, while summary and trade-done
 * responses are queued in lstData; the background worker drains that queue and marshals each item
 * onto the UI thread with BeginInvoke into the UpdateData overloads. Picking a stock or board runs
 * ProcessCBO, which sends "u" requests for the old pair and request messages for the new one.
 * Changed cells take the CellFlip colour and start a timer whose tick restores the theme
 * background.
 */
using System;
using System.Data;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Collections.Generic;

using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.GUI.Main;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utility;

namespace TraderVersion.GUI.Order.BestQuote
{
    public partial class FrmBestQuote : Form,IGeneralSocket
    {
        ///
        /// ####################################################################
        /// ################ VARIABLE#####################################
        /// ####################################################################
        /// 

        public  FrmBestQuote(FrmMain mdiParent)
        {          


            // InitializeComponent has to run first: every line below touches controls it creates.
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.BLACK);

            // The FrmMain reference is kept both as the MDI parent and in the mdiParent field,
            // which FormUtil.MagnifyFormLocation later uses.
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            // Binds the stock list and leaves no stock selected, so no requests go out until the
            // user picks one.
            RefreshComboStockList();

            this.userControl.FormMain = mdiParent;

            // formAttribute is static, so every FrmBestQuote instance shares the same
            // FormAttribute object.
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.BLACK;

        /// <summary>
        /// Scratch buffer reused for every outgoing request; each request overwrites it just before
        /// it is written to the socket.
        /// </summary>
        private String msg = "";
        /// <summary>
        /// Reloaded from StockTable on each stock selection, only to look up the stock name for the
        /// summary header.
        /// </summary>
        private DataTable dtStock;
        /// <summary>
        /// PutIntoBidList keeps dtBid in descending price order; PutIntoOfferList keeps dtOffer in
        /// ascending order.
        /// </summary>
        private List<BidOfferRespond> dtBid = new List<BidOfferRespond>();
        private List<BidOfferRespond> dtOffer = new List<BidOfferRespond>();
        /// <summary>
        /// Filled by ref from the "l" bid/offer request in ProcessCBO. A ListIdentityRespond that
        /// carries this ref with status "1" triggers the "s" bid/offer request.
        /// </summary>
        private String lstmsgRef = null;
        /// <summary>
        /// The New fields hold the pending combo choice. The Old fields hold the committed pair
        /// used by CheckFilter, by the "u" requests and by GetSubscribeForm.
        /// </summary>
        private String zStockNew;
        private String zStockOld;
        private String zMTypeNew;
        private String zMTypeOld;
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Previous price from the latest matching summary response. WriteTradeDone compares each
        /// traded price against it to colour the Price cell.
        /// </summary>
        private double prevPrice = 0;
        /// <summary>
        /// Queue shared by the socket callback, which adds, and the worker, which removes. Load
        /// replaces it with an ArrayList.Synchronized wrapper after the worker starts.
        /// </summary>
        private ArrayList lstData = new ArrayList();

        private DelBidOffer delBdof;
        private DelStockSum delStoSum;
        private DelTradeDone delTradeDone;
        private Form mdiParent;
        /// <summary>
        /// Set in FormClosed. The worker tests it to leave its loop and to avoid BeginInvoke on a
        /// form that is gone.
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// One instance each for the theoretical bid and offer. Each summary message overwrites the
        /// same object, so userControl receives a reused instance rather than a new one.
        /// </summary>
        private BidOfferRespond bidRespond = new BidOfferRespond();
        private BidOfferRespond offerRespond = new BidOfferRespond();


        ///
        /// ####################################################################
        /// ################ UPDATE SOCKET DATA ################################
        /// ####################################################################
        /// 

        public void OnConnected(Object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Matching uses exact runtime types, so a subclass of any of these response types falls
        /// through and is ignored.
        /// </summary>
        public void OnMessage(Object data, SocketConnType sockType)
        {

            if (data != null)
            {
                if (data.GetType() == typeof(BidOfferRespond))
                {
                    BidOfferRespond brs = (BidOfferRespond)data;
                    // Bid/offer responses skip the queue and update userControl directly on the
                    // calling thread.
                    if (CheckFilter(brs.GetStock(), brs.GetBoard(), zStockOld, zMTypeOld))
                    {
                        userControl.UpdateDataBidOfferData(brs);
                    }
                }
                else if (data.GetType() == typeof(Code.Message.Market.Response.Object.ListIdentityRespond))
                {
                    Code.Message.Market.Response.Object.ListIdentityRespond lir = (Code.Message.Market.Response.Object.ListIdentityRespond)data;
                    if (lir.GetMsgRef() == lstmsgRef && lir.GetStatus_list() == "1")
                    {
                        // The list response for our pending bid/offer request came back with
                        // status "1", so the follow-up "s" bid/offer request is sent for the
                        // committed pair.
                        msg = MarketMessageWrapper.GetRequestMsgBidOffer("s", zStockOld, zMTypeOld);
                        MarketInfoConnection.Instance.WriteSocketData(msg);
                    }
                }
                else if (data.GetType() == typeof(StockSummaryRespond))
                {
                    StockSummaryRespond ssr = (StockSummaryRespond)data;
                    if (CheckFilter(ssr.GetStock(), ssr.Getboard(), zStockOld, zMTypeOld))
                    {
                        // prevPrice is updated before the summary is queued, so trade-done rows
                        // written after this use the newest baseline.
                        prevPrice = ssr.GetPrev();
                        // The worker takes items off on its own thread, so both sides lock the
                        // list.
                        lock (lstData)
                            lstData.Add(ssr);

                        // For stocks that StockTable puts in the CA board, the theoretical bid and
                        // offer from the summary are shown as one-level bid/offer rows.
                        if (StockTable.Instance.IsStockInCABoard(ssr.GetStock()))
                        {
                            // isFirstValue starts false on every message, so whichever valid side
                            // comes first clears userControl's existing rows. When both sides are
                            // valid the bid clears and the offer is appended; when only the offer
                            // is valid, it clears.
                            bool isFirstValue = false;
                            if (ssr.GetTheoreticalBidPrice() > 0 && ssr.GetTheoreticalBidVolume() > 0)
                            {
                                bidRespond.SetBidOfferType("BD");
                                bidRespond.SetStock(ssr.GetStock());
                                bidRespond.SetBoard(ssr.Getboard());
                                bidRespond.SetPrice(ssr.GetTheoreticalBidPrice());
                                // Volume is divided by 100 before being sent to the control, so a
                                // theoretical volume of 500 is shown as 5.
                                bidRespond.SetVol(Convert.ToInt64(ssr.GetTheoreticalBidVolume() / 100));
                                if (isFirstValue == false)
                                {
                                    userControl.UpdateBidOfferDataWithClear(bidRespond);
                                    isFirstValue = true;
                                }
                                else
                                {
                                    userControl.UpdateDataBidOfferData(bidRespond);
                                }
                            }

                            if (ssr.GetTheoreticalOfferPrice() > 0 && ssr.GetTheoreticalOfferVolume() > 0)
                            {
                                offerRespond.SetBidOfferType("OF");
                                offerRespond.SetStock(ssr.GetStock());
                                offerRespond.SetBoard(ssr.Getboard());
                                offerRespond.SetPrice(ssr.GetTheoreticalOfferPrice());
                                offerRespond.SetVol(Convert.ToInt64(ssr.GetTheoreticalOfferVolume() / 100));
                                if (isFirstValue == false)
                                {
                                    userControl.UpdateBidOfferDataWithClear(offerRespond);
                                    isFirstValue = true;
                                }
                                else
                                {
                                    userControl.UpdateDataBidOfferData(offerRespond);
                                }
                            }
                        }
                    }
                }
                else if (data.GetType() == typeof(TradeDoneRespond))
                {
                    // Trade-done responses are only queued; the grid is written later on the UI
                    // thread through WriteTradeDone.
                    TradeDoneRespond ssr = (TradeDoneRespond)data;
                    if (CheckFilter(ssr.GetStock(), ssr.GetBoard(), zStockOld, zMTypeOld))
                    {
                        lock (lstData)
                            lstData.Add(ssr);
                    }
                }
            }

        }

        public void OnDisconnected(Object data, SocketConnType sockType)
        {

        }

        public void OnError(Object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// The three UpdateData overloads are the delegate targets the worker hands to BeginInvoke;
        /// the delegate type chooses the overload, and each runs on the UI thread.
        /// </summary>
        private void UpdateData(BidOfferRespond data)
        {
            WriteBidOfferToGrid(data);
        }

        private void UpdateData(StockSummaryRespond data)
        {
            WriteStockSummary(data);
        }

        private void UpdateData(TradeDoneRespond data)
        {
            WriteTradeDone(data);
        }

        /// <summary>
        /// Keeps one row per traded price. An existing row for the price is overwritten; otherwise
        /// a row is appended at the end and filled in.
        /// </summary>
        private void WriteTradeDone(TradeDoneRespond data)
        {
            int i = GetIndexGridTradeDone(data.GetPrice());
            if (i == -1)
            {
                i = gridTradeDone.Rows.Count;
                gridTradeDone.Rows.Add();
            }

            // Cells 0 and 1 are the Price and Value columns, in the column order the designer
            // sets.
            gridTradeDone.Rows[i].Cells[0].Value = data.GetPrice();
            gridTradeDone.Rows[i].Cells[1].Value = data.GetValue();
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[i].Cells["BFreq"], data.GetBuyFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[i].Cells["BVol"], data.GetBuyVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[i].Cells["SFreq"], data.GetSellFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[i].Cells["SVol"], data.GetSellVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[i].Cells["TVol"], data.GetTotalVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL);

            // The Price background flips first. SetIGVCellPositiveColor then sets the text colour
            // by comparing the price with prevPrice from the latest summary.
            gridTradeDone.Rows[i].Cells["Price"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            IGridHelper.SetIGVCellPositiveColor(gridTradeDone.Rows[i].Cells["Price"], prevPrice, data.GetPrice());
            gridTradeDone.Rows[i].Cells["Value"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            // The timer's tick clears every highlight in the grid and disables itself, so each
            // burst of updates flashes for about one interval (700 ms after Load).
            tradeDoneTimer.Enabled = true;
            // Re-sorts the grid after every write, so an appended price row moves into the sort
            // order Load sets up on column 0.
            gridTradeDone.Sort();
        }

        private void WriteBidOfferToGrid(BidOfferRespond obj)
        {
        }

        /// <summary>
        /// The summary grid has four rows of label/value pairs. Row 0 holds Prev, High, Freq and
        /// Chg; row 1 holds Open, Low, Vol and Chg%; row 2 holds Last, Avg and Val; row 3 holds IEP
        /// and IEV in Value1 and Value2.
        /// </summary>
        private void WriteStockSummary(StockSummaryRespond obj)
        {
            // Price cells use Prev as the reference for the POSITIVENEGATIVE colour. The helper's
            // Boolean result goes to setTimer, which starts the clear timer only when the result
            // is true.
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value1"], obj.GetPrev(), obj.GetPrev(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value2"], obj.GetPrev(), obj.GetHigh(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));

            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value1"], obj.GetPrev(), obj.GetOpen(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value2"], obj.GetPrev(), obj.GetLow(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));

            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value1"], obj.GetPrev(), obj.GetLast(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value2"], obj.GetPrev(), obj.GetAvg(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));

            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value3"], obj.GetFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value4"], obj.GetChg(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));

            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[3].Cells["Value1"], obj.GetPrev(), obj.IEP, ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVENEGATIVE));
            // IEV is written without any comparison or highlight.
            gridSummary.Rows[3].Cells["Value2"].Value = AppUtil.RoundLong(obj.GetIEVLot());

            // Vol, Val and Chg% are compared by hand: the cell's current text is checked against
            // the new rounded value, and the cell flips colour and starts the timer only when they
            // differ.
            if (gridSummary.Rows[1].Cells["Value3"] != null)
            {
                String oldVol = Convert.ToString(gridSummary.Rows[1].Cells["Value3"].Value);
                if (!oldVol.Equals(AppUtil.RoundLong(obj.GetVol())))
                {
                    gridSummary.Rows[1].Cells["Value3"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVol());

            if (gridSummary.Rows[2].Cells["Value3"] != null)
            {
                String oldVol = Convert.ToString(gridSummary.Rows[2].Cells["Value3"].Value);
                if (!oldVol.Equals(AppUtil.RoundLong((obj.GetVal()))))
                {
                    gridSummary.Rows[2].Cells["Value3"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[2].Cells["Value3"].Value = AppUtil.RoundLong((obj.GetVal()));

            if (gridSummary.Rows[1].Cells["Value4"] != null)
            {
                String oldChgPer = Convert.ToString(gridSummary.Rows[1].Cells["Value4"].Value);
                String newChgPer = Convert.ToString(obj.GetChgPercent() + " %");
                if (!oldChgPer.Equals(newChgPer))
                {
                    gridSummary.Rows[1].Cells["Value4"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value4"].Value = (obj.GetChgPercent() + " %");

            // Sign colouring of Chg and Chg% is applied last, after the values and any flip colour
            // are set.
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[0].Cells["Value4"], obj.GetChg());
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[1].Cells["Value4"], obj.GetChgPercent());
        }

        /// <summary>
        /// Inserts before the first entry with a lower price, which keeps the list descending. With
        /// 105,100 in the list, 102 is inserted at index 1 (105,102,100). An equal price replaces
        /// the entry in place, and a price lower than all entries is appended.
        /// </summary>
        private void PutIntoBidList(BidOfferRespond obj)
        {
            for (int i = 0; i < dtBid.Count; i++)
            {
                BidOfferRespond bor = dtBid[i];
                if (bor.GetPrice() < obj.GetPrice())
                {
                    dtBid.Insert(i, obj);
                    return;
                }
                else if (bor.GetPrice() == obj.GetPrice())
                {
                    dtBid[i] = obj;
                    return;
                }
            }

            dtBid.Add(obj);
        }

        /// <summary>
        /// The mirror of PutIntoBidList, in ascending order. With 100,105 in the list, 102 is
        /// inserted at index 1, and an equal price replaces the entry in place.
        /// </summary>
        private void PutIntoOfferList(BidOfferRespond obj)
        {
            for (int i = 0; i < dtOffer.Count; i++)
            {
                BidOfferRespond bor = dtOffer[i];
                if (bor.GetPrice() > obj.GetPrice())
                {
                    dtOffer.Insert(i, obj);
                    return;
                }
                else if (bor.GetPrice() == obj.GetPrice())
                {
                    dtOffer[i] = obj;
                    return;
                }
            }

            dtOffer.Add(obj);
        }

        /// <summary>
        /// Removes the first bid whose price equals the given one, using exact double equality.
        /// Nothing happens when no entry matches.
        /// </summary>
        private void RemoveBidFromList(BidOfferRespond obj)
        {
            Predicate<BidOfferRespond> BidPredicate = delegate(BidOfferRespond bor)
            {
                return (bor.GetPrice() == obj.GetPrice());
            };

            int index = dtBid.FindIndex(BidPredicate);
            if (index >= 0)
            {
                dtBid.RemoveAt(index);
            }
        }

        /// <summary>
        /// Same as RemoveBidFromList, but applied to dtOffer.
        /// </summary>
        private void RemoveOfferFromList(BidOfferRespond obj)
        {
            Predicate<BidOfferRespond> BidPredicate = delegate(BidOfferRespond bor)
            {
                return (bor.GetPrice() == obj.GetPrice());
            };

            int index = dtOffer.FindIndex(BidPredicate);
            if (index >= 0)
            {
                dtOffer.RemoveAt(index);
            }
        }

        private void RefreshComboStockList()
        {
            try
            {
                // Display and value are both StockCode, so cboStock.GetValue yields the code that
                // ProcessCBO sends in its requests.
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // A binding failure is shown to the user and the combo stays empty; the
                // constructor still continues.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmBestQuote_Load(Object sender, EventArgs e)
        {
            // The ColumnSelector instance is not stored; it is only constructed with
            // gridTradeDone.
            new Code.Utililty.ColumnSelector.ColumnSelector(gridTradeDone);
            // These overwrite the 600 ms intervals set in the designer.
            tradeDoneTimer.Interval = 700;
            bidOfferTimer.Interval = 700;
            stockSumTimer.Interval = 700;

            // "{0:n0}" adds group separators and no decimals, so 12345.6 is shown as "12,346".
            iGCellStyle integerStyle = new iGCellStyle();
            integerStyle.FormatString = "{0:n0}";
            integerStyle.TextAlign = iGContentAlignment.TopRight;

            // Each trade-done column gets its own clone of the style, so the per-column ForeColor
            // set below stays in that column.
            foreach (iGCol col in gridTradeDone.Cols)
            {
                iGCellStyle cs2 = new iGCellStyle();
                cs2.CloneProperties(integerStyle);
                col.CellStyle = cs2;
            }

            gridTradeDone.Cols["Value"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            gridTradeDone.Cols["BFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
            gridTradeDone.Cols["BVol"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
            gridTradeDone.Cols["SFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
            gridTradeDone.Cols["SVol"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);

            // The four summary value columns share one style instance, so a change to it shows in
            // all four.
            gridSummary.Cols["Value1"].CellStyle = integerStyle;
            gridSummary.Cols["Value2"].CellStyle = integerStyle;
            gridSummary.Cols["Value3"].CellStyle = integerStyle;
            gridSummary.Cols["Value4"].CellStyle = integerStyle;

            gridSummary.Rows[0].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq);
            gridSummary.Rows[1].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            gridSummary.Rows[2].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            // The Avg cell alone overrides the column's whole-number format with two decimals.
            gridSummary.Rows[2].Cells["Value2"].FormatString = "{0:n2}";

            gridTradeDone.Cols[0].DoDefaultSort(Keys.Return, iGSortOrder.Ascending);

            // Selects the first board, "RG". ProcessCBO sends nothing yet, because zStockNew stays
            // null until a stock is chosen.
            cboMarket.SelectedIndex = 0;
            zMTypeNew = cboMarket.Text;

            cboStock.Focus();

            // The listener is registered before the worker starts, so responses can queue up
            // before the worker's first pass.
            SocketEvent.Instance.AddEventListener(SocketConnType.SERVER_A, this);
            bdofBGWorker.RunWorkerAsync();

            lstData = ArrayList.Synchronized(lstData);

            userControl.ROW_COUNT = 20;
        }

        /// <summary>
        /// Leave repeats the selected-value path. ProcessCBO compares New against Old, so a
        /// repeated call with no change sends nothing.
        /// </summary>
        private void cboMarket_Leave(Object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Acts only when the pending pair differs from the committed one and both the stock and
        /// the board are set.
        /// </summary>
        private void ProcessCBO()
        {
            if (zMTypeNew != zMTypeOld || zStockNew != zStockOld)
            {
                if (zMTypeNew != null && zStockNew != null)
                {
                    // On the first selection there is no committed pair, so the "u" block is
                    // skipped and only the new requests are sent.
                    if (zMTypeOld != null && zStockOld != null)
                    {
                        if (!zStockNew.Equals(zStockOld) || !zMTypeNew.Equals(zMTypeOld))
                        {
                            //Unsubcript
                            msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld, zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            // The bid/offer lists and the trade-done grid are emptied for the new
                            // pair. The summary grid is not cleared; the next summary response
                            // overwrites its values.
                            dtBid.Clear();
                            dtOffer.Clear();

                            msg = MarketMessageWrapper.GetRequestMsgTradeDone("u", zStockOld, zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            gridTradeDone.Rows.Clear();

                            msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                        }
                    }

                    // Committing Old here switches the OnMessage filter to the new stock and
                    // board before the first response for it can arrive.
                    zStockOld = zStockNew;
                    zMTypeOld = zMTypeNew;

                    //Subscript
                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("l", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("s", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // The bid/offer "s" request is not sent here. It follows in OnMessage once the
                    // list response carrying lstmsgRef arrives with status "1".
                    msg = MarketMessageWrapper.GetRequestMsgBidOffer("l", zStockNew, zMTypeNew, ref lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    msg = MarketMessageWrapper.GetRequestMsgTradeDone("l", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    msg = MarketMessageWrapper.GetRequestMsgTradeDone("s", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // userControl is pointed at the committed pair after all requests have been
                    // written.
                    userControl.SetBidOffer(zStockOld, zMTypeOld, true);
                }
            }
        }

        private void cboMarket_SelectedValueChanged(Object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Returns true only when both the stock and the board match exactly, after each of the
        /// four values passes through AppUtil.CastNullToEmptyString. The == comparison is ordinal
        /// and case-sensitive.
        /// </summary>
        private Boolean CheckFilter(String stock, String board, String filterStock, String filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
            {
                return true;
            }
            return false;
        }

        private void bdofBGWorker_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The queue is drained completely before each 1 ms sleep, until the form closes.
            while (!this.isDisposed)
            {
                Object data = null;
                // Count is read outside the lock. Within this form, only this loop removes items,
                // so a positive count cannot drop to zero before the RemoveAt below.
                while (lstData.Count > 0)
                {
                    lock (lstData)
                    {
                        data = lstData[0];
                        lstData.RemoveAt(0);
                    }

                    if (data.GetType() == typeof(BidOfferRespond))
                    {
                        BidOfferRespond bdof = (BidOfferRespond)data;
                        delBdof = new DelBidOffer(UpdateData);
                        // isDisposed is checked again right before each BeginInvoke, because
                        // BeginInvoke on a control without a handle throws.
                        if (this.isDisposed) return;
                        BeginInvoke(delBdof, new Object[] { bdof });
                    }
                    else if (data.GetType() == typeof(StockSummaryRespond))
                    {
                        StockSummaryRespond stsm = (StockSummaryRespond)data;
                        delStoSum = new DelStockSum(UpdateData);
                        if (this.isDisposed) return;
                        BeginInvoke(delStoSum, new Object[] { stsm });
                    }
                    else if (data.GetType() == typeof(TradeDoneRespond))
                    {
                        TradeDoneRespond trdn = (TradeDoneRespond)data;
                        delTradeDone = new DelTradeDone(UpdateData);
                        if (this.isDisposed) return;
                        BeginInvoke(delTradeDone, new Object[] { trdn });
                    }
                }
                // Sleeps 1 ms only after the queue is empty, so a backlog is drained without
                // pausing.
                Thread.Sleep(1);
            }
        }

        private delegate void DelBidOffer(BidOfferRespond bdof);
        private delegate void DelStockSum(StockSummaryRespond stsm);
        private delegate void DelTradeDone(TradeDoneRespond trdn);

        /// <summary>
        /// Can only turn the timer on. It is switched off in ClearHighlightStockSummary after the
        /// highlights are cleared.
        /// </summary>
        private void setTimer(Boolean enabled)
        {
            if (enabled)
            {
                stockSumTimer.Enabled = enabled;
            }
        }

        private void cboStock_Leave(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs before child controls and KeyDown see the key. F2 and F4 open the buy and sell
        /// order screens through userControl, Escape closes the form, and each returns true so the
        /// key goes no further.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (this.userControl != null)
            {
                if (keyData == Keys.F2)
                {
                    this.userControl.ShowOrderBuy();
                    return true;
                }
                else if (keyData == Keys.F4)
                {
                    this.userControl.ShowOrderSell();
                    return true;
                }
                else if (keyData == Keys.Escape)
                {
                    Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmBestQuote_KeyDown(Object sender, KeyEventArgs e)
        {
        }

        private void ClearHighlightBidOffer()
        {
        }

        /// <summary>
        /// Resets all seven trade-done columns to the theme grid background and stops the timer.
        /// </summary>
        private void ClearHighlightTradeDone()
        {
            foreach (iGRow row in gridTradeDone.Rows)
            {
                row.Cells["Price"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Value"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["BFreq"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["BVol"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["SFreq"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["SVol"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["TVol"].BackColor = ControlsColor.GetColorGridBG(theme);
            }
            tradeDoneTimer.Enabled = false;
        }

        /// <summary>
        /// Sends the "u" requests for the committed pair, removes the socket listener and only then
        /// sets isDisposed, which ends the worker on its next check. Any exception is swallowed so
        /// closing goes ahead.
        /// </summary>
        private void FrmBestQuote_FormClosed(Object sender, FormClosedEventArgs e)
        {
            try
            {
                //Unsubcript
                msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                dtBid.Clear();
                dtOffer.Clear();

                msg = MarketMessageWrapper.GetRequestMsgTradeDone("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.SERVER_A, this);
                isDisposed = true;

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        private void bidOfferTimer_Tick(Object sender, EventArgs e)
        {
            ClearHighlightBidOffer();
        }

        private void stockSumTimer_Tick(Object sender, EventArgs e)
        {
            ClearHighlightStockSummary();
        }

        /// <summary>
        /// Resets all four value columns in every summary row and disables the timer, so one tick
        /// ends a whole burst of flips.
        /// </summary>
        private void ClearHighlightStockSummary()
        {
            foreach (iGRow row in gridSummary.Rows)
            {
                row.Cells["Value1"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Value2"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Value3"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Value4"].BackColor = ControlsColor.GetColorGridBG(theme);
            }
            stockSumTimer.Enabled = false;
        }

        private void cboStock_SelectedValueChanged(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// GetValue is the stock code bound in RefreshComboStockList. After ProcessCBO, the header
        /// label is set to the stock's name, or to "Summary" when the code is not in the table.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(Object sender, EventArgs e)
        {

            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessCBO();
                dtStock = StockTable.Instance.GetStockDataTable();
                // DataRowCollection.Find needs a primary key, so StockCode is made the key on the
                // freshly fetched table before each lookup.
                dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
                if (dtStock.Rows.Find(zStockNew) != null)
                {
                    lblColumHeader.Text = dtStock.Rows.Find(zStockNew)["StockName"] != null ? dtStock.Rows.Find(zStockNew)["StockName"].ToString() : "Summary";
                }
                else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }

        /// <summary>
        /// Linear scan of column 0 using object Equals against the boxed double. Returns -1 when no
        /// row holds this price, which WriteTradeDone takes as the cue to append a row.
        /// </summary>
        private int GetIndexGridTradeDone(double price)
        {
            foreach (iGRow row in gridTradeDone.Rows)
            {
                if (row.Cells[0].Value.Equals(price))
                {
                    return row.Index;
                }
            }
            return -1;
        }

        private void tradeDoneTimer_Tick(Object sender, EventArgs e)
        {
            // Unlike WriteStockSummary's own timer, this one clears through
            // IGridHelper.ClearHighLight and then stops itself.
            IGridHelper.ClearHighLight(gridTradeDone, theme);
            tradeDoneTimer.Enabled = false;
        }

        /// <summary>
        /// Restores a saved selection from the "Stock" and "Board" keys and ignores any other key.
        /// zStockNew is set directly, because assigning SelectedValue in code does not raise
        /// SelectionChangeCommitted.
        /// </summary>
        public void SetSubscribeForm(Dictionary<String, String> dictionary)
        {
            foreach (KeyValuePair<string, string> pair in dictionary)
            {
                if (pair.Key.Equals("Stock"))
                {
                    zStockNew = pair.Value;
                    cboStock.SelectedValue = pair.Value;
                }
                else if (pair.Key.Equals("Board"))
                {
                    cboMarket.SelectedItem = pair.Value;
                }
            }

            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
            }
            // Setting the board above may already have run ProcessCBO through
            // SelectedValueChanged; this call covers a stock-only change, and a repeat with no
            // change sends nothing.
            ProcessCBO();
        }

        /// <summary>
        /// Returns the committed stock and the board currently shown, which SetSubscribeForm reads
        /// back as {"Stock": X, "Board": "TN"}. The board is "" when nothing is selected.
        /// </summary>
        public Dictionary<String, String> GetSubscribeForm()
        {
            Dictionary<String, String> dic = new Dictionary<string, string>();
            dic.Add("Stock", zStockOld);
            String board = "";
            if (cboMarket.SelectedItem != null)
            {
                board = cboMarket.SelectedItem.ToString();
            }
            
            dic.Add("Board", board);
            return dic;
        }

        private void FrmBestQuote_LocationChanged(object sender, EventArgs e)
        {
            // Location snapping is delegated to FormUtil with the MDI parent, and only when the
            // FormMagnify setting is on.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void FrmBestQuote_SizeChanged(object sender, EventArgs e)
        {
            // Maximising is undone at once and instead toggles Dock between None and Fill, so the
            // maximise button switches between filling the parent and free placement. Any other
            // Dock value is left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Repeats the SelectionChangeCommitted logic. When both events fire for one pick,
        /// ProcessCBO's change check keeps the second call from sending requests again.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessCBO();
                dtStock = StockTable.Instance.GetStockDataTable();
                dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
                if (dtStock.Rows.Find(zStockNew) != null)
                {
                    lblColumHeader.Text = dtStock.Rows.Find(zStockNew)["StockName"] != null ? dtStock.Rows.Find(zStockNew)["StockName"].ToString() : "Summary";
                }
                else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }
    }
}
