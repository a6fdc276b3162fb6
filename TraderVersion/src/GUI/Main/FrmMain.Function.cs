/*
 * Drives the main window's live status display and menu gating: it fills the index ticker row,
 * colours the server-status labels and sets their tooltips, and enables menu groups from the
 * states held in ServerData and Pin2Status. Background workers retry the MIG and TG relogin about
 * once a second. When a counter passes 10000, they marshal a confirmation box onto the UI thread,
 * which logs out and may close the form. A timer shows queued transaction-server messages one
 * modal box at a time and offers a list window when the backlog grows. Menu handlers open child
 * windows through GetFormStart or directly as MDI children, and the close-all handler records
 * which stocks the bid-offer and favourite windows held.
 */
using System;
using System.IO.IsolatedStorage;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using TraderVersion.Code.Consts;
using TraderVersion.Code.Message.Market.Response;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Server;
using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.Order.TimeAndOrderByStock;
using TraderVersion.GUI.Order.BidOffer;
using TraderVersion.GUI.Other;

using EvteRio.Windows.iGridLib;


using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.GUI.Order.NonRegularOrder;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.GUI.News.GeneralInfo;
using TraderVersion.GUI.News.MarketNews;
using System.Linq;
using TraderVersion.Connectivity.Socket.Management.Interface;
using System.Diagnostics.Eventing.Reader;
using TraderVersion.Code.Message.Trans;
using TraderVersion.GUI.Help.Bandwidth;
using TraderVersion.GUI.Help.About;







namespace TraderVersion.GUI.Main
{
   public partial class FrmMain 
   {
      /// <summary>
      /// Has the same signature as SetStatusMenuItem, so that method can be posted to the UI thread
      /// with BeginInvoke.
      /// </summary>
      private delegate void DelSetMenuItem(ToolStripMenuItem menu, bool enable);

