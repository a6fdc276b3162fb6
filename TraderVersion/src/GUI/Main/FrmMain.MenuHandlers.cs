/*
 * Menu and toolbar Click handlers for the main MDI form, each opening a child window. Most
 * handlers delegate to GetFormStart, passing the form type to open, a form-specific argument (a
 * display-mode enum value, a list key string, a remark type, or null) and a fixed set of numeric
 * and boolean values. The Preferences and Shortcut handlers instead build the child form
 * themselves, attach it to this form as its MDI parent, centre it and show it.
 * CheckForTransactionAllowance asks AppUtil whether transaction forms may be opened and, if not,
 * reports the reason and starts the PIN2 menu action.
 */
using System;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.File.Preference;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.GUI.Transaction.AdvertisingOrder;
using TraderVersion.GUI.Transaction.RuleOrder;
using TraderVersion.GUI.Transaction.Negotiation;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.Trade;
using TraderVersion.GUI.Transaction.Historical;
using TraderVersion.GUI.Transaction.CashManagement;
using TraderVersion.GUI.Transaction.Limit;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.GUI.Order.BidOrder;
using TraderVersion.GUI.Order.BidOffer;
using TraderVersion.GUI.Order.OfferOrder;
using TraderVersion.GUI.Order.TradeDone;
using TraderVersion.GUI.Order.BestQuote;
using TraderVersion.GUI.Order.OrderTracking;
using TraderVersion.GUI.Order.TimeAndOrderByStock;
using TraderVersion.GUI.Trade.RunningTrade;
using TraderVersion.GUI.Trade;
using TraderVersion.GUI.Ranking;
using TraderVersion.GUI.Quotes.FixedList;
using TraderVersion.GUI.Quotes.RemarkInfo;
using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.Historical.HistoricalIndex;
using TraderVersion.GUI.Historical.HistoricalStock;
using TraderVersion.GUI.Historical.HistoricalBrokerRank;
using TraderVersion.GUI.Historical.HistoricalBrokerTrans;
using TraderVersion.GUI.Historical.HistoricalStockRank;
using TraderVersion.GUI.Historical.HistoricalStockTrans;
using TraderVersion.GUI.Historical.HistoricalTrade;
using TraderVersion.GUI.Historical.HistoricalOrder;
using TraderVersion.GUI.Help;
using TraderVersion.Code.Message.Market.Response.Object;

namespace TraderVersion.GUI.Main
{
	public partial class FrmMain : Form, IGeneralSocket
	{
		/// <summary>
		/// Each click creates a new FrmPreference instance, so clicking again opens another
		/// preferences window rather than focusing an existing one. Setting MdiParent to this form
		/// requires this form to be an MDI container; WinForms throws otherwise. StartPosition is
		/// set before Show because it only takes effect when the form is first displayed.
		/// </summary>
		private void menuFilPreferences_Click(object sender, EventArgs e)
		{

			FrmPreference frmPref = new FrmPreference();
			frmPref.MdiParent = this;
			frmPref.StartPosition = FormStartPosition.CenterScreen;
			frmPref.Show();

		}


