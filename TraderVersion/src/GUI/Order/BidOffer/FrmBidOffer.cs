/*
 * Shows a live bid/offer ladder and a stock summary grid for one stock and board pair, fed by
 * market-data socket messages. The form registers as a socket listener on Load, and OnMessage
 * matches most incoming bid/offer, summary and clear messages against the committed pair
 * (zStockOld/zMTypeOld) before forwarding them to the embedded BidOfferUserControl. Summaries are
 * parked in mSSR and drawn by a one-second timer. Choosing a stock or board goes through
 * ProcessCBO, which unsubscribes the old pair and sends list and subscribe requests for the new
 * one. A 30-second timer re-requests the bid/offer list, and its reply is cleaned of crossed
 * levels by fixBDOFGantung before it replaces the ladder; closing the form unsubscribes and
 * removes the listener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalsaNor.Code.Data.TradingStatus;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Controls;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market.Response.Object;


namespace TraderVersion.GUI.Order.BidOffer
{
    public partial class FrmBidOffer : Form, IGeneralSocket
    {
        /// <summary>
        /// Fixed theme used both for the initial control colours and for the background that
        /// ClearHighlightStockSummary restores, so flipped cells return to the same colour the form
        /// started with.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.LIGHT;

        /// <summary>
        /// Static, so one instance is shared by every FrmBidOffer; it is applied in the constructor
        /// and updated when a form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Delegates created for each queued item in bdofBGWorker_DoWork so that UpdateData runs on
        /// the UI thread through BeginInvoke.
        /// </summary>
        private DelBidOffer delBdof = null;
        private DelStockSum delStoSum = null;

        /// <summary>
        /// Reused for every outgoing request string; each send overwrites it, so it only ever holds
        /// the most recent request.
        /// </summary>
        private string msg;
        private DataTable dtStock;
        /// <summary>
        /// Kept highest price first by PutIntoBidList; dtOffer is kept lowest price first by
        /// PutIntoOfferList. Both are emptied whenever the subscription is reset or the form
        /// closes.
        /// </summary>
        private List<BidOfferRespond> dtBid = new List<BidOfferRespond>();
        private List<BidOfferRespond> dtOffer = new List<BidOfferRespond>();
        /// <summary>
        /// Queue of every BidOfferRespond that passes CheckFilter. OnMessage appends to it on the
        /// socket thread under a lock, and bdofBGWorker_DoWork drains it. A rebuild reply either
        /// clears it (status "0") or replaces it with the output of fixBDOFGantung (status "1").
        /// </summary>
        private List<BidOfferRespond> lstData = new List<BidOfferRespond>();
        /// <summary>
        /// Reused objects that carry the theoretical bid and offer taken from summaries of CA-board
        /// stocks; the same two instances are handed to the user control on every summary.
        /// </summary>
        private BidOfferRespond bidRespond = new BidOfferRespond();
        private BidOfferRespond offerRespond = new BidOfferRespond();
        /// <summary>
        /// Filled through the ref argument of the "l" bid/offer request in ProcessCBO and
        /// ResetAllSubscribeBidOffer; OnMessage compares a ListIdentityRespond's message reference
        /// against it to decide when to send the "s" request.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Filled by the timer-driven rebuild request; replies carrying this reference clear or
        /// rebuild the ladder instead of subscribing.
        /// </summary>
        private string lstmsgRefForRebuild;
        private FrmMain mdiParent;
        /// <summary>
        /// Latest matching summary waiting to be drawn; stockSumDrawer_Tick draws it and sets it
        /// back to null, so at most one summary is drawn per tick and earlier ones from the same
        /// second are dropped.
        /// </summary>
        private StockSummaryRespond mSSR;
        /// <summary>
        /// Keeps the latest matching summary without ever being reset, so fixBDOFGantung can read
        /// its frequency at any time after the first summary arrives.
        /// </summary>
        private StockSummaryRespond mSSR2;
        /// <summary>
        /// The New values hold the user's pending choice; the Old values hold the pair that is
        /// actually subscribed and that CheckFilter matches. ProcessCBO copies New into Old once it
        /// sends requests for the new pair.
        /// </summary>
        private string zStockNew = "", zStockOld = "";
        private string zMTypeNew = "", zMTypeOld = "";
        private double prevPrice = 0;
        private bool isDisposed = false;
        /// <summary>
        /// Set to true when the subscription list request answers "0" and back to false on "1";
        /// while it is true, post-trading updates skip the clear-and-insert path in OnMessage.
        /// </summary>
        private bool bIsInListRespond = false;
        private DelBidOfferClear delBidOffeClear = null;
        private int cRebuilBidOffer;
 
        /// <summary>
        /// InitializeComponent must run before anything else here, because the combo binding and
        /// the user control assignment below use the controls it creates.
        /// </summary>
        public FrmBidOffer(FrmMain mdiParent)
        {           
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);
            
            this.mdiParent = mdiParent;
            // Assigning MdiParent makes the form open as a child window inside the main window.
            this.MdiParent = this.mdiParent;

            // Binds the stock list with nothing selected, so no subscription exists until the user
            // picks a stock.
            RefreshComboStockList();

            userControl.FormMain = mdiParent;

            // Runs last so the saved attributes are applied to a form whose controls already
            // exist.
            formAttribute.ApplyAttributeOnConstructor(this);
        }
       
        private void FrmBidOffer_Load(object sender, EventArgs e)
        {
            // Overrides the 600 ms intervals set in the designer.
            bidOfferTimer.Interval = 700;
            stockSumTimer.Interval = 700;

            // Column "Value3" holds frequency, volume and value in rows 0 to 2, matching the order
            // in which WriteStockSummary writes them.
            gridSummary.Rows[0].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq);
            gridSummary.Rows[1].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            gridSummary.Rows[2].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);

            // Row 2 "Value2" holds the average price, so it shows two decimals; row 3 "Value1"
            // holds IEP and is shown as a whole number.
            gridSummary.Rows[2].Cells["Value2"].FormatString = "{0:n2}";

            gridSummary.Rows[3].Cells["Value1"].ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            gridSummary.Rows[3].Cells["Value2"].ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            gridSummary.Rows[3].Cells["Value1"].FormatString = "{0:n0}";
           
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the board
            // is copied into zMTypeNew by hand. ProcessCBO is not called here, because it needs a
            // stock as well.
            cboMarket.SelectedIndex = 0;
            if (cboMarket.SelectedItem != null)
                zMTypeNew = cboMarket.SelectedItem.ToString();            
                      
            FillDefaultGrid();

            cboStock.Focus();
            
            // The listener is registered last, so no socket message reaches OnMessage before the
            // grid and the board value are set up.
            SocketEvent.Instance.AddEventListener(SocketConnType.LITE, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Gantung adalah BD dan OF tertumpuk di Market Data karena req/cancel dalam satu paket. 
        /// Fungsi ini dipanggil ketika client menerima last command bdof.
        /// BD dan OF di-rebuild. Hapus OF jika freq BD-nya close (e.g 1).
        /// </summary>
        /// <param name="lstData">Market Data yg diterima dari IDM</param>
        /// <param name="iFreqToleransi">Toleransi freq OF dibandingkan BD</param>
        /// <returns></returns>
        private List<BidOfferRespond> fixBDOFGantung(List<BidOfferRespond> lstData, int iFreqToleransi = 2)
        {
            List<BidOfferRespond> lstFinalBdof = new List<BidOfferRespond>();
            
            // SortedList keys on price, so each price level keeps only the last record seen for
            // it; records flagged "D" are skipped entirely and neither add nor remove a level.
            SortedList<double, BidOfferRespond> dictBD = new SortedList<double, BidOfferRespond>();
            SortedList<double, BidOfferRespond> dictOF = new SortedList<double, BidOfferRespond>();

            List<BidOfferRespond> lstBD = new List<BidOfferRespond>();
            List<BidOfferRespond> lstOF = new List<BidOfferRespond>();

            lock (lstData)
            {
                foreach (BidOfferRespond bdof in lstData)
                {
                    if (bdof.GetFlag() != "D")//Clear atau data valid
                    {
                        if (bdof.GetBidOfferType() == "BD")
                            dictBD[bdof.GetPrice()] = bdof;
                        else if (bdof.GetBidOfferType() == "OF")
                            dictOF[bdof.GetPrice()] = bdof;
                    }
                }
                
                // SortedList values come out in ascending price order, so after the reverse index
                // 0 of lstBD is the best (highest) bid and index 0 of lstOF is the best (lowest)
                // offer.
                lstBD = new List<BidOfferRespond>(dictBD.Values);
                lstBD.Reverse();//Dari highest price ke lowest price

                lstOF = new List<BidOfferRespond>(dictOF.Values);//Dari lowest price ke highest price
                
                //Jalankan 2x untuk special case
                for (int i = 0; i < 2; i++)
                {
                    // When both sides exist and the best bid is at or above the best offer, the
                    // side with the lower frequency is dropped, but only if that frequency is
                    // within iFreqToleransi. Example with a tolerance of 2: bid 1000 with freq 5
                    // against offer 995 with freq 1 removes the offer; the second pass then
                    // compares 1000 with the next offer. Equal frequencies remove nothing.
                    if (lstBD.Count > 0 && lstOF.Count > 0)
                    {
                        double dBDprice = lstBD[0].GetPrice();
                        double dOFprice = lstOF[0].GetPrice();

                        if (dBDprice >= dOFprice) // crossing
                        {
                            if (lstBD[0].GetFreq() > lstOF[0].GetFreq() && lstOF[0].GetFreq() <= iFreqToleransi)
                                lstOF.RemoveAt(0);
                            else if (lstBD[0].GetFreq() < lstOF[0].GetFreq() && lstBD[0].GetFreq() <= iFreqToleransi)
                                lstBD.RemoveAt(0);
                        }
                    }
                    else if (lstBD.Count == 0 || (lstOF.Count > 0 && lstOF.Count <= 2))
                    {
                        if (mSSR2 != null) // indikasi event IDT_PRERANDOM or IDT_MATCHPRICE
                        {
                            if (mSSR2.GetFreq() > 10 && lstOF.Count > 0 && lstOF[0].GetFreq() <= iFreqToleransi)
                            {
                                lstOF.RemoveAt(0);                            
                            }                        
                        }
                    }
                    else if (lstOF.Count == 0 || (lstBD.Count > 0 && lstBD.Count <= 2))
                    {
                        if (mSSR2 != null) // indikasi event IDT_PRERANDOM or IDT_MATCHPRICE
                        {
                            // lstBD[0] exists here, because this branch is entered only when lstOF
                            // is empty and lstBD is not.
                            if (mSSR2.GetFreq() > 10 && lstBD[0].GetFreq() <= iFreqToleransi)
                            {
                                lstBD.RemoveAt(0);                                                        
                            }
                        }
                    }
                }                
            }
            
            // The result lists bids highest first, followed by offers lowest first; OnMessage
            // passes it to the user control in that order.
            lstFinalBdof.AddRange(lstBD);
            lstFinalBdof.AddRange(lstOF);

            return lstFinalBdof;
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;
        
            if (data.GetType() == typeof(BidOfferRespond))
            {
                BidOfferRespond bdof = (BidOfferRespond)data;

                if (CheckFilter(bdof.GetStock(), bdof.GetBoard(), zStockOld, zMTypeOld))
                {
                    // During post-trading, a live record (flag other than "D") that arrives while
                    // no "0" list status is pending goes through the clearing update first; the
                    // normal update below then runs for every matching record.
                    bool bAddBidOffer = TradingStatusMemory.Instance.isPostTrading && bdof.GetFlag() != "D" && !bIsInListRespond;

                    if (bAddBidOffer)
                        userControl.UpdateBidOfferDataWithClear(bdof);
                    
                    userControl.UpdateDataBidOfferData(bdof);

                    lock (lstData)
                        lstData.Add(bdof);
                }
            }
            else if (data.GetType() == typeof(TradingStatusRespond))
            {
                TradingStatusRespond status = (TradingStatusRespond)data;

                // The fixing status is not filtered by stock, so it clears this form's ladder
                // whatever pair is shown; BeginInvoke moves the clear onto the UI thread.
                if (status.GetTradingStatus() == TradingStatusRespond.ETradingStatus.IDT_FIXING)
                {
                    delBidOffeClear = new DelBidOfferClear(this.DelClearMethod);
                    this.BeginInvoke(delBidOffeClear);
                }

            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond respond = (ListIdentityRespond)data;

                // Reply to the list request from ProcessCBO or ResetAllSubscribeBidOffer. Status
                // "1" sends the "s" bid/offer request for the committed pair, which completes the
                // subscription that those methods begin.
                if (((TraderVersion.Message.Market.MarketMessage)respond).GetMsgRef() == lstmsgRef)
                {
                    if (respond.GetStatus_list() == "1")
                    {
                        bIsInListRespond = false;

                        msg = MarketMessageWrapper.GetRequestMsgBidOffer("s", zStockOld, zMTypeOld);
                        MarketInfoConnection.Instance.WriteSocketData(msg);                        
                    }
                    else if (respond.GetStatus_list() == "0")
                        bIsInListRespond = true;

                }

                // Reply to the timer-driven rebuild: status "0" drops every queued record, and
                // status "1" cleans the queue with fixBDOFGantung and redraws the ladder from it.
                if (((TraderVersion.Message.Market.MarketMessage)respond).GetMsgRef() == lstmsgRefForRebuild)
                {
                    if (respond.GetStatus_list() == "0")
                    {
                        lstData.Clear();
                    }
                    else if (respond.GetStatus_list() == "1")
                    {
                        System.Console.WriteLine("1");
                        lstData = fixBDOFGantung(lstData);
                        userControl.UpdateDataBidOfferDataByList(lstData, true);                        
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Message.Market.Response.Object.LastIdentityCommandRespond))
            {
                LastIdentityCommandRespond ldRespond = (LastIdentityCommandRespond)data;

                if (string.Equals(ldRespond.MessageCommand, "bdof", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A "bdof" last-identity command with flag 0 triggers a full unsubscribe and
                    // resubscribe of the current pair.
                    if (ldRespond.Flag == 0)//Lanjut last ID.
                    {
                        ResetAllSubscribeBidOffer();
                    }
                }
            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                StockSummaryRespond stockSum = (StockSummaryRespond)data;
                
                if (CheckFilter(stockSum.GetStock(), stockSum.Getboard(), zStockOld, zMTypeOld))
                {
                    prevPrice = stockSum.GetPrev();

                    mSSR = stockSum;// mSSR2 abadikan untuk check special case, mSSR untuk apdate saat stockSumTimer.
                    mSSR2 = stockSum;

                    // Only stocks on the CA board get the theoretical bid and offer from the
                    // summary injected into the ladder, and only when both price and volume are
                    // positive.
                    if (StockTable.Instance.IsStockInCABoard(stockSum.GetStock()))
                    {
                        // firstLoad is local, so each summary does exactly one clearing update: on
                        // the bid when a theoretical bid exists, otherwise on the offer. The offer
                        // is added without clearing when the bid was already written.
                        bool firstLoad = false;                        
                
                        if (stockSum.GetTheoreticalBidPrice() > 0.0 && stockSum.GetTheoreticalBidVolume() > 0)
                        {                                                           
                            bidRespond.SetBidOfferType("BD");
                            bidRespond.SetStock(stockSum.GetStock());
                            bidRespond.SetBoard(stockSum.Getboard());
                            bidRespond.SetPrice(stockSum.GetTheoreticalBidPrice());
                            // Volume is divided by 100 and rounded by Convert.ToInt64, which
                            // rounds halves to even: a volume of 12,350 gives 123.5, which becomes
                            // 124.
                            bidRespond.SetVol(Convert.ToInt64(stockSum.GetTheoreticalBidVolume() / 100d));
                                                        
                            if (!firstLoad)
                            {
                                userControl.UpdateBidOfferDataWithClear(bidRespond);                                
                                firstLoad = true;
                            }
                            else
                            {
                                userControl.UpdateDataBidOfferData(bidRespond);
                            }                        
                        }
                 
                        if (stockSum.GetTheoreticalOfferPrice() > 0.0 && stockSum.GetTheoreticalOfferVolume() > 0)
                        {
                            offerRespond.SetBidOfferType("OF");
                            offerRespond.SetStock(stockSum.GetStock());
                            offerRespond.SetBoard(stockSum.Getboard());
                            offerRespond.SetPrice(stockSum.GetTheoreticalOfferPrice());
                            offerRespond.SetVol(Convert.ToInt64(stockSum.GetTheoreticalOfferVolume() / 100d));                            
                        
                            if (!firstLoad)
                            {
                                userControl.UpdateBidOfferDataWithClear(offerRespond);                                
                                firstLoad = true;
                            }
                            else
                            {
                                userControl.UpdateDataBidOfferData(offerRespond);
                            }                                 
                        }
                    }
                }
            }
            else if (data.GetType() == typeof(OrderClearRespond))
            {
                OrderClearRespond bdof = (OrderClearRespond)data;

                // An order-clear message for the committed pair clears the ladder on the UI thread
                // and sets it up again for the same pair.
                if (CheckFilter(bdof.GetStock(), bdof.GetBoard(), zStockOld, zMTypeOld))
                {              
                    delBidOffeClear = new DelBidOfferClear(this.DelClearMethod);
                    this.BeginInvoke(delBidOffeClear);                    
                }                
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
            Console.WriteLine("OnDisconnected");
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke; it resets the user control to the committed
        /// pair after emptying it.
        /// </summary>
        private void DelClearMethod()
        {            
            userControl.ClearGrid();
            userControl.SetBidOffer(zStockOld, zMTypeOld, true);
        }

        /// <summary>
        /// The two UpdateData overloads are chosen by argument type; the worker's delegates and
        /// stockSumDrawer_Tick bind to them.
        /// </summary>
        private void UpdateData(BidOfferRespond data)
        {
            WriteBidOfferToGrid(data);
        }

        private void UpdateData(StockSummaryRespond data)
        {
            WriteStockSummary(data);
        }

        /// <summary>
        /// Method ini skrg kosongan, tdk dipake lagi.
        /// </summary>
        /// <param name="obj"></param>
        private void WriteBidOfferToGrid(BidOfferRespond obj)
        {
            return;
        }

        /// <summary>
        /// Each helper call returns whether it changed the cell, and SetTimer turns on the
        /// highlight-clearing timer for a true result. Price cells are compared against the
        /// previous close to pick their colour.
        /// </summary>
        private void WriteStockSummary(StockSummaryRespond obj)
        {
            // Stock Summary Grid
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value1"], obj.GetPrev(), obj.GetPrev(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value2"], obj.GetPrev(), obj.GetHigh(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value1"], obj.GetPrev(), obj.GetOpen(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value2"], obj.GetPrev(), obj.GetLow(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value1"], obj.GetPrev(), obj.GetLast(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value2"], obj.GetPrev(), obj.GetAvg(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value3"], obj.GetFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value4"], obj.GetChg(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            SetTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[3].Cells["Value1"], obj.GetPrev(), obj.IEP, ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS));
            // IEV is written without a change check, so it never flips colour.
            gridSummary.Rows[3].Cells["Value2"].Value = AppUtil.RoundLong(obj.GetIEVLot());

            // Index 5 is the "Value3" column and index 7 is "Value4" in the eight-column layout.
            // The old text is read before the new value is written, so a change such as "1,200"
            // becoming "1,250" flips the background and starts the clear timer.
            if (gridSummary.Rows[1].Cells[5] != null)
            {
                string zVal1 = Convert.ToString(gridSummary.Rows[1].Cells["Value3"].Value);

                if (zVal1 != AppUtil.RoundLong(obj.GetVol()))
                {
                    gridSummary.Rows[1].Cells[5].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVol());

            if (gridSummary.Rows[2].Cells[5] != null)
            {
                string zVal1 = Convert.ToString(gridSummary.Rows[2].Cells["Value3"].Value);

                if (zVal1 != AppUtil.RoundLong(obj.GetVal()))
                {
                    gridSummary.Rows[2].Cells["Value3"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[2].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVal());

            if (gridSummary.Rows[1].Cells[7] != null)
            {
                string zVal1 = Convert.ToString(gridSummary.Rows[1].Cells["Value4"].Value);
                // The percentage is compared as text with a " %" suffix, the same text written
                // back below, so an unchanged value does not flip the cell.
                string zVal2 = Convert.ToString(obj.GetChgPercent() + " %");

                if (zVal1 != zVal2)
                {
                    gridSummary.Rows[1].Cells["Value4"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value4"].Value = obj.GetChgPercent() + " %";

            // Colours change and change-percent by sign after the values are written.
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[0].Cells["Value4"],
                obj.GetChg());
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[1].Cells["Value4"],
                obj.GetChgPercent());
        }

        /// <summary>
        /// Method dipanggil dari FILO dtBDOF bila data BD dr IDM diterima.
        /// Data dimasukkan mulai highest price ke lowest price.
        /// Kalau ada perubahan di price, maka akan dicari posisi harga tsb berdasarkan
        /// urutan harga dari highest ke lowest, lalu data diubah.
        /// </summary>
        /// <param name="obj"></param>
        private void PutIntoBidList(BidOfferRespond obj)
        {
            // Walks the list from the highest price down. Example: with [1010, 1000, 990], a new
            // 1005 is inserted at index 1, a new 1000 replaces the record at index 1, and a new
            // 980 (or any price on an empty list) is appended.
            for (int i = 0; i < dtBid.Count; i++)
            {
                BidOfferRespond bor = (BidOfferRespond)dtBid[i];

                if (bor.GetPrice() < obj.GetPrice())
                {
                    dtBid.Insert(i, obj);
                    return;
                }
                else if (bor.GetPrice() == obj.GetPrice())
                {
                    dtBid[i] = (obj);
                    return;
                }
            }
            dtBid.Add(obj);
        }

        /// <summary>
        /// Method dipanggil dari FILO dtBDOF bila data BD dr IDM diterima.
        /// Kalau ada perubahan di price, maka akan dicari posisi harga tsb berdasarkan
        /// urutan harga dari highest ke lowest, lalu data diubah.
        /// </summary>
        /// <param name="obj"></param>
        private void PutIntoOfferList(BidOfferRespond obj)
        {
            // Same walk as PutIntoBidList but ascending: the record is inserted before the first
            // higher price, replaces an equal price, and is appended otherwise.
            for (int i = 0; i < dtOffer.Count; i++)
            {
                BidOfferRespond bor = (BidOfferRespond)dtOffer[i];

                if (bor.GetPrice() > obj.GetPrice())
                {
                    dtOffer.Insert(i, obj);
                    return;
                }
                else if (bor.GetPrice() == obj.GetPrice())
                {
                    dtOffer[i] = (obj);
                    return;
                }
            }
            dtOffer.Add(obj);
        }

        private void RemoveBidFromList(BidOfferRespond obj)
        {
            Predicate<BidOfferRespond> SearchPredicate =
                delegate(BidOfferRespond bor)
                {
                    return bor.GetPrice() == obj.GetPrice();
                };

            // Removes only the first entry whose price is exactly equal; a price that is not
            // present leaves the list unchanged.
            int index = dtBid.FindIndex(SearchPredicate);

            if (index >= 0)
            {
                dtBid.RemoveAt(index);
            }
        }

        private void RemoveOfferFromList(BidOfferRespond obj)
        {
            Predicate<BidOfferRespond> SearchPredicate =
                delegate(BidOfferRespond bor)
                {
                    return bor.GetPrice() == obj.GetPrice();
                };

            // Same exact-price match as RemoveBidFromList, applied to the offer list.
            int index = dtOffer.FindIndex(SearchPredicate);

            if (index >= 0)
            {
                dtOffer.RemoveAt(index);
            }
        }

        private void RefreshComboStockList()
        {
            try
            {                
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";

                // The code column is both shown and returned as the value, and SelectedIndex -1
                // starts the combo empty. Errors go to a message box instead of being thrown, so
                // the constructor still finishes.
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReBuildBidOfferList()
        {
            // Uses the pending pair (zStockNew/zMTypeNew), and does nothing until both a stock and
            // a board are set. The ref argument stores the reference that OnMessage looks for in
            // lstmsgRefForRebuild.
            if (!string.IsNullOrEmpty(zStockNew) && !string.IsNullOrEmpty(zMTypeNew))
            {
                string msg2 = MarketMessageWrapper.GetRequestMsgBidOffer("l", zStockNew, zMTypeNew, ref lstmsgRefForRebuild);
                MarketInfoConnection.Instance.WriteSocketData(msg2);                
            }
        }

        #region source for get new data from

        void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                this.zStockNew = cboStock.GetValue.ToString();
                // The same steps run from DropDownClosed. Repeated calls for an unchanged pair do
                // nothing, because ProcessCBO checks that the pair changed.
                this.ProcessCBO();

                this.dtStock = StockTable.Instance.GetStockDataTable();
                this.dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
            }
        }
       
        /// <summary>
        /// The order matters: the old subscription is dropped, the lists are cleared, and a new "l"
        /// request refreshes lstmsgRef. The "s" subscribe is sent later by OnMessage when that
        /// request's "1" status arrives.
        /// </summary>
        private void ResetAllSubscribeBidOffer()
        {
            //Buang Othernya..
            msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld, zMTypeOld);
            MarketInfoConnection.Instance.WriteSocketData(msg);
            dtBid.Clear();
            dtOffer.Clear();

            FillDefaultGrid();

            msg = MarketMessageWrapper.GetRequestMsgBidOffer("l", zStockOld, zMTypeOld, ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(msg);

            userControl.SetBidOffer(zStockOld, zMTypeOld, true);
        }

        private void ProcessCBO()
        {            
            // Acts only when the board or the stock differs from the committed pair and both new
            // values are non-empty; an empty pair is never committed.
            if (zMTypeNew != zMTypeOld || zStockNew != zStockOld)
            {
                if (!string.IsNullOrEmpty(zMTypeNew) && !string.IsNullOrEmpty(zStockNew))
                {
                    // Skipped on the first choice, when nothing is subscribed yet; later choices
                    // unsubscribe both the bid/offer and the summary feeds of the old pair first.
                    if (!string.IsNullOrEmpty(zMTypeOld) && !string.IsNullOrEmpty(zStockOld))
                    {
                        msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld, zMTypeOld);
                        MarketInfoConnection.Instance.WriteSocketData(msg);

                        dtBid.Clear();
                        dtOffer.Clear();
                        
                        FillDefaultGrid();

                        msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                        MarketInfoConnection.Instance.WriteSocketData(msg);
                    }

                    // The pair is committed before the requests are sent, so CheckFilter already
                    // matches the new pair when its first responses arrive.
                    zStockOld = zStockNew;
                    zMTypeOld = zMTypeNew;

                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("l", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("s", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // Only the list request is sent for bid/offer here; the "s" request follows
                    // from OnMessage once the list reply for lstmsgRef reports "1".
                    msg = MarketMessageWrapper.GetRequestMsgBidOffer("l", zStockNew, zMTypeNew, ref lstmsgRef);                   
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    userControl.SetBidOffer(zStockOld, zMTypeOld, true);
                }
            }
        }

        /// <summary>
        /// Shares the same path as cboMarket_Leave; ProcessCBO's changed-pair check keeps the
        /// second call from resubscribing.
        /// </summary>
        void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                this.zMTypeNew = cboMarket.SelectedItem.ToString();
                this.ProcessCBO();
            }
        }
               
        #endregion

        private void FrmBidOffer_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Unsubscribes the committed pair from both feeds before the listener is removed.
                // Setting isDisposed ends the worker loop, and any exception during closing is
                // swallowed so the close still completes.
                msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                dtBid.Clear();
                dtOffer.Clear();
                msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.LITE, this);
                isDisposed = true;

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }

        private void bidOfferTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlight();
        }

        private void ClearHighlight()
        {
        }

        /// <summary>
        /// Opens a modal search dialog that is given the combo that raised the event.
        /// </summary>
        private void cboStock_OpenSearchForm(object sender, EventArgs e)
        {
            FormSearch search = new FormSearch((MultiColumnComboBox)sender);
            search.ShowDialog();
        }

        private void FrmBidOffer_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Public Properties

        /// <summary>
        /// Returns the pending choice, which can differ from the subscribed pair until ProcessCBO
        /// commits it; GetSubscribeForm reports the committed stock instead.
        /// </summary>
        public string StockCode
        {
            get { return zStockNew; }
        }

        public string BoardCode
        {
            get { return zMTypeNew; }
        }

        #endregion

        private void cboStock_Leave(object sender, EventArgs e)
        {            
            
        }

        private void splitBidOffer_Panel1_Click(object sender, EventArgs e)
        {
            // Clicking the ladder panel collapses or restores the summary panel underneath it.
            splitBidOffer.Panel2Collapsed = !splitBidOffer.Panel2Collapsed;
        }

        private void cboMarket_Leave(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                this.zMTypeNew = cboMarket.SelectedItem.ToString();
                this.ProcessCBO();
            }
        }

        private void FillDefaultGrid()
        {
        }
        
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            // Null is treated as empty, then stock and board must both match exactly
            // (case-sensitive). Before any pair is committed, only messages whose stock and board
            // are null or empty pass.
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
                return true;
            else
                return false;
        }

        private void stockSumTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightStockSummary();
        }

        /// <summary>
        /// Resets all four value columns to the theme background and turns the timer off; it runs
        /// again only after WriteStockSummary or SetTimer turns it back on.
        /// </summary>
        private void ClearHighlightStockSummary()
        {
            foreach (iGRow iGR in gridSummary.Rows)
            {
                iGR.Cells["Value1"].BackColor = ControlsColor.GetColorGridBG(theme);
                iGR.Cells["Value2"].BackColor = ControlsColor.GetColorGridBG(theme);
                iGR.Cells["Value3"].BackColor = ControlsColor.GetColorGridBG(theme);
                iGR.Cells["Value4"].BackColor = ControlsColor.GetColorGridBG(theme);
            }
            stockSumTimer.Enabled = false;
        }        

        private delegate void DelBidOffer(BidOfferRespond bdof);
        private delegate void DelBidOfferClear();
        
        private void bdofBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls until the form closes, sleeping 1 ms whenever the queue is empty, and takes
            // records oldest first.
            while (!isDisposed)
            {
                object data = null;

                while (lstData.Count > 0)
                {
                    // OnMessage adds on the socket thread, so both sides lock the list.
                    lock (lstData)
                    {
                        data = lstData[0];
                        lstData.RemoveAt(0);
                    }

                    if (data != null)
                    {
                        if (data.GetType() == typeof(BidOfferRespond))
                        {
                            BidOfferRespond bdof = (BidOfferRespond)data;
                            delBdof = new DelBidOffer(this.UpdateData);

                            // Checked just before BeginInvoke, because invoking onto a form whose
                            // handle has been destroyed throws.
                            if (isDisposed == true) //artinya form sudah di close berarti keluar dari thread
                                return;

                            this.BeginInvoke(delBdof, new object[] { bdof });
                        }
                        else if (data.GetType() == typeof(StockSummaryRespond))
                        {
                            StockSummaryRespond stockSummary = (StockSummaryRespond)data;

                            delStoSum = new DelStockSum(this.UpdateData);

                            if (isDisposed == true) //artinya form sudah di close berarti keluar dari thread
                                return;

                            this.BeginInvoke(delStoSum, new object[] { stockSummary });
                        }
                    }
                }

                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Only ever turns the timer on; a false result leaves it as it was, so one change among
        /// the summary cells is enough to schedule the highlight clear.
        /// </summary>
        private void SetTimer(bool enabled)
        {
            if (enabled)
            {
                stockSumTimer.Enabled = enabled;
            }
        }

        private delegate void DelStockSum(StockSummaryRespond bdof);

        /// <summary>
        /// Restores a saved pair from the keys "Stock" and "Board"; other keys are ignored. Setting
        /// combo selections in code does not raise the commit events, so ProcessCBO is called
        /// explicitly at the end.
        /// </summary>
        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            foreach (KeyValuePair<string, string> dt in dictionary)
            {
                if (dt.Key.Equals("Stock"))
                {
                    zStockNew = dt.Value;
                    cboStock.SelectedValue = dt.Value;
                }
                else if (dt.Key.Equals("Board"))
                {
                    cboMarket.SelectedItem = dt.Value;
                }
                
            }

            if (cboMarket.SelectedItem != null)
                this.zMTypeNew = cboMarket.SelectedItem.ToString();

            this.ProcessCBO();
        }

        /// <summary>
        /// Produces the dictionary that SetSubscribeForm reads: the committed stock, plus the board
        /// currently shown in the combo, or an empty string when none is selected.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("Stock", zStockOld);
            string market = "";
            if (cboMarket.SelectedItem != null)
                market = cboMarket.SelectedItem.ToString();

            dictionary.Add("Board", market);
            return dictionary;
        }

        private void FrmBidOffer_LocationChanged(object sender, EventArgs e)
        {
            // Calls FormUtil.MagnifyFormLocation on every move, but only when the FormMagnify
            // order setting is on.
            if (AppSetting.SettingOrder.FormMagnify == true)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form; F2 and F4 open buy and sell through the user control.
            // Returning true stops the key from being processed further.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if (userControl != null)
            {
                if (keyData == Keys.F2)
                {
                    userControl.ShowOrderBuy();
                    return true;
                }
                else if (keyData == Keys.F4)
                {
                    userControl.ShowOrderSell();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmBidOffer_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone at once and instead toggles Fill docking, so each maximize
            // switches between docked and floating. Resetting WindowState raises SizeChanged
            // again, but the form is no longer maximized by then, so it does not loop.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (this.Dock == System.Windows.Forms.DockStyle.None)
                {
                    this.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else if (this.Dock == System.Windows.Forms.DockStyle.Fill)
                {
                    this.Dock = System.Windows.Forms.DockStyle.None;
                }
            }
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                this.zStockNew = cboStock.GetValue.ToString();
                this.ProcessCBO();

                this.dtStock = StockTable.Instance.GetStockDataTable();
                this.dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
            }
        }

        private void cboStock_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tmrRebuilBidOffer_Tick(object sender, EventArgs e)
        {
            // Every 30 seconds the bid/offer list is requested again, and the reply rebuilds the
            // ladder through fixBDOFGantung.
            ReBuildBidOfferList();
        }

        private void stockSumDrawer_Tick(object sender, EventArgs e)
        {
            // Draws at most one summary per second, and only when a new one has arrived since the
            // last tick.
            if (mSSR != null)
            {
                UpdateData(mSSR);
                mSSR = null;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // The label is hidden by the designer, so this manual rebuild trigger runs only if the
            // label is made visible.
            ReBuildBidOfferList();
        }                
    }
            
}