      /// <summary>
      /// Writes one index ticker message into row 0 of gridIndexTicker, going cell by cell with
      /// fixed column indexes, so changing the grid's column layout means changing these indexes.
      /// </summary>
      private void UpdateData(IndexTickerRespond data)
      {
         // Any exception is swallowed, so a failing cell write leaves the row partly updated and
         // skips the two final statements that clear obOnMessageIndexTicker and re-enable
         // indexTimer.
         try
         {
            // Current index is coloured against the previous index; the change and percent cells
            // then take their colours from the currentindex cell so the three always match.
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[1], data.GetPreviousindex(), data.GetCurrentindex(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS_VALUE);
            gridIndexTicker.Rows[0].Cells[2].ForeColor = gridIndexTicker.Rows[0].Cells["currentindex"].ForeColor; // Tchange
            gridIndexTicker.Rows[0].Cells[2].BackColor = gridIndexTicker.Rows[0].Cells["currentindex"].BackColor; // Tchange
            gridIndexTicker.Rows[0].Cells[2].Value = data.GetChangeindex();

            gridIndexTicker.Rows[0].Cells[3].ForeColor = gridIndexTicker.Rows[0].Cells["currentindex"].ForeColor; // %Chg
            gridIndexTicker.Rows[0].Cells[3].BackColor = gridIndexTicker.Rows[0].Cells["currentindex"].BackColor; // %Chg
            // The percent value is shown with a " %" suffix, e.g. 1.25 becomes "1.25 %".
            gridIndexTicker.Rows[0].Cells[3].Value = data.GetChangepersen() + " %";

            // Open, high and low are each passed with the previous index as the reference value,
            // so their colouring is relative to the prior close rather than to each other.
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[5], data.GetPreviousindex(), data.GetOpenindex(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS_VALUE); // Open
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[7], data.GetPreviousindex(), data.GetHighindex(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS_VALUE); // High
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[9], data.GetPreviousindex(), data.GetLowindex(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS_VALUE); // Low
            // Previous index is passed as both reference and value, so it always gets the colour
            // for an equal value.
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[11], data.GetPreviousindex(), data.GetPreviousindex(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREVIOUS_VALUE); // Prev.Index
            // The counters from here on use the two-argument overload with the default fore
            // colour, so they are not compared against anything.
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[13], data.GetFrequency(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // Vfreq
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[15], data.GetVolume(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // Volume
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[17], data.GetValue(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // Value
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[18], data.GetUp(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // UpFreq
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[19], data.GetDown(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // DownFreq
            IGridHelper.SetCellValueAndBackColor(gridIndexTicker.Rows[0].Cells[20], data.GetNochange(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.DEFAULT_FORE_COLOR); // NoChangeFreq

            obOnMessageIndexTicker = null;
            indexTimer.Enabled = true;
         }
         catch(Exception ex)
         {
            ex.ToString();
         }
      }
      
      /// <summary>
      /// Colours lblMIS and sets its tooltip. The live connection check comes first: while the
      /// market-info socket is down, the label shows gateway offline whatever status ServerData
      /// last stored.
      /// </summary>
      private void SetMISStatusColor()
      {
         if (MarketInfoConnection.Instance.CheckConnection())
         {
            string mes = "";
            switch (ServerData.Instance.MiStatus)
            {
               case MiServerStatusRespond.EMiServerStatus.MARKET_SERVER_ONLINE:
                  lblMIS.ForeColor = ColorConst.ServerColorIndicator.SERVER_ONLINE;
                  mes = "Market Server Online";
                  break;
               case MiServerStatusRespond.EMiServerStatus.MARKET_SERVER_OFFLINE:
                  lblMIS.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Market Server Offline";
                  break;
               // A late last price is shown exactly like an offline market server.
               case MiServerStatusRespond.EMiServerStatus.TRANS_LAST_PRICE_COME_LATER:
                  lblMIS.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Market Server Offline";
                  break;
               // Any status not listed, including values added to the enum later, falls to gateway
               // offline.
               default:
                  lblMIS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                  mes = "Market Gateway Offline";
                  break;
            }

            this.SetToolTipTextForLabelDelegate(statusToolTip, lblMIS, mes);
         }
         else
         {
            lblMIS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblMIS, "Market Gateway Offline");
         }
      }

      /// <summary>
      /// Same pattern as SetMISStatusColor, applied to lblTS, using the transaction connection and
      /// ServerData.TsStatus.
      /// </summary>
      private void SetTSStatusColor()
      {
         if (TransactionConnection.Instance.CheckConnection())
         {
            string mes = "";
            switch (ServerData.Instance.TsStatus)
            {
               case TsServerStatusField.ETsServerStatus.TS_ONLINE:
                  lblTS.ForeColor = ColorConst.ServerColorIndicator.SERVER_ONLINE;
                  mes = "Trans Server Online";
                  break;
               case TsServerStatusField.ETsServerStatus.TS_OFFLINE:
                  lblTS.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Trans Server Offline";
                  break;
               // A JATS-offline status is also shown here as the transaction server being offline.
               case TsServerStatusField.ETsServerStatus.JATS_OFFLINE:
                  lblTS.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Trans Server Offline";
                  break;
               default:
                  lblTS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                  mes = "Trans Gateway Offline";
                  break;
            }
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblTS, mes);
         }
         else
         {
            lblTS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblTS, "Trans Gateway Offline");
         }
      }

      /// <summary>
      /// Colours lblJats from ServerData.JatsStatus, which is read with the transaction server's
      /// status enum; it is gated on the transaction connection, not a JATS connection of its own.
      /// </summary>
      private void SetJatsStatusColor()
      {
         if (TransactionConnection.Instance.CheckConnection())
         {
            string mes = "";
            switch (ServerData.Instance.JatsStatus)
            {
               case TsServerStatusField.ETsServerStatus.TS_ONLINE:
                  lblJats.ForeColor = ColorConst.ServerColorIndicator.SERVER_ONLINE;
                  mes = "JATS Online";
                  break;
               case TsServerStatusField.ETsServerStatus.TS_OFFLINE:
                  // TS_OFFLINE and JATS_OFFLINE use different colours, JATS_SERVER_OFFLINE and
                  // SERVER_OFFLINE, but both show the text "JATS Offline".
                  lblJats.ForeColor = ColorConst.ServerColorIndicator.JATS_SERVER_OFFLINE;
                  mes = "JATS Offline";
                  break;
               case TsServerStatusField.ETsServerStatus.JATS_OFFLINE:
                  lblJats.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "JATS Offline";
                  break;
               default:
                  lblJats.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                  mes = "JATS Offline";
                  break;
            }
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblJats, mes);
         }
         else
         {
            lblJats.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblJats, "JATS Offline");
         }
      }

      /// <summary>
      /// Maps the trading-session phase to a colour and text on lblTsTradingStatus. There is no
      /// else branch, so while the transaction connection is down the label keeps whatever colour
      /// and tooltip it last had. It also uses toolTip rather than statusToolTip.
      /// </summary>
      private void SetTsTradingStatusColor()
      {
         if (TransactionConnection.Instance.CheckConnection())
         {
            string mes = "";
            switch (ServerData.Instance.TsTradingStatus)
            {
               // Several phases share one colour. ORDER_REJECT covers preclosing, not-trading-day,
               // preclose, after-preopen and close; ORDER_OPEN covers preopen, after-preclose and
               // closing.
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_PRECLOSING:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_REJECT;
                  mes = "Order Reject";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_PREOPEN:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_OPEN;
                  mes = "Order Open";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_SESSION:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.TRADING_SESSION;
                  mes = "Trading Session";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_BREAK:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.TRADING_BREAK;
                  mes = "Trading Break";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_NOT_TRADING_DAY:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_REJECT;
                  mes = "Not Trading Day";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_PRECLOSE:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_REJECT;
                  mes = "Trading Preclosing";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_AFTER_PRECLOSE:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_OPEN;
                  mes = "After Preclosing";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_PREOPEN:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_OPEN;
                  mes = "Trading Preopen";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_AFTER_PREOPEN:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_REJECT;
                  mes = "After Preopen";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_CLOSING:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_OPEN;
                  mes = "Post Trading";
                  break;
               case TsServerStatusField.ETsServerStatus.OTS_TRADING_CLOSE:
                  lblTsTradingStatus.ForeColor = ColorConst.TsTradingStatusColorIndicator.ORDER_REJECT;
                  mes = "Trading Close";
                  break;
               // An unlisted phase turns the label white and leaves mes empty, so its tooltip is
               // set to an empty string.
               default:
                  lblTsTradingStatus.ForeColor = Color.White;
                  break;
            }
            this.SetToolTipTextForLabelDelegate(toolTip, lblTsTradingStatus, mes);
         }
      }

      /// <summary>
      /// Same pattern for lblMH, but gated on the market-info connection, since the historical
      /// status arrives as a market-info response.
      /// </summary>
      private void SetMHStatusColor()
      {
         if (MarketInfoConnection.Instance.CheckConnection())
         {
            string mes = "";
            switch (ServerData.Instance.MHStatus)
            {
               case MarketHistoricalServerStatusRespond.EMiHisStatus.MH_SERVER_ONLINE:
                  lblMH.ForeColor = ColorConst.ServerColorIndicator.SERVER_ONLINE;
                  mes = "Market Historical Online";
                  break;
               case MarketHistoricalServerStatusRespond.EMiHisStatus.MH_SERVER_OFFLINE:
                  lblMH.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Market Historical Offline";
                  break;
               // Both offline variants are shown the same way.
               case MarketHistoricalServerStatusRespond.EMiHisStatus.MH_SERVER_OFFLINE_2:
                  lblMH.ForeColor = ColorConst.ServerColorIndicator.SERVER_OFFLINE;
                  mes = "Market Historical Offline";
                  break;
               default:
                  lblMH.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                  mes = "Market Historical Offline";
                  break;
            }

            this.SetToolTipTextForLabelDelegate(statusToolTip, lblMH, mes);
         }
         else
         {
            lblMH.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
            this.SetToolTipTextForLabelDelegate(statusToolTip, lblMH, "Market Historical Offline");
         }
      }

      private void menuNewMarketNews_Click(object sender, EventArgs e)
      {
         // Opens the market news window through GetFormStart with NewsType.MARKET as its argument.
         GetFormStart(typeof(FrmMarketNews), NewsType.MARKET, -1, -1, true, -1, -1);
      }
     
      /// <summary>
      /// Creates a new About window on each click as an MDI child of this form, centred on the
      /// screen.
      /// </summary>
      private void menuHelAbout_Click(object sender, EventArgs e)
      {
         FrmAbout frmAbout = new FrmAbout(this);
         frmAbout.MdiParent = this;
         frmAbout.StartPosition = FormStartPosition.CenterScreen;
         frmAbout.Show();
      }

      private void timeAndOrderByStockLiveToolStripMenuItem_Click(object sender, EventArgs e)
      {
         GetFormStart(typeof(FrmTimeAndOrderByStockLive), null, -1, -1, true, -1, -1);
      }

      /// <summary>
      /// Retries the MIG relogin on a background worker. Each pass increments MIGGDisconnectCount
      /// before calling ReloginMig, and success resets it to 0 and ends the worker. Starting from
      /// 0, the check fails only after 10001 failed attempts, which is roughly 10001 seconds of
      /// one-second sleeps.
      /// </summary>
      private void migReloginBGWorker_DoWork(object sender, DoWorkEventArgs e)
      {
         while (true)
         {
            // While isLogout is true, no attempts are made and the counter does not advance.
            if (!this.isLogout)
            {
               if (this.MIGGDisconnectCount > 10000)
                  break;

               MIGGDisconnectCount++;

               if (ReloginMig())
               {
                  MIGGDisconnectCount = 0;
                  return;
               }

               try
               {
                  System.Threading.Thread.Sleep(1000);
               }
               catch {}
            }
         }

         // The worker thread cannot show UI itself, so the confirmation box is run on the UI
         // thread with Invoke, which blocks this worker until the box is handled.
         DelConfirmRelogin sdel = new DelConfirmRelogin(ShowConfirmBox);
         this.Invoke(sdel, "MIG: Relogin from Login center", "Relogin");
      }

      /// <summary>
      /// Same retry loop as the MIG worker, applied to the TG link with TGDisconnectCount and
      /// ReloginTG.
      /// </summary>
      private void tgReloginBGWorker_DoWork(object sender, DoWorkEventArgs e)
      {
         while (true)
         {
            if (!this.isLogout)
            {
               if (this.TGDisconnectCount > 10000)
                  break;

               TGDisconnectCount++;

               if (ReloginTG())
               {
                  TGDisconnectCount = 0;
                  return;
               }

               try
               {
                  System.Threading.Thread.Sleep(1000);
               }
               catch {}
            }
         }

         DelConfirmRelogin sdel = new DelConfirmRelogin(ShowConfirmBox);
         this.Invoke(sdel, "TG: Relogin from Login center", "Relogin");
      }

      /// <summary>
      /// Opens or obtains a FrmGeneralInfo for the given link type, then calls ReloadLink so the
      /// window shows the requested page. Nothing is reloaded when GetFormStart returns null.
      /// </summary>
      public void ShowFormGeneralInfo(LinkTypeURL linktypeurl)
      {
         Form iDiv = GetFormStart(typeof(FrmGeneralInfo), linktypeurl, -1, -1, true, -1, -1);
         if (iDiv != null)
            (iDiv as FrmGeneralInfo).ReloadLink();
      }

      private void menuNewMisaRia_Click(object sender, EventArgs e)
      {
         ShowFormGeneralInfo(LinkTypeURL.DALVEZO_NEWS);
      }

      private void nonRegularOrderListToolStripMenuItem_Click(object sender, EventArgs e)
      {
         GetFormStart(typeof(FrmNonRegularOrderList), null, -1, -1, true, -1, -1);
      }

      private void menuNewAnnouncements_Click(object sender, EventArgs e)
      {
         ShowFormGeneralInfo(LinkTypeURL.ANNOUNCEMENT);
      }

      private void menuNewCompanyProfile_Click(object sender, EventArgs e)
      {
         ShowFormGeneralInfo(LinkTypeURL.COMPANY_PROFILE);
      }

      private void menuNewResearch_Click(object sender, EventArgs e)
      {
         ShowFormGeneralInfo(LinkTypeURL.RESEARCH);
      }

      private void menuQuoteClientCorpAction_Click(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Counts only entries that are non-null, not disposed and still MDI children; closed forms
      /// left in lstFormFavouriteStock are ignored.
      /// </summary>
      private int CountValidFavStockForm()
      {
         int count = 0;
         for (int index = 0; index < lstFormFavouriteStock.Count; index++)
         {
            FrmFavoriteStock form = (FrmFavoriteStock)lstFormFavouriteStock[index];
            if (form != null && !form.IsDisposed && form.IsMdiChild)
               count++;
         }
         return count;
      }

      /// <summary>
      /// Same rule as CountValidFavStockForm, applied to lstFormBidOffer.
      /// </summary>
      private int CountValidBidOfferForm()
      {
         int count = 0;
         for (int index = 0; index < lstFormBidOffer.Count; index++)
         {
            FrmBidOffer form = (FrmBidOffer)lstFormBidOffer[index];
            if (form != null && !form.IsDisposed && form.IsMdiChild)
               count++;
         }

         return count;
      }
      
      /// <summary>
      /// Runs only while bFlagWidget1 is set and then clears it, so each setting of the flag
      /// records the layout at most once.
      /// </summary>
      private void SaveStockOnWidget1()
      {
         if (this.bFlagWidget1)
         {
            int index1 = 0;
            // A layout is recorded only when it matches exactly four bid-offer windows and one
            // favourite window. Slots 0 to 3 take the bid-offer stock codes in list order, and
            // slot 4 takes the favourite window's selected group.
            if (CountValidBidOfferForm() == 4 && CountValidFavStockForm() == 1)
            {
               for (int index = 0; index < lstFormBidOffer.Count; index++)
               {

                  FrmBidOffer form = (FrmBidOffer)lstFormBidOffer[index];
                  // Uses the same test as CountValidBidOfferForm, so index1 reaches exactly 4 and
                  // stays within slots 0 to 3.
                  if (form != null && !form.IsDisposed && form.IsMdiChild)
                  {
                     lstStockInWidget1[index1++] = form.StockCode;
                  }
               }
               for (int index = 0; index < lstFormFavouriteStock.Count; index++)
               {

                  FrmFavoriteStock form = (FrmFavoriteStock)lstFormFavouriteStock[index];
                  // This test omits IsMdiChild. If several undisposed favourite forms remain in
                  // the list, the last one's group ends up in slot 4.
                  if (form != null && !form.IsDisposed)
                  {
                     lstStockInWidget1[4] = form.GetSelectedGroup();

                  }
               }

            }
            else
            {
               // Any other layout, e.g. three bid-offer windows, blanks all five slots.
               lstStockInWidget1[0] = "";
               lstStockInWidget1[1] = "";
               lstStockInWidget1[2] = "";
               lstStockInWidget1[3] = "";
               lstStockInWidget1[4] = "";
            }
            this.bFlagWidget1 = false;
         }
      }

      private void menuWinCloseAll_Click(object sender, EventArgs e)
      {
         // The children are closed first and the widget stock list is saved afterwards.
         CloseAllChildForm();
         SaveStockOnWidget1();
      }

      private void menuHelBandwith_Click(object sender, EventArgs e)
      {
         FrmBandwidth frmBandwidth = new FrmBandwidth(this);
         frmBandwidth.MdiParent = this;
         frmBandwidth.StartPosition = FormStartPosition.CenterScreen;
         frmBandwidth.Show();
      }
     
      /// <summary>
      /// Sets every drop-down item of the given menu to the same state.
      /// loginTransactionToolStripMenuItem is then forced back on after each call, whichever menu
      /// was passed, so that item is never left disabled here.
      /// </summary>
      private void SetStatusMenuItem(ToolStripMenuItem menu, bool enable)
      {
         foreach (ToolStripItem item in menu.DropDownItems)
         {
            item.Enabled = enable;
         }
         loginTransactionToolStripMenuItem.Enabled = true;
      }
      
      /// <summary>
      /// Enables the transaction menu only when Pin2Status holds data and its status is
      /// PIN2LOGIN_STATUS_CONNECTED. Missing data counts as disconnected.
      /// </summary>
      private void SetStatusMenuItemFromPin2Login()
      {
         bool bEnable = true;
         if (Pin2Status.Instance.Data != null)
         {
            if (Pin2Status.Instance.Data.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.PIN2LOGIN_STATUS_CONNECTED)
            {

               bEnable = true;
            }
            else
            {

               bEnable = false;
            }
         }
         else
         {

            bEnable = false;
         }


         // BeginInvoke posts the change to the UI thread without waiting, so this method can be
         // called from a non-UI thread. The delSetMenuItem field is replaced on each call.
         delSetMenuItem = new DelSetMenuItem(SetStatusMenuItem);
         this.BeginInvoke(delSetMenuItem, this.menuTransaction, bEnable);
      }

      private void SetStatusMenuItemFromTsServerStatus()
      {
         bool bEnable = true;
         // When the transaction server is online, this method returns before posting anything, so
         // it only ever pushes the disabled state.
         if (ServerData.Instance.TsStatus == TsServerStatusField.ETsServerStatus.TS_ONLINE)
         {
            bEnable = true;

            return;
         }
         else
         {

            bEnable = false;
         }
         delSetMenuItem = new DelSetMenuItem(SetStatusMenuItem);
         this.BeginInvoke(delSetMenuItem, this.menuTransaction, bEnable);
      }

      /// <summary>
      /// Enables or disables the historical menu from ServerData.MHStatus, with only
      /// MH_SERVER_ONLINE counting as online.
      /// </summary>
      private void SetStatusMenuItemFromMHServerStatus()
      {
         bool bEnable = true;
         if (ServerData.Instance.MHStatus == MarketHistoricalServerStatusRespond.EMiHisStatus.MH_SERVER_ONLINE)
         {
            bEnable = true;
         }
         else
         {
            bEnable = false;
         }
         delSetMenuItem = new DelSetMenuItem(SetStatusMenuItem);
         this.BeginInvoke(delSetMenuItem, this.menuHistorical, bEnable);
      }

      private void SetStatusMenuItemFromMISServerStatus()
      {
         bool bEnable = true;
         if (ServerData.Instance.MiStatus == MiServerStatusRespond.EMiServerStatus.MARKET_SERVER_ONLINE)
         {
            bEnable = true;
         }
         else
         {
            bEnable = false;
         }
         // One market-info status gates five menus at once: news, ranking, order, trade and
         // quotes.
         delSetMenuItem = new DelSetMenuItem(SetStatusMenuItem);
         this.BeginInvoke(delSetMenuItem, this.menuNews, bEnable);
         this.BeginInvoke(delSetMenuItem, this.menuRanking, bEnable);
         this.BeginInvoke(delSetMenuItem, this.menuOrder, bEnable);
         this.BeginInvoke(delSetMenuItem, this.menuTrade, bEnable);
         this.BeginInvoke(delSetMenuItem, this.menuQuotes, bEnable);

      
      }

      /// <summary>
      /// Shows at most one queued transaction-server message per tick. bFlagTimerMessageBox gates
      /// the work. bFlagStillShowMessage stops re-entry, because timer ticks keep arriving while a
      /// modal message box is open.
      /// </summary>
      private void tmrMsgFromTs_Tick(object sender, EventArgs e)
      {
         if (!bFlagTimerMessageBox)
         {
            return;
         }

         if (bFlagStillShowMessage)
         {
            return;
         }

         // While the list window is open, all queued messages are moved into it instead of being
         // shown as boxes.
         if (frmMessage != null && !frmMessage.IsDisposed)
         {
            frmMessage.AddListMessage(lstMsgFromTs);
            this.lstMsgFromTs.Clear();
            return;
         }

         MessageFromTsServer msg = null;
         if (lstMsgFromTs.Count > 0)
         {
            // Messages are shown in arrival order: the oldest is removed from the front of the
            // queue.
            msg = (MessageFromTsServer)lstMsgFromTs[0];
            lstMsgFromTs.RemoveAt(0);
         }

         if (msg != null)
         {
            bFlagStillShowMessage = true;
            // Only the level codes "e", "i" and "w" produce a box; a message with any other level
            // is dequeued and dropped without being shown.
            switch (msg.GetFieldData().GetMessageLevel())
            {
               case "e": //Error
                  System.Windows.Forms.MessageBox.Show(this, msg.GetFieldData().GetMessage(), msg.GetFieldData().GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                  break;
               case "i": // Information
                  System.Windows.Forms.MessageBox.Show(this, msg.GetFieldData().GetMessage(), msg.GetFieldData().GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                  break;
               case "w": //Warning
                  System.Windows.Forms.MessageBox.Show(this, msg.GetFieldData().GetMessage(), msg.GetFieldData().GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  break;
            }
         }
         // Example: with 6 messages queued, one is shown and 5 remain, which is more than 4, so
         // the user is asked. The default button is No, which opens the list view.
         if (lstMsgFromTs.Count > 4)
         {
            DialogResult result = MessageBox.Show("There are still " + lstMsgFromTs.Count + " more pending messages box for you." + Environment.NewLine + "[Yes] : still show" + Environment.NewLine + "[No] : for list show" + Environment.NewLine + "[Cancel] : for ignore all", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
               // still show
            }
            else if (result == DialogResult.No)
            {
               //list
               frmMessage = new FrmListMessageTS(this);
               // The list window is shown modelessly, and the queued messages are handed to it
               // before the queue is cleared.
               frmMessage.Show();
               frmMessage.AddListMessage(lstMsgFromTs);
               this.lstMsgFromTs.Clear();
            }
            else if (result == DialogResult.Cancel)
            {
               // clear
               this.lstMsgFromTs.Clear();
            }
         }

        
         // The re-entry flag is cleared and, once the queue is empty, the timer's work flag is
         // turned off too, so later ticks return at once.
         bFlagStillShowMessage = false;
         if (lstMsgFromTs.Count <= 0)
         {
            bFlagTimerMessageBox = false;
         }
      }

      #region Main Form

      /// <summary>
      /// Keeps a reference to the login form so other code can reach it through GetFormLoginObject.
      /// </summary>
      public void SetFormLoginObject(FrmLogin fLogin)
      {
         flogin = fLogin;
      }

      public FrmLogin GetFormLoginObject()
      {
         return flogin;
      }

      /// <summary>
      /// Advances the application clock by one tick and shows it. Nothing happens until
      /// ServerTime.Instance.AppTime has been set.
      /// </summary>
      private void appTimeTimer_Tick(object sender, System.EventArgs e)
      {
         if (ServerTime.Instance.AppTime != null)
         {
            ServerTime.Instance.AppTime.Tick();
            lblTime.Text = ServerTime.Instance.AppTime.GetTime();
         }
      }

      /// <summary>
      /// bFlagRelogin lets only the first relogin prompt through, since both relogin workers can
      /// call this. It is never reset here, so later prompts are skipped.
      /// </summary>
      private void ShowConfirmBox(string message, string caption)
      {
         if (!bFlagRelogin)
         {
            bFlagRelogin = true;
            DialogResult dialogResult = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Cancel closes the main form unless Shift is held when the dialog returns. LogOut
            // then runs in every case, including after Close.
            if (dialogResult == DialogResult.Cancel && ModifierKeys != Keys.Shift)
            {
               this.Close();
            }
            LogOut();
         }
      }

      #endregion

      /// <summary>
      /// Arranges the open MDI child windows in a cascade.
      /// </summary>
      private void menuWinCascade_Click(object sender, EventArgs e)
      {
         this.LayoutMdi(MdiLayout.Cascade);
      }
   }
}