		/// <summary>
		/// Close raises FormClosing and FormClosed on this form, so any handlers on those events
		/// run here and may cancel the exit. Open MDI child windows get their own closing events as
		/// part of closing the parent.
		/// </summary>
		private void menuFilExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Returns true when AppUtil allows access to transaction forms. On false, the user sees
		/// the reason and is sent into the PIN2 menu action, and the caller should not open the
		/// form.
		/// </summary>
		private bool CheckForTransactionAllowance()
		{
			// Must hold a value before it is passed by ref. AllowTransactionFormAccess can
			// overwrite it with the text shown when access is denied.
			string pVerifyPIN2Msg = "";

			bool pAllowed = AppUtil.AllowTransactionFormAccess(ref pVerifyPIN2Msg);

			if (!pAllowed)
			{
				// MessageBox.Show is modal, so the PIN2 action below starts only after the user
				// dismisses this error box.
				MessageBox.Show(pVerifyPIN2Msg, "PIN2", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// PerformClick raises the PIN2 menu item's Click event, so its handler runs
				// exactly as if the user had picked it from the menu.
				pin2ToolStripMenuItem.PerformClick();
			}

			return pAllowed;
		}

		/// <summary>
		/// The buy and sell handlers open the same FrmRegularOrder type and differ only in the
		/// display-mode value. EDisplayMode is namespace-qualified because several imported
		/// namespaces each define an enum of that name, and a bare name would be ambiguous.
		/// </summary>
		private void menuTransBuyOrderBuy_Click(object sender, EventArgs e)
		{
			// The same trailing arguments (-1, -1, true, -1, -1) are repeated by nearly every
			// handler in this file. Changing the pattern for one form means editing only that
			// handler's call.
			GetFormStart(typeof(FrmRegularOrder), Transaction.RegularOrder.EDisplayMode.TYPE_BUY, -1, -1, true, -1, -1);
		}

		private void menuTransSellOrderSell_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRegularOrder), Transaction.RegularOrder.EDisplayMode.TYPE_SELL, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Advertising orders use the EDisplayMode enum from the AdvertisingOrder namespace. That
		/// type is distinct from the regular-order enum even though both have TYPE_BUY and
		/// TYPE_SELL members.
		/// </summary>
		private void menuTransBuyAdvBuy_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmAdvertisingOrder), Transaction.AdvertisingOrder.EDisplayMode.TYPE_BUY, -1, -1, true, -1, -1);
		}

		private void menuTransSellAdvSell_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmAdvertisingOrder), Transaction.AdvertisingOrder.EDisplayMode.TYPE_SELL, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Forms that have no mode to select receive null as their second argument.
		/// </summary>
		private void menuTransCashWithdrawal_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmCashWithdrawal), null, -1, -1, true, -1, -1);
		}

		private void menuTransCashDepositConfirmation_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmCashDepositConfirmation), null, -1, -1, true, -1, -1);
		}

		private void menuTransOrderRule_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistOrderRule), null, -1, -1, true, -1, -1);
		}

		private void menuTransLimit_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmLimit), null, -1, -1, true, -1, -1);
		}

		private void menuTransNGConfirm_Click(object sender, EventArgs e)
		{
		}

		private void menuTransNegotiationList_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmNegotiationList), null, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Unlike most handlers here, this one is public, so code outside the form can open the
		/// order list by calling it directly with any sender and EventArgs.
		/// </summary>
		public void menuTransOrderList_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmOrderList), null, -1, -1, true, -1, -1);
		}

		private void menuTransRuleOrderList_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRuleOrderList), null, -1, -1, true, -1, -1);
		}

		private void menuTransTradeList_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmTradeList), null, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// The negotiated-deal buy and sell entries both open FrmNegDealInput. Each passes the
		/// EDisplayMode value from the NegotiatedDeal.Input namespace to pick the side.
		/// </summary>
		private void buyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmNegDealInput), Transaction.NegotiatedDeal.Input.EDisplayMode.TYPE_BUY, -1, -1, true, -1, -1);
		}

		private void sellToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmNegDealInput), Transaction.NegotiatedDeal.Input.EDisplayMode.TYPE_SELL, -1, -1, true, -1, -1);
		}

		private void menuOrdBidOrder_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmBidOrder), null, -1, -1, true, -1, -1);
		}

		private void menuOrdOfferOrder_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmOfferOrder), null, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// This call passes -2 for its first two numeric arguments, where the other handlers pass
		/// -1. That value is handed to GetFormStart unchanged.
		/// </summary>
		private void menuOrdBidOffer_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmBidOffer), null, -2, -2, true, -1, -1);
		}

		private void menuOrdTradeDone_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmTradeDone), null, -1, -1, true, -1, -1);
		}

		private void menuOrdBestQuote_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmBestQuote), null, -1, -1, true, -1, -1);
		}

		private void menuOrdOrderTracking_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmOrderTracking), null, -1, -1, true, -1, -1);
		}

		private void menuOrdTimeAndOrderByStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmTimeAndOrderByStock), null, -1, -1, true, -1, -1);
		}

		private void menuTradRunningTrade_Click(object sender, EventArgs e)
		{
			// The Running Trade menu entry opens FrmRunningTrade2, and the dual entry opens
			// FrmDualRunningTrade.
			GetFormStart(typeof(FrmRunningTrade2), null, -1, -1, true, -1, -1);
		}

		private void menuTradDualRunningTrade_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmDualRunningTrade), null, -1, -1, true, -1, -1);
		}

		private void menuTradStockTransactionAnalysis_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmStockTransactionAnalysis), null, -1, -1, true, -1, -1);
		}

		private void menuTradBrokerTransactionAnalysis_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmBrokerTransactionAnalysis), null, -1, -1, true, -1, -1);
		}

		private void menuTradTradeDoneByStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmTradeDoneByStock), null, -1, -1, true, -1, -1);
		}

		private void menuTradTradingSummary_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmTradingSummary), null, -1, -1, true, -1, -1);
		}

		private void menuRankStockRank_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmStockRank), null, -1, -1, true, -1, -1);
		}

		private void menuRankBrokerRank_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmBrokerRank), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalIndex_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalIndex), null, -1, -1, true, -1, -1);

		}

		private void menuHisHistoricalStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalStock), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalBrokerRank_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalBrokerRank), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalBrokerTrans_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalBrokerTrans), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalStockRank_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalStockRank), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalStockTrans_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalStockTrans), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalTrade_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalTrade), null, -1, -1, true, -1, -1);
		}

		private void menuHisHistoricalOrder_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmHistoricalOrder), null, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Each quote-list handler from here on opens FrmFixedList and differs only in the string
		/// key passed as the second argument. Adding a new list means adding a handler with a new
		/// key, and the key must match whatever FrmFixedList or GetFormStart expects.
		/// </summary>
		private void menuQuoIDXBasic_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXBASIC", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXCyclicals_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXCYCLIC", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXEnergy_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXENERGY", -1, -1, true, -1, -1);
		}

		private void menuQuoFinancials_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXFINANCE", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXHealthcare_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXHEALTH", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXIndustrials_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXINDUST", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXInfrastructures_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXINFRA", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXNonCyclicals_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXNONCYC", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXProperties_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXPROPERT", -1, -1, true, -1, -1);
		}

		private void menuQuoIDXTechnology_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXTECHNO", -1, -1, true, -1, -1);
		}

		private void menuQuoTransportation_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "IDXTRANS", -1, -1, true, -1, -1);
		}

		private void menuQuoAgriculture_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "AGRI", -1, -1, true, -1, -1);
		}

		private void menuQuoBasicIndustry_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "BASIC-IND", -1, -1, true, -1, -1);
		}

		private void menuQuoConsumer_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "CONSUMER", -1, -1, true, -1, -1);
		}

		private void menuQuoFinance_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "FINANCE", -1, -1, true, -1, -1);
		}

		private void menuQuoInfrastructure_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "INFRASTRUC", -1, -1, true, -1, -1);
		}

		private void menuQuoManufacture_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "MANUFACTUR", -1, -1, true, -1, -1);
		}

		private void menuQuoMining_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "MINING", -1, -1, true, -1, -1);
		}

		private void menuQuoMiscellaneousIndustry_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "MISC-IND", -1, -1, true, -1, -1);
		}

		private void menuQuoProperty_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "PROPERTY", -1, -1, true, -1, -1);
		}

		private void menuQuoTrade_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "TRADE", -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Same FrmFixedList pattern, with this handler's own string key as the only difference.
		/// </summary>
		private void menuQuoAllRegular_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "ALLREGULAR", -1, -1, true, -1, -1);
		}

		private void menuQuoWarrant_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "WARI", -1, -1, true, -1, -1);
		}

		private void menuQuoRight_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "RGHI", -1, -1, true, -1, -1);
		}

		private void menuQuoLQ45_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "LQ45", -1, -1, true, -1, -1);
		}

		private void menuQuoJII_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "JII", -1, -1, true, -1, -1);
		}

		private void menuQuoDBX_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "DBX", -1, -1, true, -1, -1);
		}

		private void menuQuoMBX_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFixedList), "MBX", -1, -1, true, -1, -1);
		}

		/// <summary>
		/// The remark-info handlers pass an ERemarkInfoType value instead of a string key. The same
		/// FrmRemarkInfo type then serves the marginable, unmarginable, first-board and
		/// second-board lists.
		/// </summary>
		private void menuQuoMarginableStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRemarkInfo), ERemarkInfoType.MARGINABLE, -1, -1, true, -1, -1);
		}

		private void menuQuoUnMarginableStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRemarkInfo), ERemarkInfoType.UNMARGINABLE, -1, -1, true, -1, -1);
		}

		private void menuQuoFirstBoardShares_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRemarkInfo), ERemarkInfoType.FIRSTBOARD, -1, -1, true, -1, -1);
		}

		private void menuSecondBoardShares_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmRemarkInfo), ERemarkInfoType.SECONDBOARD, -1, -1, true, -1, -1);
		}

		private void menuQuoCorporateAction_Click(object sender, EventArgs e)
		{			
		}

		/// <summary>
		/// The favourite-stock form takes no mode, so null is passed as its second argument.
		/// </summary>
		private void menuQuoFavouriteStock_Click(object sender, EventArgs e)
		{
			GetFormStart(typeof(FrmFavoriteStock), null, -1, -1, true, -1, -1);
		}

		/// <summary>
		/// Built directly like the Preferences form, except that FrmShortcut receives this main
		/// form through its constructor. A new instance is created on every click.
		/// </summary>
		private void menuHelShortcut_Click(object sender, EventArgs e)
		{
			FrmShortcut frmShort = new FrmShortcut(this);
			frmShort.MdiParent = this;
			frmShort.StartPosition = FormStartPosition.CenterScreen;
			frmShort.Show();
		}



		private void toolStripStatusLabel1_Click(object sender, EventArgs e)
		{

		}

		private void toolStripStatusLabel1_Click_1(object sender, EventArgs e)
		{

		}

		private void toolStripStatusLabel2_Click(object sender, EventArgs e)
		{

		}

		private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

	}


}
