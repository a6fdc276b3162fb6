namespace TraderVersion.GUI.Main
{
    partial class FrmMain
    {
        /// <summary>
        /// The main window's controls: menu bar, toolbar, index ticker, status bar, timers and
        /// workers, each wired to its handler in the other FrmMain files. The fields are declared
        /// in FrmMain.cs; components and Dispose are there and in FrmMain.ThemesAndNotifications.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilLoadWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilRecentWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilOrderList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilTradeList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilSaveWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFilExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransRegularOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransBuyOrderBuy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransSellOrderSell = new System.Windows.Forms.ToolStripMenuItem();
            this.advertisingOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransBuyAdvBuy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransSellAdvSell = new System.Windows.Forms.ToolStripMenuItem();
            this.negotiationDealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransNGInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransNGConfirm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransRuleOrderList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransOrderList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransTradeList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransNegotiationList = new System.Windows.Forms.ToolStripMenuItem();
            this.portfolioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransCashWithdrawal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransCashDepositConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.historicalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransOrderRule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransLimit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRanking = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRankStockRank = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRankBrokerRank = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdBidOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdOfferOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdBidOffer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdTradeDone = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdBestQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdOrderTracking = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradRunningTrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradDualRunningTrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradStockTransactionAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradBrokerTransactionAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradTradeDoneByStock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTradTradingSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHistorical = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNews = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOrdTimeAndOrderByStock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalStock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalBrokerRank = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalBrokerTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalStockRank = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalStockTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalTrade = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHisHistoricalOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewMarketNews = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewMisaRia = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewAnnouncements = new System.Windows.Forms.ToolStripMenuItem();
            this.chartToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWinCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelBandwith = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelShortcut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuotes = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoFixedList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoAllRegular = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoWarrant = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoRight = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoLQ45 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoJII = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoDBX = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoMBX = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoRemarksInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoMarginableStock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoUnMarginableStock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoFirstBoardShares = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSecondBoardShares = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoFavouriteStock = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelToolbar = new System.Windows.Forms.TableLayoutPanel();
            this.btnROBuy = new System.Windows.Forms.Button();
            this.btnROSell = new System.Windows.Forms.Button();
            this.btnAddWhenBuy = new System.Windows.Forms.Button();
            this.btnAddWhenSell = new System.Windows.Forms.Button();
            this.btnNGInput = new System.Windows.Forms.Button();
            this.btnTradeList = new System.Windows.Forms.Button();
            this.btnApproval = new System.Windows.Forms.Button();
            this.btnPortfolio = new System.Windows.Forms.Button();
            this.btnOrderList = new System.Windows.Forms.Button();
            this.btnBasketOrderList = new System.Windows.Forms.Button();
            this.btnWithdraw = new System.Windows.Forms.Button();
            this.btnAmend = new System.Windows.Forms.Button();
            this.btnWorkspace1 = new System.Windows.Forms.Button();
            this.btnWorkspace2 = new System.Windows.Forms.Button();
            this.btnWorkspace3 = new System.Windows.Forms.Button();
            this.btnWorkspace4 = new System.Windows.Forms.Button();
            this.btnWorkspace5 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTsTradingStatus = new System.Windows.Forms.Label();
            this.lblJats = new System.Windows.Forms.Label();
            this.lblTS = new System.Windows.Forms.Label();
            this.lblMIS = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.indexTickerBGWorker = new System.ComponentModel.BackgroundWorker();
            this.gridIndexTickerCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid2DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid2DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol14CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol14ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol15CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol15ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol16CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol16ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol17CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol17ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol18CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol18ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol19CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol19ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTickerCol20CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndexTickerCol20ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndexTicker = new EvteRio.Windows.iGridLib.iGrid();
            this.indexTimer = new System.Windows.Forms.Timer(this.components);
            this.timeAndOrderByStockLiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tgReloginBGWorker = new System.ComponentModel.BackgroundWorker();
            this.migReloginBGWorker = new System.ComponentModel.BackgroundWorker();
            this.lblMH = new System.Windows.Forms.Label();
            this.nonRegularOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrMsgFromTs = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.appTimeTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTime = new System.Windows.Forms.Label();
            this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tradingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pin2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.tmrSessionHelper = new System.Windows.Forms.Timer(this.components);
            this.flpLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.flpRight = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.menuNewResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewCompanyProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutPin2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            this.signalBar = new TraderVersion.Code.Utililty.Controls.Custom.SignalStrength();
            this.lblRunningText = new System.Windows.Forms.Label();
            this.currencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pengkinianDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pengaduanNasabahToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.corporateActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRuleOrder = new System.Windows.Forms.Button();
            this.btnLS27 = new System.Windows.Forms.Button();
            this.sectorIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.regionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSOnlineTradingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSReserahcReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welvinorGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talvalixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rensaVioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chatYMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cS01ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cS02ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cS03ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.researchTeamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.hotlineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chatYMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nGInputSellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxW4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxW5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadWorkspace4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadWorkspace5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblImageNewAnnoun = new System.Windows.Forms.Label();
            this.lblImageNewMisaRia = new System.Windows.Forms.Label();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.buyAddWhenBuyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sellAddWhenSellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNegoBuy = new System.Windows.Forms.Button();
            this.clientPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientNotificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marginCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forcedSellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workspace1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workspace2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workspace3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            this.workspace4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.workspace5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadWorkspace5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveWorkspace5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashWithdrawalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripSeparator();
            this.marketReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPOliveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPMetalicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPRoyaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vistaBasicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vistaBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vIstaSilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsAeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aeroBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aeroSilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aeroBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macOSXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSXTigerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSXPantherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSXLeopardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSXITunesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oSXBrushedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2007ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.officeSilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intraDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrNotificationMcFs = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnT3B = new System.Windows.Forms.Button();
            this.toolStripMenuItemT3B = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrPing = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            this.uninstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sahamAkselerasiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sahamNotasiKususToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pelvaNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPriceAction = new System.Windows.Forms.Button();
            this.btnWebReport = new System.Windows.Forms.Button();
            this.menuQuoIDXBasic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXCyclicals = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXEnergy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoFinancials = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXHealthcare = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXIndustrials = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXInfrastructures = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXNonCyclicals = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoIDXTechnology = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuoTransportation = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDailyAlert = new System.Windows.Forms.Label();
            this.sahamWathlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sahamHaircutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderListMonitoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPOOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basketOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renbevexLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWinCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.tableLayoutPanelToolbar.SuspendLayout();
            this.flpLeft.SuspendLayout();
            this.flpRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndexTicker)).BeginInit();
            this.ctxW4.SuspendLayout();
            this.ctxW5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTransaction,
            this.menuQuotes,
            this.menuOrder,
            this.menuTrade,
            this.menuRanking,
            this.menuHistorical,
            this.menuNews,
            this.menuChart,
            this.menuWindows,
            this.administrationToolStripMenuItem,
            this.webToolStripMenuItem,
            this.menuHelp,
            this.renbevexLinkToolStripMenuItem});
            this.mainMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.MdiWindowListItem = this.menuWindows;
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1016, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFilChangePassword,
            this.toolStripMenuItem1,
            this.menuFilOpen,
            this.toolStripMenuItem2,
            this.menuFilOrderList,
            this.menuFilTradeList,
            this.menuFilReport,
            this.toolStripMenuItem3,
            this.menuFilPreferences,
            this.toolStripSeparator1,
            this.skinToolStripMenuItem,
            this.toolStripMenuItem4,
            this.logOutToolStripMenuItem,
            this.toolStripMenuItem5,
            this.menuFilExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "&File";
            // 
            // menuFilChangePassword
            // 
            this.menuFilChangePassword.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginToolStripMenuItem,
            this.tradingToolStripMenuItem});
            this.menuFilChangePassword.Name = "menuFilChangePassword";
            this.menuFilChangePassword.Text = "Change Password";
            // 
            // loginToolStripMenuItem
            // 
            this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
            this.loginToolStripMenuItem.Text = "Login";
            this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
            // 
            // tradingToolStripMenuItem
            // 
            this.tradingToolStripMenuItem.Name = "tradingToolStripMenuItem";
            this.tradingToolStripMenuItem.Text = "Trading";
            this.tradingToolStripMenuItem.Click += new System.EventHandler(this.tradingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // menuFilOpen
            // 
            this.menuFilOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFilLoadWorkspace,
            this.menuFilRecentWorkspace,
            this.menuFilSaveWorkspace});
            this.menuFilOpen.Name = "menuFilOpen";
            this.menuFilOpen.Text = "Workspace";
            // 
            // menuFilLoadWorkspace
            // 
            this.menuFilLoadWorkspace.Name = "menuFilLoadWorkspace";
            this.menuFilLoadWorkspace.Text = "Load Workspace...";
            this.menuFilLoadWorkspace.Click += new System.EventHandler(this.menuFilLoadWorkspace_Click);
            // 
            // menuFilRecentWorkspace
            // 
            this.menuFilRecentWorkspace.Name = "menuFilRecentWorkspace";
            this.menuFilRecentWorkspace.Text = "Recent Workspace";
            this.menuFilRecentWorkspace.Click += new System.EventHandler(this.menuFilRecentWorkspace_Click);
            // 
            // menuFilSaveWorkspace
            // 
            this.menuFilSaveWorkspace.Name = "menuFilSaveWorkspace";
            this.menuFilSaveWorkspace.Text = "Save Workspace...";
            this.menuFilSaveWorkspace.Click += new System.EventHandler(this.menuFilSaveWorkspace_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // menuFilOrderList
            // 
            this.menuFilOrderList.Name = "menuFilOrderList";
            this.menuFilOrderList.Text = "Order List";
            this.menuFilOrderList.Click += new System.EventHandler(this.menuFilOrderList_Click);
            // 
            // menuFilTradeList
            // 
            this.menuFilTradeList.Name = "menuFilTradeList";
            this.menuFilTradeList.Text = "Trade List";
            this.menuFilTradeList.Click += new System.EventHandler(this.menuFilTradeList_Click);
            // 
            // menuFilReport
            // 
            this.menuFilReport.Name = "menuFilReport";
            this.menuFilReport.Text = "Report";
            this.menuFilReport.Click += new System.EventHandler(this.menuFilReport_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // menuFilPreferences
            // 
            this.menuFilPreferences.Name = "menuFilPreferences";
            this.menuFilPreferences.Text = "Preferences";
            this.menuFilPreferences.Click += new System.EventHandler(this.menuFilPreferences_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // skinToolStripMenuItem
            // 
            this.skinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xPToolStripMenuItem,
            this.windowsVistaToolStripMenuItem,
            this.windowsAeroToolStripMenuItem,
            this.macOSXToolStripMenuItem,
            this.office2007ToolStripMenuItem});
            this.skinToolStripMenuItem.Name = "skinToolStripMenuItem";
            this.skinToolStripMenuItem.Text = "Skin";
            // 
            // xPToolStripMenuItem
            // 
            this.xPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xPBlueToolStripMenuItem,
            this.xPOliveToolStripMenuItem,
            this.xPMetalicToolStripMenuItem,
            this.xPRoyaleToolStripMenuItem});
            this.xPToolStripMenuItem.Name = "xPToolStripMenuItem";
            this.xPToolStripMenuItem.Text = "Windows XP";
            this.xPToolStripMenuItem.Click += new System.EventHandler(this.xPToolStripMenuItem_Click);
            // 
            // xPBlueToolStripMenuItem
            // 
            this.xPBlueToolStripMenuItem.Name = "xPBlueToolStripMenuItem";
            this.xPBlueToolStripMenuItem.Text = "Blue";
            this.xPBlueToolStripMenuItem.Click += new System.EventHandler(this.xPBlueToolStripMenuItem_Click);
            // 
            // xPOliveToolStripMenuItem
            // 
            this.xPOliveToolStripMenuItem.Name = "xPOliveToolStripMenuItem";
            this.xPOliveToolStripMenuItem.Text = "Olive";
            this.xPOliveToolStripMenuItem.Click += new System.EventHandler(this.xPOliveToolStripMenuItem_Click);
            // 
            // xPMetalicToolStripMenuItem
            // 
            this.xPMetalicToolStripMenuItem.Name = "xPMetalicToolStripMenuItem";
            this.xPMetalicToolStripMenuItem.Text = "Silver";
            this.xPMetalicToolStripMenuItem.Click += new System.EventHandler(this.xPMetalicToolStripMenuItem_Click);
            // 
            // xPRoyaleToolStripMenuItem
            // 
            this.xPRoyaleToolStripMenuItem.Name = "xPRoyaleToolStripMenuItem";
            this.xPRoyaleToolStripMenuItem.Text = "Royale";
            this.xPRoyaleToolStripMenuItem.Click += new System.EventHandler(this.xPRoyaleToolStripMenuItem_Click);
            // 
            // windowsVistaToolStripMenuItem
            // 
            this.windowsVistaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vistaBasicToolStripMenuItem,
            this.vistaBlackToolStripMenuItem,
            this.vIstaSilverToolStripMenuItem});
            this.windowsVistaToolStripMenuItem.Name = "windowsVistaToolStripMenuItem";
            this.windowsVistaToolStripMenuItem.Text = "Windows Vista";
            this.windowsVistaToolStripMenuItem.Click += new System.EventHandler(this.untukVistaToolStripMenuItem_Click);
            // 
            // vistaBasicToolStripMenuItem
            // 
            this.vistaBasicToolStripMenuItem.Name = "vistaBasicToolStripMenuItem";
            this.vistaBasicToolStripMenuItem.Text = "Basic";
            this.vistaBasicToolStripMenuItem.Click += new System.EventHandler(this.vistaBasicToolStripMenuItem_Click);
            // 
            // vistaBlackToolStripMenuItem
            // 
            this.vistaBlackToolStripMenuItem.Name = "vistaBlackToolStripMenuItem";
            this.vistaBlackToolStripMenuItem.Text = "Black";
            this.vistaBlackToolStripMenuItem.Click += new System.EventHandler(this.vistaBlackToolStripMenuItem_Click);
            // 
            // vIstaSilverToolStripMenuItem
            // 
            this.vIstaSilverToolStripMenuItem.Name = "vIstaSilverToolStripMenuItem";
            this.vIstaSilverToolStripMenuItem.Text = "Silver";
            this.vIstaSilverToolStripMenuItem.Click += new System.EventHandler(this.vIstaSilverToolStripMenuItem_Click);
            // 
            // windowsAeroToolStripMenuItem
            // 
            this.windowsAeroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aeroBlueToolStripMenuItem,
            this.aeroSilverToolStripMenuItem,
            this.aeroBlackToolStripMenuItem});
            this.windowsAeroToolStripMenuItem.Name = "windowsAeroToolStripMenuItem";
            this.windowsAeroToolStripMenuItem.Text = "Windows Aero";
            // 
            // aeroBlueToolStripMenuItem
            // 
            this.aeroBlueToolStripMenuItem.Name = "aeroBlueToolStripMenuItem";
            this.aeroBlueToolStripMenuItem.Text = "Blue";
            this.aeroBlueToolStripMenuItem.Click += new System.EventHandler(this.aeroBlueToolStripMenuItem_Click);
            // 
            // aeroSilverToolStripMenuItem
            // 
            this.aeroSilverToolStripMenuItem.Name = "aeroSilverToolStripMenuItem";
            this.aeroSilverToolStripMenuItem.Text = "Silver";
            this.aeroSilverToolStripMenuItem.Click += new System.EventHandler(this.aeroSilverToolStripMenuItem_Click);
            // 
            // aeroBlackToolStripMenuItem
            // 
            this.aeroBlackToolStripMenuItem.Name = "aeroBlackToolStripMenuItem";
            this.aeroBlackToolStripMenuItem.Text = "Black";
            this.aeroBlackToolStripMenuItem.Click += new System.EventHandler(this.aeroBlackToolStripMenuItem_Click);
            // 
            // macOSXToolStripMenuItem
            // 
            this.macOSXToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oSXTigerToolStripMenuItem,
            this.oSXPantherToolStripMenuItem,
            this.oSXLeopardToolStripMenuItem,
            this.oSXITunesToolStripMenuItem,
            this.oSXBrushedToolStripMenuItem});
            this.macOSXToolStripMenuItem.Name = "macOSXToolStripMenuItem";
            this.macOSXToolStripMenuItem.Text = "Mac OS X";
            this.macOSXToolStripMenuItem.Click += new System.EventHandler(this.oSXToolStripMenuItem_Click);
            // 
            // oSXTigerToolStripMenuItem
            // 
            this.oSXTigerToolStripMenuItem.Name = "oSXTigerToolStripMenuItem";
            this.oSXTigerToolStripMenuItem.Text = "Tiger";
            this.oSXTigerToolStripMenuItem.Click += new System.EventHandler(this.oSXTigerToolStripMenuItem_Click);
            // 
            // oSXPantherToolStripMenuItem
            // 
            this.oSXPantherToolStripMenuItem.Name = "oSXPantherToolStripMenuItem";
            this.oSXPantherToolStripMenuItem.Text = "Panther";
            this.oSXPantherToolStripMenuItem.Click += new System.EventHandler(this.oSXPantherToolStripMenuItem_Click);
            // 
            // oSXLeopardToolStripMenuItem
            // 
            this.oSXLeopardToolStripMenuItem.Name = "oSXLeopardToolStripMenuItem";
            this.oSXLeopardToolStripMenuItem.Text = "Leopard";
            this.oSXLeopardToolStripMenuItem.Click += new System.EventHandler(this.oSXLeopardToolStripMenuItem_Click);
            // 
            // oSXITunesToolStripMenuItem
            // 
            this.oSXITunesToolStripMenuItem.Name = "oSXITunesToolStripMenuItem";
            this.oSXITunesToolStripMenuItem.Text = "iTunes";
            this.oSXITunesToolStripMenuItem.Click += new System.EventHandler(this.oSXITunesToolStripMenuItem_Click);
            // 
            // oSXBrushedToolStripMenuItem
            // 
            this.oSXBrushedToolStripMenuItem.Name = "oSXBrushedToolStripMenuItem";
            this.oSXBrushedToolStripMenuItem.Text = "Brushed";
            this.oSXBrushedToolStripMenuItem.Click += new System.EventHandler(this.oSXBrushedToolStripMenuItem_Click);
            // 
            // office2007ToolStripMenuItem
            // 
            this.office2007ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.officeBlueToolStripMenuItem,
            this.officeBlackToolStripMenuItem,
            this.officeSilverToolStripMenuItem});
            this.office2007ToolStripMenuItem.Name = "office2007ToolStripMenuItem";
            this.office2007ToolStripMenuItem.Text = "Office 2007";
            this.office2007ToolStripMenuItem.Click += new System.EventHandler(this.office2007ToolStripMenuItem_Click);
            // 
            // officeBlueToolStripMenuItem
            // 
            this.officeBlueToolStripMenuItem.Name = "officeBlueToolStripMenuItem";
            this.officeBlueToolStripMenuItem.Text = "Blue";
            this.officeBlueToolStripMenuItem.Click += new System.EventHandler(this.officeBlueToolStripMenuItem_Click);
            // 
            // officeBlackToolStripMenuItem
            // 
            this.officeBlackToolStripMenuItem.Name = "officeBlackToolStripMenuItem";
            this.officeBlackToolStripMenuItem.Text = "Black";
            this.officeBlackToolStripMenuItem.Click += new System.EventHandler(this.officeBlackToolStripMenuItem_Click);
            // 
            // officeSilverToolStripMenuItem
            // 
            this.officeSilverToolStripMenuItem.Name = "officeSilverToolStripMenuItem";
            this.officeSilverToolStripMenuItem.Text = "Silver";
            this.officeSilverToolStripMenuItem.Click += new System.EventHandler(this.officeSilverToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            this.logOutToolStripMenuItem.Text = "Log Out";
            this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logOutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // menuFilExit
            // 
            this.menuFilExit.Name = "menuFilExit";
            this.menuFilExit.Text = "Exit";
            this.menuFilExit.Click += new System.EventHandler(this.menuFilExit_Click);
            // 
            // menuTransaction
            // 
            this.menuTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginTransactionToolStripMenuItem,
            this.toolStripMenuItem6,
            this.menuTransRegularOrder,
            this.advertisingOrderToolStripMenuItem,
            this.toolStripMenuItem33,
            this.buyAddWhenBuyToolStripMenuItem,
            this.sellAddWhenSellToolStripMenuItem,
            this.toolStripMenuItem15,
            this.negotiationDealToolStripMenuItem,
            this.toolStripMenuItem9,
            this.menuTransOrderList,
            this.orderListMonitoringToolStripMenuItem,
            this.basketOrderListToolStripMenuItem,
            this.splitOrderListToolStripMenuItem,
            this.menuTransRuleOrderList,
            this.menuTransTradeList,
            this.menuTransNegotiationList,
            this.toolStripMenuItem8,
            this.portfolioToolStripMenuItem,
            this.clientPositionToolStripMenuItem,
            this.toolStripMenuItem10,
            this.cashManagementToolStripMenuItem,
            this.historicalToolStripMenuItem,
            this.menuTransLimit,
            this.clientNotificationToolStripMenuItem,
            this.toolStripMenuItem11,
            this.iPOToolStripMenuItem,
            this.toolStripMenuItem12,
            this.toolStripMenuItemT3B});
            this.menuTransaction.Name = "menuTransaction";
            this.menuTransaction.Text = "&Transaction";
            // 
            // loginTransactionToolStripMenuItem
            // 
            this.loginTransactionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pin2ToolStripMenuItem,
            this.toolStripMenuItem34,
            this.logoutPin2ToolStripMenuItem});
            this.loginTransactionToolStripMenuItem.Name = "loginTransactionToolStripMenuItem";
            this.loginTransactionToolStripMenuItem.Text = "Login Transaction";
            // 
            // pin2ToolStripMenuItem
            // 
            this.pin2ToolStripMenuItem.Name = "pin2ToolStripMenuItem";
            this.pin2ToolStripMenuItem.Text = "PIN";
            this.pin2ToolStripMenuItem.Click += new System.EventHandler(this.pin2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            // 
            // logoutPin2ToolStripMenuItem
            // 
            this.logoutPin2ToolStripMenuItem.Name = "logoutPin2ToolStripMenuItem";
            this.logoutPin2ToolStripMenuItem.Text = "Logout PIN";
            this.logoutPin2ToolStripMenuItem.Click += new System.EventHandler(this.logoutPin2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // menuTransRegularOrder
            // 
            this.menuTransRegularOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTransBuyOrderBuy,
            this.menuTransSellOrderSell});
            this.menuTransRegularOrder.Name = "menuTransRegularOrder";
            this.menuTransRegularOrder.Text = "Regular Order";
            // 
            // menuTransBuyOrderBuy
            // 
            this.menuTransBuyOrderBuy.Name = "menuTransBuyOrderBuy";
            this.menuTransBuyOrderBuy.Text = "Buy";
            this.menuTransBuyOrderBuy.Click += new System.EventHandler(this.menuTransBuyOrderBuy_Click);
            // 
            // menuTransSellOrderSell
            // 
            this.menuTransSellOrderSell.Name = "menuTransSellOrderSell";
            this.menuTransSellOrderSell.Text = "Sell";
            this.menuTransSellOrderSell.Click += new System.EventHandler(this.menuTransSellOrderSell_Click);
            // 
            // advertisingOrderToolStripMenuItem
            // 
            this.advertisingOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTransBuyAdvBuy,
            this.menuTransSellAdvSell});
            this.advertisingOrderToolStripMenuItem.Name = "advertisingOrderToolStripMenuItem";
            this.advertisingOrderToolStripMenuItem.Text = "Advertising Order";
            // 
            // menuTransBuyAdvBuy
            // 
            this.menuTransBuyAdvBuy.Name = "menuTransBuyAdvBuy";
            this.menuTransBuyAdvBuy.Text = "Buy";
            this.menuTransBuyAdvBuy.Click += new System.EventHandler(this.menuTransBuyAdvBuy_Click);
            // 
            // menuTransSellAdvSell
            // 
            this.menuTransSellAdvSell.Name = "menuTransSellAdvSell";
            this.menuTransSellAdvSell.Text = "Sell";
            this.menuTransSellAdvSell.Click += new System.EventHandler(this.menuTransSellAdvSell_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            // 
            // buyAddWhenBuyToolStripMenuItem
            // 
            this.buyAddWhenBuyToolStripMenuItem.Name = "buyAddWhenBuyToolStripMenuItem";
            this.buyAddWhenBuyToolStripMenuItem.Text = "Buy Add When Buy";
            this.buyAddWhenBuyToolStripMenuItem.Click += new System.EventHandler(this.buyAddWhenBuyToolStripMenuItem_Click);
            // 
            // sellAddWhenSellToolStripMenuItem
            // 
            this.sellAddWhenSellToolStripMenuItem.Name = "sellAddWhenSellToolStripMenuItem";
            this.sellAddWhenSellToolStripMenuItem.Text = "Sell Add When Sell";
            this.sellAddWhenSellToolStripMenuItem.Click += new System.EventHandler(this.sellAddWhenSellToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            // 
            // negotiationDealToolStripMenuItem
            // 
            this.negotiationDealToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTransNGInput,
            this.nGInputSellToolStripMenuItem,
            this.toolStripMenuItem7,
            this.menuTransNGConfirm});
            this.negotiationDealToolStripMenuItem.Name = "negotiationDealToolStripMenuItem";
            this.negotiationDealToolStripMenuItem.Text = "Negotiated Deal";
            // 
            // menuTransNGInput
            // 
            this.menuTransNGInput.Name = "menuTransNGInput";
            this.menuTransNGInput.Text = "Buy";
            this.menuTransNGInput.Click += new System.EventHandler(this.menuTransNGInput_Click);
            // 
            // nGInputSellToolStripMenuItem
            // 
            this.nGInputSellToolStripMenuItem.Name = "nGInputSellToolStripMenuItem";
            this.nGInputSellToolStripMenuItem.Text = "Sell";
            this.nGInputSellToolStripMenuItem.Click += new System.EventHandler(this.nGInputSellToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // menuTransNGConfirm
            // 
            this.menuTransNGConfirm.Name = "menuTransNGConfirm";
            this.menuTransNGConfirm.Text = "Confirm";
            this.menuTransNGConfirm.Click += new System.EventHandler(this.menuTransNGConfirm_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // menuTransOrderList
            // 
            this.menuTransOrderList.Name = "menuTransOrderList";
            this.menuTransOrderList.Text = "Order List";
            this.menuTransOrderList.Click += new System.EventHandler(this.menuTransOrderList_Click);
            // 
            // orderListMonitoringToolStripMenuItem
            // 
            this.orderListMonitoringToolStripMenuItem.Name = "orderListMonitoringToolStripMenuItem";
            this.orderListMonitoringToolStripMenuItem.Text = "Order List Monitoring";
            this.orderListMonitoringToolStripMenuItem.Click += new System.EventHandler(this.orderListMonitoringToolStripMenuItem_Click);
            // 
            // basketOrderListToolStripMenuItem
            // 
            this.basketOrderListToolStripMenuItem.Name = "basketOrderListToolStripMenuItem";
            this.basketOrderListToolStripMenuItem.Text = "Basket Order List";
            this.basketOrderListToolStripMenuItem.Click += new System.EventHandler(this.basketOrderListToolStripMenuItem_Click);
            // 
            // splitOrderListToolStripMenuItem
            // 
            this.splitOrderListToolStripMenuItem.Name = "splitOrderListToolStripMenuItem";
            this.splitOrderListToolStripMenuItem.Text = "Split Order List";
            this.splitOrderListToolStripMenuItem.Click += new System.EventHandler(this.splitOrderListToolStripMenuItem_Click);
            // 
            // menuTransRuleOrderList
            // 
            this.menuTransRuleOrderList.Name = "menuTransRuleOrderList";
            this.menuTransRuleOrderList.Text = "Rule Order List";
            this.menuTransRuleOrderList.Click += new System.EventHandler(this.menuTransRuleOrderList_Click);
            // 
            // menuTransTradeList
            // 
            this.menuTransTradeList.Name = "menuTransTradeList";
            this.menuTransTradeList.Text = "Trade List";
            this.menuTransTradeList.Click += new System.EventHandler(this.menuTransTradeList_Click);
            // 
            // menuTransNegotiationList
            // 
            this.menuTransNegotiationList.Name = "menuTransNegotiationList";
            this.menuTransNegotiationList.Text = "Negotiation List";
            this.menuTransNegotiationList.Click += new System.EventHandler(this.menuTransNegotiationList_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // portfolioToolStripMenuItem
            // 
            this.portfolioToolStripMenuItem.Name = "portfolioToolStripMenuItem";
            this.portfolioToolStripMenuItem.Text = "Portfolio";
            this.portfolioToolStripMenuItem.Click += new System.EventHandler(this.portfolioToolStripMenuItem_Click);
            // 
            // clientPositionToolStripMenuItem
            // 
            this.clientPositionToolStripMenuItem.Name = "clientPositionToolStripMenuItem";
            this.clientPositionToolStripMenuItem.Text = "Client Position";
            this.clientPositionToolStripMenuItem.Click += new System.EventHandler(this.clientPositionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // cashManagementToolStripMenuItem
            // 
            this.cashManagementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTransCashWithdrawal,
            this.cashWithdrawalListToolStripMenuItem,
            this.toolStripMenuItem44,
            this.menuTransCashDepositConfirmation});
            this.cashManagementToolStripMenuItem.Name = "cashManagementToolStripMenuItem";
            this.cashManagementToolStripMenuItem.Text = "Cash Management";
            // 
            // menuTransCashWithdrawal
            // 
            this.menuTransCashWithdrawal.Name = "menuTransCashWithdrawal";
            this.menuTransCashWithdrawal.Text = "Cash Withdrawal";
            this.menuTransCashWithdrawal.Click += new System.EventHandler(this.menuTransCashWithdrawal_Click);
            // 
            // cashWithdrawalListToolStripMenuItem
            // 
            this.cashWithdrawalListToolStripMenuItem.Name = "cashWithdrawalListToolStripMenuItem";
            this.cashWithdrawalListToolStripMenuItem.Text = "Cash Withdrawal List";
            this.cashWithdrawalListToolStripMenuItem.Click += new System.EventHandler(this.cashWithdrawalListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            // 
            // menuTransCashDepositConfirmation
            // 
            this.menuTransCashDepositConfirmation.Name = "menuTransCashDepositConfirmation";
            this.menuTransCashDepositConfirmation.Text = "Cash Deposit Confirmation";
            this.menuTransCashDepositConfirmation.Click += new System.EventHandler(this.menuTransCashDepositConfirmation_Click);
            // 
            // historicalToolStripMenuItem
            // 
            this.historicalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTransOrderRule});
            this.historicalToolStripMenuItem.Name = "historicalToolStripMenuItem";
            this.historicalToolStripMenuItem.Text = "Historical";
            // 
            // menuTransOrderRule
            // 
            this.menuTransOrderRule.Name = "menuTransOrderRule";
            this.menuTransOrderRule.Text = "Order Rule";
            this.menuTransOrderRule.Click += new System.EventHandler(this.menuTransOrderRule_Click);
            // 
            // menuTransLimit
            // 
            this.menuTransLimit.Name = "menuTransLimit";
            this.menuTransLimit.Text = "Limit";
            this.menuTransLimit.Click += new System.EventHandler(this.menuTransLimit_Click);
            // 
            // clientNotificationToolStripMenuItem
            // 
            this.clientNotificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marginCallToolStripMenuItem,
            this.forcedSellToolStripMenuItem});
            this.clientNotificationToolStripMenuItem.Name = "clientNotificationToolStripMenuItem";
            this.clientNotificationToolStripMenuItem.Text = "Client Notification";
            // 
            // marginCallToolStripMenuItem
            // 
            this.marginCallToolStripMenuItem.Name = "marginCallToolStripMenuItem";
            this.marginCallToolStripMenuItem.Text = "Margin Call";
            this.marginCallToolStripMenuItem.Click += new System.EventHandler(this.marginCallToolStripMenuItem_Click);
            // 
            // forcedSellToolStripMenuItem
            // 
            this.forcedSellToolStripMenuItem.Name = "forcedSellToolStripMenuItem";
            this.forcedSellToolStripMenuItem.Text = "Forced Sell";
            this.forcedSellToolStripMenuItem.Click += new System.EventHandler(this.forcedSellToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            // 
            // iPOToolStripMenuItem
            // 
            this.iPOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iPOListToolStripMenuItem,
            this.iPOOrderListToolStripMenuItem});
            this.iPOToolStripMenuItem.Name = "iPOToolStripMenuItem";
            this.iPOToolStripMenuItem.Text = "IPO";
            // 
            // iPOListToolStripMenuItem
            // 
            this.iPOListToolStripMenuItem.Name = "iPOListToolStripMenuItem";
            this.iPOListToolStripMenuItem.Text = "IPO List";
            this.iPOListToolStripMenuItem.Click += new System.EventHandler(this.iPOListToolStripMenuItem_Click);
            // 
            // iPOOrderListToolStripMenuItem
            // 
            this.iPOOrderListToolStripMenuItem.Name = "iPOOrderListToolStripMenuItem";
            this.iPOOrderListToolStripMenuItem.Text = "IPO Order List";
            this.iPOOrderListToolStripMenuItem.Click += new System.EventHandler(this.iPOOrderListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            // 
            // toolStripMenuItemT3B
            // 
            this.toolStripMenuItemT3B.Name = "toolStripMenuItemT3B";
            this.toolStripMenuItemT3B.Text = "T3B";
            this.toolStripMenuItemT3B.Click += new System.EventHandler(this.toolStripMenuItemT3B_Click);
            // 
            // menuQuotes
            // 
            this.menuQuotes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQuoFixedList,
            this.menuQuoRemarksInfo,
            this.toolStripMenuItem16,
            this.menuQuoFavouriteStock,
            this.toolStripMenuItem17,
            this.corporateActionToolStripMenuItem,
            this.toolStripSeparator2,
            this.sectorIndexToolStripMenuItem,
            this.regionalToolStripMenuItem,
            this.toolStripMenuItem36,
            this.currencyToolStripMenuItem});
            this.menuQuotes.Name = "menuQuotes";
            this.menuQuotes.Text = "&Quotes";
            // 
            // menuQuoFixedList
            // 
            this.menuQuoFixedList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQuoAllRegular,
            this.menuQuoWarrant,
            this.menuQuoRight,
            this.menuQuoLQ45,
            this.menuQuoJII,
            this.menuQuoDBX,
            this.menuQuoMBX,
            this.toolStripMenuItem13,
            this.menuQuoIDXBasic,
            this.menuQuoIDXCyclicals,
            this.menuQuoIDXEnergy,
            this.menuQuoFinancials,
            this.menuQuoIDXHealthcare,
            this.menuQuoIDXIndustrials,
            this.menuQuoIDXInfrastructures,
            this.menuQuoIDXNonCyclicals,
            this.menuQuoIDXProperties,
            this.menuQuoIDXTechnology,
            this.menuQuoTransportation});
            this.menuQuoFixedList.Name = "menuQuoFixedList";
            this.menuQuoFixedList.Text = "Fixed List";
            // 
            // menuQuoAllRegular
            // 
            this.menuQuoAllRegular.Name = "menuQuoAllRegular";
            this.menuQuoAllRegular.Text = "All Regular";
            this.menuQuoAllRegular.Click += new System.EventHandler(this.menuQuoAllRegular_Click);
            // 
            // menuQuoWarrant
            // 
            this.menuQuoWarrant.Name = "menuQuoWarrant";
            this.menuQuoWarrant.Text = "Warrant";
            this.menuQuoWarrant.Click += new System.EventHandler(this.menuQuoWarrant_Click);
            // 
            // menuQuoRight
            // 
            this.menuQuoRight.Name = "menuQuoRight";
            this.menuQuoRight.Text = "Right";
            this.menuQuoRight.Click += new System.EventHandler(this.menuQuoRight_Click);
            // 
            // menuQuoLQ45
            // 
            this.menuQuoLQ45.Name = "menuQuoLQ45";
            this.menuQuoLQ45.Text = "LQ45";
            this.menuQuoLQ45.Click += new System.EventHandler(this.menuQuoLQ45_Click);
            // 
            // menuQuoJII
            // 
            this.menuQuoJII.Name = "menuQuoJII";
            this.menuQuoJII.Text = "JII";
            this.menuQuoJII.Click += new System.EventHandler(this.menuQuoJII_Click);
            // 
            // menuQuoDBX
            // 
            this.menuQuoDBX.Name = "menuQuoDBX";
            this.menuQuoDBX.Text = "DBX";
            this.menuQuoDBX.Click += new System.EventHandler(this.menuQuoDBX_Click);
            // 
            // menuQuoMBX
            // 
            this.menuQuoMBX.Name = "menuQuoMBX";
            this.menuQuoMBX.Text = "MBX";
            this.menuQuoMBX.Click += new System.EventHandler(this.menuQuoMBX_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            // 
            // menuQuoIDXBasic
            // 
            this.menuQuoIDXBasic.Name = "menuQuoIDXBasic";
            this.menuQuoIDXBasic.Text = "IDX Basic Materials";
            this.menuQuoIDXBasic.Click += new System.EventHandler(this.menuQuoIDXBasic_Click);
            // 
            // menuQuoIDXCyclicals
            // 
            this.menuQuoIDXCyclicals.Name = "menuQuoIDXCyclicals";
            this.menuQuoIDXCyclicals.Text = "IDX Consumer Cyclicals";
            this.menuQuoIDXCyclicals.Click += new System.EventHandler(this.menuQuoIDXCyclicals_Click);
            // 
            // menuQuoIDXEnergy
            // 
            this.menuQuoIDXEnergy.Name = "menuQuoIDXEnergy";
            this.menuQuoIDXEnergy.Text = "IDX Energy";
            this.menuQuoIDXEnergy.Click += new System.EventHandler(this.menuQuoIDXEnergy_Click);
            // 
            // menuQuoFinancials
            // 
            this.menuQuoFinancials.Name = "menuQuoFinancials";
            this.menuQuoFinancials.Text = "IDX Financials";
            this.menuQuoFinancials.Click += new System.EventHandler(this.menuQuoFinancials_Click);
            // 
            // menuQuoIDXHealthcare
            // 
            this.menuQuoIDXHealthcare.Name = "menuQuoIDXHealthcare";
            this.menuQuoIDXHealthcare.Text = "IDX Healthcare";
            this.menuQuoIDXHealthcare.Click += new System.EventHandler(this.menuQuoIDXHealthcare_Click);
            // 
            // menuQuoIDXIndustrials
            // 
            this.menuQuoIDXIndustrials.Name = "menuQuoIDXIndustrials";
            this.menuQuoIDXIndustrials.Text = "IDX Industrials";
            this.menuQuoIDXIndustrials.Click += new System.EventHandler(this.menuQuoIDXIndustrials_Click);
            // 
            // menuQuoIDXInfrastructures
            // 
            this.menuQuoIDXInfrastructures.Name = "menuQuoIDXInfrastructures";
            this.menuQuoIDXInfrastructures.Text = "IDX Infrastructures";
            this.menuQuoIDXInfrastructures.Click += new System.EventHandler(this.menuQuoIDXInfrastructures_Click);
            // 
            // menuQuoIDXNonCyclicals
            // 
            this.menuQuoIDXNonCyclicals.Name = "menuQuoIDXNonCyclicals";
            this.menuQuoIDXNonCyclicals.Text = "IDX Consumer Non-Cyclicals";
            this.menuQuoIDXNonCyclicals.Click += new System.EventHandler(this.menuQuoIDXNonCyclicals_Click);
            // 
            // menuQuoIDXProperties
            // 
            this.menuQuoIDXProperties.Name = "menuQuoIDXProperties";
            this.menuQuoIDXProperties.Text = "IDX Properties && Real Estate";
            this.menuQuoIDXProperties.Click += new System.EventHandler(this.menuQuoIDXProperties_Click);
            // 
            // menuQuoIDXTechnology
            // 
            this.menuQuoIDXTechnology.Name = "menuQuoIDXTechnology";
            this.menuQuoIDXTechnology.Text = "IDX Technology";
            this.menuQuoIDXTechnology.Click += new System.EventHandler(this.menuQuoIDXTechnology_Click);
            // 
            // menuQuoTransportation
            // 
            this.menuQuoTransportation.Name = "menuQuoTransportation";
            this.menuQuoTransportation.Text = "IDX Transportation && Logistic";
            this.menuQuoTransportation.Click += new System.EventHandler(this.menuQuoTransportation_Click);
            // 
            // menuQuoRemarksInfo
            // 
            this.menuQuoRemarksInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuQuoMarginableStock,
            this.menuQuoUnMarginableStock,
            this.menuQuoFirstBoardShares,
            this.menuSecondBoardShares,
            this.toolStripMenuItem14,
            this.sahamAkselerasiToolStripMenuItem,
            this.sahamNotasiKususToolStripMenuItem,
            this.sahamWathlistToolStripMenuItem,
            this.sahamHaircutToolStripMenuItem});
            this.menuQuoRemarksInfo.Name = "menuQuoRemarksInfo";
            this.menuQuoRemarksInfo.Text = "Remarks Info";
            // 
            // menuQuoMarginableStock
            // 
            this.menuQuoMarginableStock.Name = "menuQuoMarginableStock";
            this.menuQuoMarginableStock.Text = "Marginable Stock";
            this.menuQuoMarginableStock.Click += new System.EventHandler(this.menuQuoMarginableStock_Click);
            // 
            // menuQuoUnMarginableStock
            // 
            this.menuQuoUnMarginableStock.Name = "menuQuoUnMarginableStock";
            this.menuQuoUnMarginableStock.Text = "Unmarginable Stock";
            this.menuQuoUnMarginableStock.Click += new System.EventHandler(this.menuQuoUnMarginableStock_Click);
            // 
            // menuQuoFirstBoardShares
            // 
            this.menuQuoFirstBoardShares.Name = "menuQuoFirstBoardShares";
            this.menuQuoFirstBoardShares.Text = "First Board Shares";
            this.menuQuoFirstBoardShares.Click += new System.EventHandler(this.menuQuoFirstBoardShares_Click);
            // 
            // menuSecondBoardShares
            // 
            this.menuSecondBoardShares.Name = "menuSecondBoardShares";
            this.menuSecondBoardShares.Text = "Second Board Shares";
            this.menuSecondBoardShares.Click += new System.EventHandler(this.menuSecondBoardShares_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            // 
            // sahamAkselerasiToolStripMenuItem
            // 
            this.sahamAkselerasiToolStripMenuItem.Name = "sahamAkselerasiToolStripMenuItem";
            this.sahamAkselerasiToolStripMenuItem.Text = "Acceleration Board Shares";
            this.sahamAkselerasiToolStripMenuItem.Click += new System.EventHandler(this.sahamAkselerasiToolStripMenuItem_Click);
            // 
            // sahamNotasiKususToolStripMenuItem
            // 
            this.sahamNotasiKususToolStripMenuItem.Name = "sahamNotasiKususToolStripMenuItem";
            this.sahamNotasiKususToolStripMenuItem.Text = "Special Notation Shares";
            this.sahamNotasiKususToolStripMenuItem.Click += new System.EventHandler(this.sahamNotasiKususToolStripMenuItem_Click);
            // 
            // sahamWathlistToolStripMenuItem
            // 
            this.sahamWathlistToolStripMenuItem.Name = "sahamWathlistToolStripMenuItem";
            this.sahamWathlistToolStripMenuItem.Text = "Watchlist Shares";
            this.sahamWathlistToolStripMenuItem.Click += new System.EventHandler(this.sahamWathlistToolStripMenuItem_Click);
            // 
            // sahamHaircutToolStripMenuItem
            // 
            this.sahamHaircutToolStripMenuItem.Name = "sahamHaircutToolStripMenuItem";
            this.sahamHaircutToolStripMenuItem.Text = "Haircut Shares";
            this.sahamHaircutToolStripMenuItem.Click += new System.EventHandler(this.sahamHaircutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            // 
            // menuQuoFavouriteStock
            // 
            this.menuQuoFavouriteStock.Name = "menuQuoFavouriteStock";
            this.menuQuoFavouriteStock.Text = "Favourite Stock";
            this.menuQuoFavouriteStock.Click += new System.EventHandler(this.menuQuoFavouriteStock_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            // 
            // corporateActionToolStripMenuItem
            // 
            this.corporateActionToolStripMenuItem.Name = "corporateActionToolStripMenuItem";
            this.corporateActionToolStripMenuItem.Text = "Corporate Action";
            this.corporateActionToolStripMenuItem.Click += new System.EventHandler(this.corporateActionToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // sectorIndexToolStripMenuItem
            // 
            this.sectorIndexToolStripMenuItem.Name = "sectorIndexToolStripMenuItem";
            this.sectorIndexToolStripMenuItem.Text = "Sector Index";
            this.sectorIndexToolStripMenuItem.Click += new System.EventHandler(this.sectorIndexToolStripMenuItem_Click);
            // 
            // regionalToolStripMenuItem
            // 
            this.regionalToolStripMenuItem.Name = "regionalToolStripMenuItem";
            this.regionalToolStripMenuItem.Text = "Regional Index";
            this.regionalToolStripMenuItem.Click += new System.EventHandler(this.regionalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            // 
            // currencyToolStripMenuItem
            // 
            this.currencyToolStripMenuItem.Name = "currencyToolStripMenuItem";
            this.currencyToolStripMenuItem.Text = "Currency";
            this.currencyToolStripMenuItem.Click += new System.EventHandler(this.currencyToolStripMenuItem_Click);
            // 
            // menuOrder
            // 
            this.menuOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOrdBidOffer,
            this.menuOrdBidOrder,
            this.menuOrdOfferOrder,
            this.toolStripMenuItem18,
            this.menuOrdTradeDone,
            this.menuOrdBestQuote,
            this.menuOrdOrderTracking,
            this.toolStripMenuItem19,
            this.menuOrdTimeAndOrderByStock,
            this.timeAndOrderByStockLiveToolStripMenuItem,
            this.nonRegularOrderListToolStripMenuItem});
            this.menuOrder.Name = "menuOrder";
            this.menuOrder.Text = "&Order";
            // 
            // menuOrdBidOffer
            // 
            this.menuOrdBidOffer.Name = "menuOrdBidOffer";
            this.menuOrdBidOffer.Text = "Bid / Offer";
            this.menuOrdBidOffer.Click += new System.EventHandler(this.menuOrdBidOffer_Click);
            // 
            // menuOrdBidOrder
            // 
            this.menuOrdBidOrder.Name = "menuOrdBidOrder";
            this.menuOrdBidOrder.Text = "Bid Order";
            this.menuOrdBidOrder.Click += new System.EventHandler(this.menuOrdBidOrder_Click);
            // 
            // menuOrdOfferOrder
            // 
            this.menuOrdOfferOrder.Name = "menuOrdOfferOrder";
            this.menuOrdOfferOrder.Text = "Offer Order";
            this.menuOrdOfferOrder.Click += new System.EventHandler(this.menuOrdOfferOrder_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            // 
            // menuOrdTradeDone
            // 
            this.menuOrdTradeDone.Name = "menuOrdTradeDone";
            this.menuOrdTradeDone.Text = "Trade Done";
            this.menuOrdTradeDone.Click += new System.EventHandler(this.menuOrdTradeDone_Click);
            // 
            // menuOrdBestQuote
            // 
            this.menuOrdBestQuote.Name = "menuOrdBestQuote";
            this.menuOrdBestQuote.Text = "Best Quote";
            this.menuOrdBestQuote.Click += new System.EventHandler(this.menuOrdBestQuote_Click);
            // 
            // menuOrdOrderTracking
            // 
            this.menuOrdOrderTracking.Name = "menuOrdOrderTracking";
            this.menuOrdOrderTracking.Text = "Order Tracking";
            this.menuOrdOrderTracking.Click += new System.EventHandler(this.menuOrdOrderTracking_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            // 
            // menuOrdTimeAndOrderByStock
            // 
            this.menuOrdTimeAndOrderByStock.Name = "menuOrdTimeAndOrderByStock";
            this.menuOrdTimeAndOrderByStock.Text = "Time && Order by Stock";
            this.menuOrdTimeAndOrderByStock.Click += new System.EventHandler(this.menuOrdTimeAndOrderByStock_Click);
            // 
            // timeAndOrderByStockLiveToolStripMenuItem
            // 
            this.timeAndOrderByStockLiveToolStripMenuItem.Name = "timeAndOrderByStockLiveToolStripMenuItem";
            this.timeAndOrderByStockLiveToolStripMenuItem.Text = "Time && Order by Stock (Live)";
            this.timeAndOrderByStockLiveToolStripMenuItem.Click += new System.EventHandler(this.timeAndOrderByStockLiveToolStripMenuItem_Click);
            // 
            // nonRegularOrderListToolStripMenuItem
            // 
            this.nonRegularOrderListToolStripMenuItem.Name = "nonRegularOrderListToolStripMenuItem";
            this.nonRegularOrderListToolStripMenuItem.Text = "Non Regular Order List";
            this.nonRegularOrderListToolStripMenuItem.Click += new System.EventHandler(this.nonRegularOrderListToolStripMenuItem_Click);
            // 
            // menuTrade
            // 
            this.menuTrade.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTradRunningTrade,
            this.menuTradDualRunningTrade,
            this.toolStripMenuItem20,
            this.menuTradStockTransactionAnalysis,
            this.menuTradBrokerTransactionAnalysis,
            this.toolStripMenuItem23,
            this.menuTradTradeDoneByStock,
            this.menuTradTradingSummary});
            this.menuTrade.Name = "menuTrade";
            this.menuTrade.Text = "T&rade";
            // 
            // menuTradRunningTrade
            // 
            this.menuTradRunningTrade.Name = "menuTradRunningTrade";
            this.menuTradRunningTrade.Text = "Running Trade";
            this.menuTradRunningTrade.Click += new System.EventHandler(this.menuTradRunningTrade_Click);
            // 
            // menuTradDualRunningTrade
            // 
            this.menuTradDualRunningTrade.Name = "menuTradDualRunningTrade";
            this.menuTradDualRunningTrade.Text = "Dual Running Trade";
            this.menuTradDualRunningTrade.Click += new System.EventHandler(this.menuTradDualRunningTrade_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            // 
            // menuTradStockTransactionAnalysis
            // 
            this.menuTradStockTransactionAnalysis.Name = "menuTradStockTransactionAnalysis";
            this.menuTradStockTransactionAnalysis.Text = "Stock Transaction Analysis";
            this.menuTradStockTransactionAnalysis.Click += new System.EventHandler(this.menuTradStockTransactionAnalysis_Click);
            // 
            // menuTradBrokerTransactionAnalysis
            // 
            this.menuTradBrokerTransactionAnalysis.Name = "menuTradBrokerTransactionAnalysis";
            this.menuTradBrokerTransactionAnalysis.Text = "Broker Transaction Analysis";
            this.menuTradBrokerTransactionAnalysis.Click += new System.EventHandler(this.menuTradBrokerTransactionAnalysis_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            // 
            // menuTradTradeDoneByStock
            // 
            this.menuTradTradeDoneByStock.Name = "menuTradTradeDoneByStock";
            this.menuTradTradeDoneByStock.Text = "Trade Done by Stock";
            this.menuTradTradeDoneByStock.Click += new System.EventHandler(this.menuTradTradeDoneByStock_Click);
            // 
            // menuTradTradingSummary
            // 
            this.menuTradTradingSummary.Name = "menuTradTradingSummary";
            this.menuTradTradingSummary.Text = "Trading Summary";
            this.menuTradTradingSummary.Click += new System.EventHandler(this.menuTradTradingSummary_Click);
            // 
            // menuRanking
            // 
            this.menuRanking.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRankStockRank,
            this.menuRankBrokerRank});
            this.menuRanking.Name = "menuRanking";
            this.menuRanking.Text = "R&anking";
            // 
            // menuRankStockRank
            // 
            this.menuRankStockRank.Name = "menuRankStockRank";
            this.menuRankStockRank.Text = "Stock Rank";
            this.menuRankStockRank.Click += new System.EventHandler(this.menuRankStockRank_Click);
            // 
            // menuRankBrokerRank
            // 
            this.menuRankBrokerRank.Name = "menuRankBrokerRank";
            this.menuRankBrokerRank.Text = "Broker Rank";
            this.menuRankBrokerRank.Click += new System.EventHandler(this.menuRankBrokerRank_Click);
            // 
            // menuHistorical
            // 
            this.menuHistorical.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHisHistoricalIndex,
            this.menuHisHistoricalStock,
            this.toolStripMenuItem21,
            this.menuHisHistoricalBrokerRank,
            this.menuHisHistoricalBrokerTrans,
            this.toolStripMenuItem22,
            this.menuHisHistoricalStockRank,
            this.menuHisHistoricalStockTrans,
            this.toolStripMenuItem24,
            this.menuHisHistoricalTrade,
            this.menuHisHistoricalOrder});
            this.menuHistorical.Name = "menuHistorical";
            this.menuHistorical.Text = "&Historical";
            // 
            // menuHisHistoricalIndex
            // 
            this.menuHisHistoricalIndex.Name = "menuHisHistoricalIndex";
            this.menuHisHistoricalIndex.Text = "Historical Index";
            this.menuHisHistoricalIndex.Click += new System.EventHandler(this.menuHisHistoricalIndex_Click);
            // 
            // menuHisHistoricalStock
            // 
            this.menuHisHistoricalStock.Name = "menuHisHistoricalStock";
            this.menuHisHistoricalStock.Text = "Historical Stock";
            this.menuHisHistoricalStock.Click += new System.EventHandler(this.menuHisHistoricalStock_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            // 
            // menuHisHistoricalBrokerRank
            // 
            this.menuHisHistoricalBrokerRank.Name = "menuHisHistoricalBrokerRank";
            this.menuHisHistoricalBrokerRank.Text = "Historical Broker Rank";
            this.menuHisHistoricalBrokerRank.Click += new System.EventHandler(this.menuHisHistoricalBrokerRank_Click);
            // 
            // menuHisHistoricalBrokerTrans
            // 
            this.menuHisHistoricalBrokerTrans.Name = "menuHisHistoricalBrokerTrans";
            this.menuHisHistoricalBrokerTrans.Text = "Historical Broker Transaction";
            this.menuHisHistoricalBrokerTrans.Click += new System.EventHandler(this.menuHisHistoricalBrokerTrans_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            // 
            // menuHisHistoricalStockRank
            // 
            this.menuHisHistoricalStockRank.Name = "menuHisHistoricalStockRank";
            this.menuHisHistoricalStockRank.Text = "Historical Stock Rank";
            this.menuHisHistoricalStockRank.Click += new System.EventHandler(this.menuHisHistoricalStockRank_Click);
            // 
            // menuHisHistoricalStockTrans
            // 
            this.menuHisHistoricalStockTrans.Name = "menuHisHistoricalStockTrans";
            this.menuHisHistoricalStockTrans.Text = "Historical Stock Transaction";
            this.menuHisHistoricalStockTrans.Click += new System.EventHandler(this.menuHisHistoricalStockTrans_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            // 
            // menuHisHistoricalTrade
            // 
            this.menuHisHistoricalTrade.Name = "menuHisHistoricalTrade";
            this.menuHisHistoricalTrade.Text = "Historical Trade";
            this.menuHisHistoricalTrade.Click += new System.EventHandler(this.menuHisHistoricalTrade_Click);
            // 
            // menuHisHistoricalOrder
            // 
            this.menuHisHistoricalOrder.Name = "menuHisHistoricalOrder";
            this.menuHisHistoricalOrder.Text = "Historical Order";
            this.menuHisHistoricalOrder.Click += new System.EventHandler(this.menuHisHistoricalOrder_Click);
            // 
            // menuNews
            // 
            this.menuNews.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNewMarketNews,
            this.toolStripMenuItem25,
            this.menuNewMisaRia,
            this.menuNewAnnouncements,
            this.toolStripMenuItem32,
            this.menuNewResearch,
            this.menuNewCompanyProfile,
            this.marketReviewToolStripMenuItem,
            this.toolStripMenuItem26,
            this.toolStripMenuItem42});
            this.menuNews.Name = "menuNews";
            this.menuNews.Text = "&News";
            // 
            // menuNewMarketNews
            // 
            this.menuNewMarketNews.Name = "menuNewMarketNews";
            this.menuNewMarketNews.Text = "Market News";
            this.menuNewMarketNews.Click += new System.EventHandler(this.menuNewMarketNews_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            // 
            // menuNewMisaRia
            // 
            this.menuNewMisaRia.Name = "menuNewMisaRia";
            this.menuNewMisaRia.Text = "MisaRia News";
            this.menuNewMisaRia.Click += new System.EventHandler(this.menuNewMisaRia_Click);
            // 
            // menuNewAnnouncements
            // 
            this.menuNewAnnouncements.Name = "menuNewAnnouncements";
            this.menuNewAnnouncements.Text = "Announcements";
            this.menuNewAnnouncements.Click += new System.EventHandler(this.menuNewAnnouncements_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            // 
            // menuNewResearch
            // 
            this.menuNewResearch.Name = "menuNewResearch";
            this.menuNewResearch.Text = "Research";
            this.menuNewResearch.Click += new System.EventHandler(this.menuNewResearch_Click);
            // 
            // menuNewCompanyProfile
            // 
            this.menuNewCompanyProfile.Name = "menuNewCompanyProfile";
            this.menuNewCompanyProfile.Text = "Company Profile";
            this.menuNewCompanyProfile.Click += new System.EventHandler(this.menuNewCompanyProfile_Click);
            // 
            // marketReviewToolStripMenuItem
            // 
            this.marketReviewToolStripMenuItem.Name = "marketReviewToolStripMenuItem";
            this.marketReviewToolStripMenuItem.Text = "Market Review";
            this.marketReviewToolStripMenuItem.Click += new System.EventHandler(this.marketReviewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem41});
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Text = "Technical";
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Text = "Technical View";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
            // 
            // menuChart
            // 
            this.menuChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chartToolStripMenuItem1,
            this.intraDayToolStripMenuItem});
            this.menuChart.Name = "menuChart";
            this.menuChart.Text = "&Chart";
            // 
            // chartToolStripMenuItem1
            // 
            this.chartToolStripMenuItem1.Name = "chartToolStripMenuItem1";
            this.chartToolStripMenuItem1.Text = "Historical Chart";
            this.chartToolStripMenuItem1.Click += new System.EventHandler(this.chartToolStripMenuItem1_Click);
            // 
            // intraDayToolStripMenuItem
            // 
            this.intraDayToolStripMenuItem.Name = "intraDayToolStripMenuItem";
            this.intraDayToolStripMenuItem.Text = "Intraday Chart";
            this.intraDayToolStripMenuItem.Click += new System.EventHandler(this.intraDayToolStripMenuItem_Click);
            // 
            // menuWindows
            // 
            this.menuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWinCascade,
            this.menuWinCloseAll,
            this.toolStripMenuItem27,
            this.workspace1ToolStripMenuItem,
            this.workspace2ToolStripMenuItem,
            this.workspace3ToolStripMenuItem,
            this.toolStripMenuItem43,
            this.workspace4ToolStripMenuItem,
            this.workspace5ToolStripMenuItem});
            this.menuWindows.Name = "menuWindows";
            this.menuWindows.Text = "&Windows";
            // 
            // menuWinCascade
            // 
            this.menuWinCascade.Name = "menuWinCascade";
            this.menuWinCascade.Text = "Cascade";
            this.menuWinCascade.Click += new System.EventHandler(this.menuWinCascade_Click);
            // 
            // menuWinCloseAll
            // 
            this.menuWinCloseAll.Name = "menuWinCloseAll";
            this.menuWinCloseAll.Text = "Close All";
            this.menuWinCloseAll.Click += new System.EventHandler(this.menuWinCloseAll_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            // 
            // workspace1ToolStripMenuItem
            // 
            this.workspace1ToolStripMenuItem.Name = "workspace1ToolStripMenuItem";
            this.workspace1ToolStripMenuItem.Text = "Workspace 1";
            this.workspace1ToolStripMenuItem.Click += new System.EventHandler(this.workspace1ToolStripMenuItem_Click);
            // 
            // workspace2ToolStripMenuItem
            // 
            this.workspace2ToolStripMenuItem.Name = "workspace2ToolStripMenuItem";
            this.workspace2ToolStripMenuItem.Text = "Workspace 2";
            this.workspace2ToolStripMenuItem.Click += new System.EventHandler(this.workspace2ToolStripMenuItem_Click);
            // 
            // workspace3ToolStripMenuItem
            // 
            this.workspace3ToolStripMenuItem.Name = "workspace3ToolStripMenuItem";
            this.workspace3ToolStripMenuItem.Text = "Workspace 3";
            this.workspace3ToolStripMenuItem.Click += new System.EventHandler(this.workspace3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            // 
            // workspace4ToolStripMenuItem
            // 
            this.workspace4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem1});
            this.workspace4ToolStripMenuItem.Name = "workspace4ToolStripMenuItem";
            this.workspace4ToolStripMenuItem.Text = "Workspace 4";
            this.workspace4ToolStripMenuItem.Click += new System.EventHandler(this.workspace4ToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Text = "Save";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // workspace5ToolStripMenuItem
            // 
            this.workspace5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadWorkspace5ToolStripMenuItem1,
            this.saveWorkspace5ToolStripMenuItem});
            this.workspace5ToolStripMenuItem.Name = "workspace5ToolStripMenuItem";
            this.workspace5ToolStripMenuItem.Text = "Workspace 5";
            // 
            // loadWorkspace5ToolStripMenuItem1
            // 
            this.loadWorkspace5ToolStripMenuItem1.Name = "loadWorkspace5ToolStripMenuItem1";
            this.loadWorkspace5ToolStripMenuItem1.Text = "Load";
            this.loadWorkspace5ToolStripMenuItem1.Click += new System.EventHandler(this.loadWorkspace5ToolStripMenuItem1_Click);
            // 
            // saveWorkspace5ToolStripMenuItem
            // 
            this.saveWorkspace5ToolStripMenuItem.Name = "saveWorkspace5ToolStripMenuItem";
            this.saveWorkspace5ToolStripMenuItem.Text = "Save";
            this.saveWorkspace5ToolStripMenuItem.Click += new System.EventHandler(this.saveWorkspace5ToolStripMenuItem_Click);
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pengkinianDataToolStripMenuItem1,
            this.pengaduanNasabahToolStripMenuItem1});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Text = "A&dministration";
            // 
            // pengkinianDataToolStripMenuItem1
            // 
            this.pengkinianDataToolStripMenuItem1.Name = "pengkinianDataToolStripMenuItem1";
            this.pengkinianDataToolStripMenuItem1.Text = "Data Update";
            this.pengkinianDataToolStripMenuItem1.Click += new System.EventHandler(this.pengkinianDataToolStripMenuItem1_Click);
            // 
            // pengaduanNasabahToolStripMenuItem1
            // 
            this.pengaduanNasabahToolStripMenuItem1.Name = "pengaduanNasabahToolStripMenuItem1";
            this.pengaduanNasabahToolStripMenuItem1.Text = "Customer Complaint";
            this.pengaduanNasabahToolStripMenuItem1.Click += new System.EventHandler(this.pengaduanNasabahToolStripMenuItem1_Click);
            // 
            // webToolStripMenuItem
            // 
            this.webToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSReserahcReportToolStripMenuItem,
            this.welvinorGroupToolStripMenuItem,
            this.toolStripMenuItem28,
            this.lSOnlineTradingToolStripMenuItem,
            this.talvalixToolStripMenuItem,
            this.rensaVioToolStripMenuItem,
            this.pelvaNoToolStripMenuItem,
            this.toolStripMenuItem29,
            this.yMToolStripMenuItem,
            this.toolStripMenuItem37,
            this.researchTeamToolStripMenuItem});
            this.webToolStripMenuItem.Name = "webToolStripMenuItem";
            this.webToolStripMenuItem.Text = "W&eb";
            // 
            // lSReserahcReportToolStripMenuItem
            // 
            this.lSReserahcReportToolStripMenuItem.Name = "lSReserahcReportToolStripMenuItem";
            this.lSReserahcReportToolStripMenuItem.Text = "Research Report";
            this.lSReserahcReportToolStripMenuItem.Click += new System.EventHandler(this.lSReserahcReportToolStripMenuItem_Click);
            // 
            // welvinorGroupToolStripMenuItem
            // 
            this.welvinorGroupToolStripMenuItem.Name = "welvinorGroupToolStripMenuItem";
            this.welvinorGroupToolStripMenuItem.Text = "Welvinor Group";
            this.welvinorGroupToolStripMenuItem.Click += new System.EventHandler(this.welvinorGroupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            // 
            // lSOnlineTradingToolStripMenuItem
            // 
            this.lSOnlineTradingToolStripMenuItem.Name = "lSOnlineTradingToolStripMenuItem";
            this.lSOnlineTradingToolStripMenuItem.Text = "Online Trading";
            this.lSOnlineTradingToolStripMenuItem.Click += new System.EventHandler(this.renbevexWebTraderToolStripMenuItem_Click);
            // 
            // talvalixToolStripMenuItem
            // 
            this.talvalixToolStripMenuItem.Name = "talvalixToolStripMenuItem";
            this.talvalixToolStripMenuItem.Text = "Talvalix";
            this.talvalixToolStripMenuItem.Click += new System.EventHandler(this.relitradeToolStripMenuItem_Click);
            // 
            // rensaVioToolStripMenuItem
            // 
            this.rensaVioToolStripMenuItem.Name = "rensaVioToolStripMenuItem";
            this.rensaVioToolStripMenuItem.Text = "RensaVio";
            // 
            // pelvaNoToolStripMenuItem
            // 
            this.pelvaNoToolStripMenuItem.Name = "pelvaNoToolStripMenuItem";
            this.pelvaNoToolStripMenuItem.Text = "PelvaNo";
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            // 
            // yMToolStripMenuItem
            // 
            this.yMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chatYMToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.hotlineToolStripMenuItem});
            this.yMToolStripMenuItem.Name = "yMToolStripMenuItem";
            this.yMToolStripMenuItem.Text = "Customer Service";
            // 
            // chatYMToolStripMenuItem
            // 
            this.chatYMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cS01ToolStripMenuItem,
            this.cS02ToolStripMenuItem,
            this.cS03ToolStripMenuItem});
            this.chatYMToolStripMenuItem.Name = "chatYMToolStripMenuItem";
            this.chatYMToolStripMenuItem.Text = "Chat";
            // 
            // cS01ToolStripMenuItem
            // 
            this.cS01ToolStripMenuItem.Name = "cS01ToolStripMenuItem";
            this.cS01ToolStripMenuItem.Text = "CS 01";
            this.cS01ToolStripMenuItem.Click += new System.EventHandler(this.cS01ToolStripMenuItem_Click);
            // 
            // cS02ToolStripMenuItem
            // 
            this.cS02ToolStripMenuItem.Name = "cS02ToolStripMenuItem";
            this.cS02ToolStripMenuItem.Text = "CS 02";
            this.cS02ToolStripMenuItem.Click += new System.EventHandler(this.cS02ToolStripMenuItem_Click);
            // 
            // cS03ToolStripMenuItem
            // 
            this.cS03ToolStripMenuItem.Name = "cS03ToolStripMenuItem";
            this.cS03ToolStripMenuItem.Text = "CS 03";
            this.cS03ToolStripMenuItem.Click += new System.EventHandler(this.cS03ToolStripMenuItem_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Text = "Email";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.emailToolStripMenuItem_Click);
            // 
            // hotlineToolStripMenuItem
            // 
            this.hotlineToolStripMenuItem.Name = "hotlineToolStripMenuItem";
            this.hotlineToolStripMenuItem.Text = "Hotline";
            this.hotlineToolStripMenuItem.Click += new System.EventHandler(this.hotlineToolStripMenuItem_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            // 
            // researchTeamToolStripMenuItem
            // 
            this.researchTeamToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotlineToolStripMenuItem1,
            this.toolStripMenuItem35,
            this.emailToolStripMenuItem1,
            this.chatYMToolStripMenuItem1});
            this.researchTeamToolStripMenuItem.Name = "researchTeamToolStripMenuItem";
            this.researchTeamToolStripMenuItem.Text = "Research Team";
            this.researchTeamToolStripMenuItem.Click += new System.EventHandler(this.researchTeamToolStripMenuItem_Click);
            // 
            // hotlineToolStripMenuItem1
            // 
            this.hotlineToolStripMenuItem1.Name = "hotlineToolStripMenuItem1";
            this.hotlineToolStripMenuItem1.Text = "Hotline";
            this.hotlineToolStripMenuItem1.Click += new System.EventHandler(this.hotlineToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            // 
            // emailToolStripMenuItem1
            // 
            this.emailToolStripMenuItem1.Name = "emailToolStripMenuItem1";
            this.emailToolStripMenuItem1.Text = "Email";
            this.emailToolStripMenuItem1.Click += new System.EventHandler(this.emailToolStripMenuItem1_Click);
            // 
            // chatYMToolStripMenuItem1
            // 
            this.chatYMToolStripMenuItem1.Name = "chatYMToolStripMenuItem1";
            this.chatYMToolStripMenuItem1.Text = "Chat";
            this.chatYMToolStripMenuItem1.Click += new System.EventHandler(this.chatYMToolStripMenuItem1_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelBandwith,
            this.toolStripMenuItem38,
            this.menuHelShortcut,
            this.toolStripMenuItem30,
            this.manualBookToolStripMenuItem,
            this.toolStripMenuItem45,
            this.checkUpdateToolStripMenuItem,
            this.toolStripMenuItem39,
            this.uninstallToolStripMenuItem,
            this.toolStripMenuItem31,
            this.menuHelAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Text = "He&lp";
            // 
            // menuHelBandwith
            // 
            this.menuHelBandwith.Name = "menuHelBandwith";
            this.menuHelBandwith.Text = "Bandwidth";
            this.menuHelBandwith.Click += new System.EventHandler(this.menuHelBandwith_Click);
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            // 
            // menuHelShortcut
            // 
            this.menuHelShortcut.Name = "menuHelShortcut";
            this.menuHelShortcut.Text = "Shortcut";
            this.menuHelShortcut.Click += new System.EventHandler(this.menuHelShortcut_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            // 
            // manualBookToolStripMenuItem
            // 
            this.manualBookToolStripMenuItem.Name = "manualBookToolStripMenuItem";
            this.manualBookToolStripMenuItem.Text = "Manual Book";
            this.manualBookToolStripMenuItem.Click += new System.EventHandler(this.manualBookToolStripMenuItem_Click);
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Text = "Check Update";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            // 
            // uninstallToolStripMenuItem
            // 
            this.uninstallToolStripMenuItem.Name = "uninstallToolStripMenuItem";
            this.uninstallToolStripMenuItem.Text = "Uninstall";
            this.uninstallToolStripMenuItem.Click += new System.EventHandler(this.uninstallToolStripMenuItem_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            // 
            // menuHelAbout
            // 
            this.menuHelAbout.Name = "menuHelAbout";
            this.menuHelAbout.Text = "About";
            this.menuHelAbout.Click += new System.EventHandler(this.menuHelAbout_Click);
            // 
            // renbevexLinkToolStripMenuItem
            // 
            this.renbevexLinkToolStripMenuItem.Name = "renbevexLinkToolStripMenuItem";
            this.renbevexLinkToolStripMenuItem.Text = "Links";
            this.renbevexLinkToolStripMenuItem.Visible = false;
            // 
            // ctxW4
            // 
            this.ctxW4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadWorkspace4ToolStripMenuItem});
            this.ctxW4.Name = "ctxW4";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save Workspace 4";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadWorkspace4ToolStripMenuItem
            // 
            this.loadWorkspace4ToolStripMenuItem.Name = "loadWorkspace4ToolStripMenuItem";
            this.loadWorkspace4ToolStripMenuItem.Text = "Load Workspace 4";
            this.loadWorkspace4ToolStripMenuItem.Click += new System.EventHandler(this.loadWorkspace4ToolStripMenuItem_Click);
            // 
            // ctxW5
            // 
            this.ctxW5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem40,
            this.loadWorkspace5ToolStripMenuItem});
            this.ctxW5.Name = "ctxW5";
            this.ctxW5.Opening += new System.ComponentModel.CancelEventHandler(this.ctxW5_Opening);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Text = "Save Workspace 5";
            this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click);
            // 
            // loadWorkspace5ToolStripMenuItem
            // 
            this.loadWorkspace5ToolStripMenuItem.Name = "loadWorkspace5ToolStripMenuItem";
            this.loadWorkspace5ToolStripMenuItem.Text = "Load Workspace 5";
            this.loadWorkspace5ToolStripMenuItem.Click += new System.EventHandler(this.loadWorkspace5ToolStripMenuItem_Click);
            // 
            // tableLayoutPanelToolbar
            // 
            this.tableLayoutPanelToolbar.AutoSize = true;
            this.tableLayoutPanelToolbar.ColumnCount = 2;
            this.tableLayoutPanelToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelToolbar.Controls.Add(this.flpLeft, 0, 0);
            this.tableLayoutPanelToolbar.Controls.Add(this.flpRight, 1, 0);
            this.tableLayoutPanelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelToolbar.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanelToolbar.Name = "tableLayoutPanelToolbar";
            this.tableLayoutPanelToolbar.RowCount = 1;
            this.tableLayoutPanelToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelToolbar.Size = new System.Drawing.Size(1016, 30);
            this.tableLayoutPanelToolbar.TabIndex = 1;
            // 
            // flpLeft
            // 
            this.flpLeft.Controls.Add(this.btnROBuy);
            this.flpLeft.Controls.Add(this.btnROSell);
            this.flpLeft.Controls.Add(this.btnAddWhenBuy);
            this.flpLeft.Controls.Add(this.btnAddWhenSell);
            this.flpLeft.Controls.Add(this.btnNegoBuy);
            this.flpLeft.Controls.Add(this.btnNGInput);
            this.flpLeft.Controls.Add(this.btnOrderList);
            this.flpLeft.Controls.Add(this.btnBasketOrderList);
            this.flpLeft.Controls.Add(this.btnTradeList);
            this.flpLeft.Controls.Add(this.btnPortfolio);
            this.flpLeft.Controls.Add(this.btnRuleOrder);
            this.flpLeft.Controls.Add(this.btnApproval);
            this.flpLeft.Controls.Add(this.btnAmend);
            this.flpLeft.Controls.Add(this.btnWithdraw);
            this.flpLeft.AutoSize = true;
            this.flpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLeft.Margin = new System.Windows.Forms.Padding(0);
            this.flpLeft.Name = "flpLeft";
            // 
            // btnROBuy
            // 
            this.btnROBuy.AutoSize = true;
            this.btnROBuy.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnROBuy.Name = "btnROBuy";
            this.btnROBuy.Size = new System.Drawing.Size(60, 24);
            this.btnROBuy.TabIndex = 0;
            this.btnROBuy.Text = "Buy";
            this.btnROBuy.Click += new System.EventHandler(this.btnROBuy_Click);
            // 
            // btnROSell
            // 
            this.btnROSell.AutoSize = true;
            this.btnROSell.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnROSell.Name = "btnROSell";
            this.btnROSell.Size = new System.Drawing.Size(60, 24);
            this.btnROSell.TabIndex = 1;
            this.btnROSell.Text = "Sell";
            this.btnROSell.Click += new System.EventHandler(this.btnROSell_Click);
            // 
            // btnAddWhenBuy
            // 
            this.btnAddWhenBuy.AutoSize = true;
            this.btnAddWhenBuy.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnAddWhenBuy.Name = "btnAddWhenBuy";
            this.btnAddWhenBuy.Size = new System.Drawing.Size(60, 24);
            this.btnAddWhenBuy.TabIndex = 2;
            this.btnAddWhenBuy.Text = "AWB Buy";
            this.btnAddWhenBuy.Click += new System.EventHandler(this.btnAdvBuy_Click);
            // 
            // btnAddWhenSell
            // 
            this.btnAddWhenSell.AutoSize = true;
            this.btnAddWhenSell.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnAddWhenSell.Name = "btnAddWhenSell";
            this.btnAddWhenSell.Size = new System.Drawing.Size(60, 24);
            this.btnAddWhenSell.TabIndex = 3;
            this.btnAddWhenSell.Text = "AWS Sell";
            this.btnAddWhenSell.Click += new System.EventHandler(this.btnAdvSell_Click);
            // 
            // btnNegoBuy
            // 
            this.btnNegoBuy.AutoSize = true;
            this.btnNegoBuy.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnNegoBuy.Name = "btnNegoBuy";
            this.btnNegoBuy.Size = new System.Drawing.Size(60, 24);
            this.btnNegoBuy.TabIndex = 4;
            this.btnNegoBuy.Text = "NG Buy";
            this.btnNegoBuy.Click += new System.EventHandler(this.btnNegoBuy_Click);
            // 
            // btnNGInput
            // 
            this.btnNGInput.AutoSize = true;
            this.btnNGInput.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnNGInput.Name = "btnNGInput";
            this.btnNGInput.Size = new System.Drawing.Size(60, 24);
            this.btnNGInput.TabIndex = 5;
            this.btnNGInput.Text = "NG Sell";
            this.btnNGInput.Click += new System.EventHandler(this.btnNGInput_Click);
            // 
            // btnOrderList
            // 
            this.btnOrderList.AutoSize = true;
            this.btnOrderList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnOrderList.Name = "btnOrderList";
            this.btnOrderList.Size = new System.Drawing.Size(60, 24);
            this.btnOrderList.TabIndex = 6;
            this.btnOrderList.Text = "Order List";
            this.btnOrderList.Click += new System.EventHandler(this.btnOrderList_Click);
            // 
            // btnBasketOrderList
            // 
            this.btnBasketOrderList.AutoSize = true;
            this.btnBasketOrderList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnBasketOrderList.Name = "btnBasketOrderList";
            this.btnBasketOrderList.Size = new System.Drawing.Size(60, 24);
            this.btnBasketOrderList.TabIndex = 7;
            this.btnBasketOrderList.Text = "Basket";
            this.btnBasketOrderList.Click += new System.EventHandler(this.btnBasketOrderList_Click);
            // 
            // btnTradeList
            // 
            this.btnTradeList.AutoSize = true;
            this.btnTradeList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnTradeList.Name = "btnTradeList";
            this.btnTradeList.Size = new System.Drawing.Size(60, 24);
            this.btnTradeList.TabIndex = 8;
            this.btnTradeList.Text = "Trade List";
            this.btnTradeList.Click += new System.EventHandler(this.btnTradeList_Click);
            // 
            // btnPortfolio
            // 
            this.btnPortfolio.AutoSize = true;
            this.btnPortfolio.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnPortfolio.Name = "btnPortfolio";
            this.btnPortfolio.Size = new System.Drawing.Size(60, 24);
            this.btnPortfolio.TabIndex = 9;
            this.btnPortfolio.Text = "Portfolio";
            this.btnPortfolio.Click += new System.EventHandler(this.btnPortfolio_Click);
            // 
            // btnRuleOrder
            // 
            this.btnRuleOrder.AutoSize = true;
            this.btnRuleOrder.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnRuleOrder.Name = "btnRuleOrder";
            this.btnRuleOrder.Size = new System.Drawing.Size(60, 24);
            this.btnRuleOrder.TabIndex = 10;
            this.btnRuleOrder.Text = "Rule Order";
            this.btnRuleOrder.Click += new System.EventHandler(this.btnRuleOrder_Click);
            // 
            // btnApproval
            // 
            this.btnApproval.AutoSize = true;
            this.btnApproval.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnApproval.Name = "btnApproval";
            this.btnApproval.Size = new System.Drawing.Size(60, 24);
            this.btnApproval.TabIndex = 11;
            this.btnApproval.Text = "Approval";
            this.btnApproval.Click += new System.EventHandler(this.btnApproval_Click);
            // 
            // btnAmend
            // 
            this.btnAmend.AutoSize = true;
            this.btnAmend.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(60, 24);
            this.btnAmend.TabIndex = 12;
            this.btnAmend.Text = "Amend";
            this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.AutoSize = true;
            this.btnWithdraw.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(60, 24);
            this.btnWithdraw.TabIndex = 13;
            this.btnWithdraw.Text = "Withdraw";
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // flpRight
            // 
            this.flpRight.Controls.Add(this.btnLS27);
            this.flpRight.Controls.Add(this.btnPriceAction);
            this.flpRight.Controls.Add(this.btnWebReport);
            this.flpRight.Controls.Add(this.btnT3B);
            this.flpRight.Controls.Add(this.btnWorkspace1);
            this.flpRight.Controls.Add(this.btnWorkspace2);
            this.flpRight.Controls.Add(this.btnWorkspace3);
            this.flpRight.Controls.Add(this.btnWorkspace4);
            this.flpRight.Controls.Add(this.btnWorkspace5);
            this.flpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRight.AutoSize = true;
            this.flpRight.Margin = new System.Windows.Forms.Padding(0);
            this.flpRight.Name = "flpRight";
            this.flpRight.WrapContents = false;
            // 
            // btnLS27
            // 
            this.btnLS27.AutoSize = true;
            this.btnLS27.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnLS27.Name = "btnLS27";
            this.btnLS27.Size = new System.Drawing.Size(60, 24);
            this.btnLS27.TabIndex = 0;
            this.btnLS27.Text = "Technical";
            this.btnLS27.Click += new System.EventHandler(this.btnLS27_Click);
            // 
            // btnPriceAction
            // 
            this.btnPriceAction.AutoSize = true;
            this.btnPriceAction.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnPriceAction.Name = "btnPriceAction";
            this.btnPriceAction.Size = new System.Drawing.Size(60, 24);
            this.btnPriceAction.TabIndex = 1;
            this.btnPriceAction.Text = "Price Action";
            this.btnPriceAction.Click += new System.EventHandler(this.btnPriceAction_Click);
            // 
            // btnWebReport
            // 
            this.btnWebReport.AutoSize = true;
            this.btnWebReport.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWebReport.Name = "btnWebReport";
            this.btnWebReport.Size = new System.Drawing.Size(60, 24);
            this.btnWebReport.TabIndex = 2;
            this.btnWebReport.Text = "Web Report";
            this.btnWebReport.Click += new System.EventHandler(this.btnWebReport_Click);
            // 
            // btnT3B
            // 
            this.btnT3B.AutoSize = true;
            this.btnT3B.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnT3B.Name = "btnT3B";
            this.btnT3B.Size = new System.Drawing.Size(60, 24);
            this.btnT3B.TabIndex = 3;
            this.btnT3B.Text = "T3B";
            this.btnT3B.Click += new System.EventHandler(this.btnT3B_Click);
            // 
            // btnWorkspace1
            // 
            this.btnWorkspace1.AutoSize = true;
            this.btnWorkspace1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWorkspace1.Name = "btnWorkspace1";
            this.btnWorkspace1.Size = new System.Drawing.Size(60, 24);
            this.btnWorkspace1.TabIndex = 4;
            this.btnWorkspace1.Text = "W1";
            this.btnWorkspace1.Click += new System.EventHandler(this.btnWorkspace1_Click);
            // 
            // btnWorkspace2
            // 
            this.btnWorkspace2.AutoSize = true;
            this.btnWorkspace2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWorkspace2.Name = "btnWorkspace2";
            this.btnWorkspace2.Size = new System.Drawing.Size(60, 24);
            this.btnWorkspace2.TabIndex = 5;
            this.btnWorkspace2.Text = "W2";
            this.btnWorkspace2.Click += new System.EventHandler(this.btnWorkspace2_Click);
            // 
            // btnWorkspace3
            // 
            this.btnWorkspace3.AutoSize = true;
            this.btnWorkspace3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWorkspace3.Name = "btnWorkspace3";
            this.btnWorkspace3.Size = new System.Drawing.Size(60, 24);
            this.btnWorkspace3.TabIndex = 6;
            this.btnWorkspace3.Text = "W3";
            this.btnWorkspace3.Click += new System.EventHandler(this.btnWorkspace3_Click);
            // 
            // btnWorkspace4
            // 
            this.btnWorkspace4.AutoSize = true;
            this.btnWorkspace4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWorkspace4.Name = "btnWorkspace4";
            this.btnWorkspace4.Size = new System.Drawing.Size(60, 24);
            this.btnWorkspace4.TabIndex = 7;
            this.btnWorkspace4.Text = "W4";
            this.btnWorkspace4.Click += new System.EventHandler(this.btnWorkspace4_Click);
            // 
            // btnWorkspace5
            // 
            this.btnWorkspace5.AutoSize = true;
            this.btnWorkspace5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnWorkspace5.Name = "btnWorkspace5";
            this.btnWorkspace5.Size = new System.Drawing.Size(60, 24);
            this.btnWorkspace5.TabIndex = 8;
            this.btnWorkspace5.Text = "W5";
            this.btnWorkspace5.Click += new System.EventHandler(this.btnWorkspace5_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridIndexTicker);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 24);
            this.panel2.TabIndex = 2;
            // 
            // gridIndexTicker
            // 
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol0 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol19 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridIndexTickerCol20 = new EvteRio.Windows.iGridLib.iGColPattern();
            gridIndexTickerCol0.CellStyle = this.gridIndexTickerCol0CellStyle;
            gridIndexTickerCol0.ColHdrStyle = this.gridIndexTickerCol0ColHdrStyle;
            gridIndexTickerCol0.Width = 78;
            gridIndexTickerCol1.CellStyle = this.gridIndexTickerCol1CellStyle;
            gridIndexTickerCol1.ColHdrStyle = this.gridIndexTickerCol1ColHdrStyle;
            gridIndexTickerCol1.Key = "currentindex";
            gridIndexTickerCol1.Width = 70;
            gridIndexTickerCol2.CellStyle = this.gridIndexTickerCol2CellStyle;
            gridIndexTickerCol2.ColHdrStyle = this.gridIndexTickerCol2ColHdrStyle;
            gridIndexTickerCol2.Width = 55;
            gridIndexTickerCol3.CellStyle = this.gridIndexTickerCol3CellStyle;
            gridIndexTickerCol3.ColHdrStyle = this.gridIndexTickerCol3ColHdrStyle;
            gridIndexTickerCol3.Width = 62;
            gridIndexTickerCol4.CellStyle = this.gridIndexTickerCol4CellStyle;
            gridIndexTickerCol4.ColHdrStyle = this.gridIndexTickerCol4ColHdrStyle;
            gridIndexTickerCol4.Width = 36;
            gridIndexTickerCol5.CellStyle = this.gridIndexTickerCol5CellStyle;
            gridIndexTickerCol5.ColHdrStyle = this.gridIndexTickerCol5ColHdrStyle;
            gridIndexTickerCol5.Width = 62;
            gridIndexTickerCol6.CellStyle = this.gridIndexTickerCol6CellStyle;
            gridIndexTickerCol6.ColHdrStyle = this.gridIndexTickerCol6ColHdrStyle;
            gridIndexTickerCol6.Width = 36;
            gridIndexTickerCol7.CellStyle = this.gridIndexTickerCol7CellStyle;
            gridIndexTickerCol7.ColHdrStyle = this.gridIndexTickerCol7ColHdrStyle;
            gridIndexTickerCol7.Width = 62;
            gridIndexTickerCol8.CellStyle = this.gridIndexTickerCol8CellStyle;
            gridIndexTickerCol8.ColHdrStyle = this.gridIndexTickerCol8ColHdrStyle;
            gridIndexTickerCol8.Width = 36;
            gridIndexTickerCol9.CellStyle = this.gridIndexTickerCol9CellStyle;
            gridIndexTickerCol9.ColHdrStyle = this.gridIndexTickerCol9ColHdrStyle;
            gridIndexTickerCol9.Width = 62;
            gridIndexTickerCol10.CellStyle = this.gridIndexTickerCol10CellStyle;
            gridIndexTickerCol10.ColHdrStyle = this.gridIndexTickerCol10ColHdrStyle;
            gridIndexTickerCol10.Width = 36;
            gridIndexTickerCol11.CellStyle = this.gridIndexTickerCol11CellStyle;
            gridIndexTickerCol11.ColHdrStyle = this.gridIndexTickerCol11ColHdrStyle;
            gridIndexTickerCol11.Width = 62;
            gridIndexTickerCol12.CellStyle = this.gridIndexTickerCol12CellStyle;
            gridIndexTickerCol12.ColHdrStyle = this.gridIndexTickerCol12ColHdrStyle;
            gridIndexTickerCol12.Width = 36;
            gridIndexTickerCol13.CellStyle = this.gridIndexTickerCol13CellStyle;
            gridIndexTickerCol13.ColHdrStyle = this.gridIndexTickerCol13ColHdrStyle;
            gridIndexTickerCol13.Width = 50;
            gridIndexTickerCol14.CellStyle = this.gridIndexTickerCol14CellStyle;
            gridIndexTickerCol14.ColHdrStyle = this.gridIndexTickerCol14ColHdrStyle;
            gridIndexTickerCol14.Width = 36;
            gridIndexTickerCol15.CellStyle = this.gridIndexTickerCol15CellStyle;
            gridIndexTickerCol15.ColHdrStyle = this.gridIndexTickerCol15ColHdrStyle;
            gridIndexTickerCol15.Width = 85;
            gridIndexTickerCol16.CellStyle = this.gridIndexTickerCol16CellStyle;
            gridIndexTickerCol16.ColHdrStyle = this.gridIndexTickerCol16ColHdrStyle;
            gridIndexTickerCol16.Width = 36;
            gridIndexTickerCol17.CellStyle = this.gridIndexTickerCol17CellStyle;
            gridIndexTickerCol17.ColHdrStyle = this.gridIndexTickerCol17ColHdrStyle;
            gridIndexTickerCol17.Width = 100;
            gridIndexTickerCol18.CellStyle = this.gridIndexTickerCol18CellStyle;
            gridIndexTickerCol18.ColHdrStyle = this.gridIndexTickerCol18ColHdrStyle;
            gridIndexTickerCol18.Width = 40;
            gridIndexTickerCol19.CellStyle = this.gridIndexTickerCol19CellStyle;
            gridIndexTickerCol19.ColHdrStyle = this.gridIndexTickerCol19ColHdrStyle;
            gridIndexTickerCol19.Width = 40;
            gridIndexTickerCol20.CellStyle = this.gridIndexTickerCol20CellStyle;
            gridIndexTickerCol20.ColHdrStyle = this.gridIndexTickerCol20ColHdrStyle;
            gridIndexTickerCol20.Width = 40;
            this.gridIndexTickerCol0CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol3CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol4CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol4CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol6CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol6CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol8CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol8CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol10CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol10CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol12CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol12CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol14CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol14CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTickerCol16CellStyle.ValueType = typeof(string);
            this.gridIndexTickerCol16CellStyle.ForeColor = System.Drawing.Color.Silver;
            this.gridIndexTicker.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            gridIndexTickerCol0,
            gridIndexTickerCol1,
            gridIndexTickerCol2,
            gridIndexTickerCol3,
            gridIndexTickerCol4,
            gridIndexTickerCol5,
            gridIndexTickerCol6,
            gridIndexTickerCol7,
            gridIndexTickerCol8,
            gridIndexTickerCol9,
            gridIndexTickerCol10,
            gridIndexTickerCol11,
            gridIndexTickerCol12,
            gridIndexTickerCol13,
            gridIndexTickerCol14,
            gridIndexTickerCol15,
            gridIndexTickerCol16,
            gridIndexTickerCol17,
            gridIndexTickerCol18,
            gridIndexTickerCol19,
            gridIndexTickerCol20});
            this.gridIndexTicker.DefaultCol.CellStyle = this.iGrid2DefaultCellStyle;
            this.gridIndexTicker.DefaultCol.ColHdrStyle = this.iGrid2DefaultColHdrStyle;
            this.gridIndexTicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndexTicker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gridIndexTicker.Header.Visible = false;
            this.gridIndexTicker.HScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            this.gridIndexTicker.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            this.gridIndexTicker.HighlightSelCells = false;
            this.gridIndexTicker.Location = new System.Drawing.Point(0, 0);
            this.gridIndexTicker.Name = "gridIndexTicker";
            this.gridIndexTicker.ReadOnly = true;
            this.gridIndexTicker.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            new EvteRio.Windows.iGridLib.iGRowPattern()}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "COMPOSITE" },
            null,
            null,
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Open" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "High" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Low" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Prev" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Freq" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Vol" },
            null,
            new EvteRio.Windows.iGridLib.iGCellPattern() { Value = "Val" },
            null,
            null,
            null,
            null});
            this.gridIndexTicker.Size = new System.Drawing.Size(1016, 24);
            this.gridIndexTicker.TabIndex = 0;
            this.gridIndexTicker.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 716);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 22);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblTsTradingStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblJats, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTS, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMIS, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMH, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.signalBar, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTime, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblImageNewAnnoun, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblImageNewMisaRia, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDailyAlert, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRunningText, 10, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1016, 22);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTsTradingStatus
            // 
            this.lblTsTradingStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTsTradingStatus.Margin = new System.Windows.Forms.Padding(1);
            this.lblTsTradingStatus.Name = "lblTsTradingStatus";
            this.lblTsTradingStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTsTradingStatus.Text = "TRADING";
            // 
            // lblJats
            // 
            this.lblJats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJats.Margin = new System.Windows.Forms.Padding(1);
            this.lblJats.Name = "lblJats";
            this.lblJats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblJats.Text = "JATS";
            // 
            // lblTS
            // 
            this.lblTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTS.Margin = new System.Windows.Forms.Padding(1);
            this.lblTS.Name = "lblTS";
            this.lblTS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTS.Text = "TS";
            // 
            // lblMIS
            // 
            this.lblMIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMIS.Margin = new System.Windows.Forms.Padding(1);
            this.lblMIS.Name = "lblMIS";
            this.lblMIS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMIS.Text = "MIS";
            // 
            // lblMH
            // 
            this.lblMH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMH.Margin = new System.Windows.Forms.Padding(1);
            this.lblMH.Name = "lblMH";
            this.lblMH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMH.Text = "MH";
            // 
            // signalBar
            // 
            this.signalBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.signalBar.Margin = new System.Windows.Forms.Padding(1);
            this.signalBar.Name = "signalBar";
            // 
            // lblTime
            // 
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Margin = new System.Windows.Forms.Padding(1);
            this.lblTime.Name = "lblTime";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTime.Text = "00:00:00";
            // 
            // lblImageNewAnnoun
            // 
            this.lblImageNewAnnoun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageNewAnnoun.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageNewAnnoun.Name = "lblImageNewAnnoun";
            this.lblImageNewAnnoun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImageNewAnnoun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblImageNewAnnoun.DoubleClick += new System.EventHandler(this.lblImageNewAnnoun_DoubleClick);
            this.lblImageNewAnnoun.Click += new System.EventHandler(this.lblImageNewAnnoun_Click);
            // 
            // lblImageNewMisaRia
            // 
            this.lblImageNewMisaRia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageNewMisaRia.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageNewMisaRia.Name = "lblImageNewMisaRia";
            this.lblImageNewMisaRia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImageNewMisaRia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblImageNewMisaRia.Text = "News";
            this.lblImageNewMisaRia.Click += new System.EventHandler(this.lblImageNewMisaRia_Click);
            // 
            // lblDailyAlert
            // 
            this.lblDailyAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDailyAlert.Margin = new System.Windows.Forms.Padding(1);
            this.lblDailyAlert.Name = "lblDailyAlert";
            this.lblDailyAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDailyAlert.Text = "";
            // 
            // lblRunningText
            // 
            this.lblRunningText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRunningText.Margin = new System.Windows.Forms.Padding(1);
            this.lblRunningText.Name = "lblRunningText";
            this.lblRunningText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRunningText.Text = "";
            this.lblRunningText.AutoEllipsis = false;
            // 
            // timers and workers
            // 
            this.indexTimer.Enabled = false;
            this.indexTimer.Interval = 700;
            this.indexTimer.Tick += new System.EventHandler(this.indexTimer_Tick);
            this.tmrMsgFromTs.Enabled = true;
            this.tmrMsgFromTs.Interval = 1000;
            this.tmrMsgFromTs.Tick += new System.EventHandler(this.tmrMsgFromTs_Tick);
            this.appTimeTimer.Enabled = true;
            this.appTimeTimer.Interval = 1000;
            this.appTimeTimer.Tick += new System.EventHandler(this.appTimeTimer_Tick);
            this.tmrSessionHelper.Enabled = true;
            this.tmrSessionHelper.Interval = 1000;
            this.tmrSessionHelper.Tick += new System.EventHandler(this.tmrSessionHelper_Tick);
            this.tmrNotificationMcFs.Enabled = true;
            this.tmrNotificationMcFs.Interval = 60000;
            this.tmrNotificationMcFs.Tick += new System.EventHandler(this.tmrNotificationMcFs_Tick);
            this.tmrPing.Enabled = true;
            this.tmrPing.Interval = 3000;
            this.tmrPing.Tick += new System.EventHandler(this.tmrPing_Tick);
            this.indexTickerBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.indexTickerBGWorker_DoWork);
            this.migReloginBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.migReloginBGWorker_DoWork);
            this.migReloginBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.migReloginBGWorker_RunWorkerCompleted);
            this.tgReloginBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tgReloginBGWorker_DoWork);
            this.tgReloginBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.tgReloginBGWorker_RunWorkerCompleted);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 738);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tableLayoutPanelToolbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TradingClient";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.VisibleChanged += new System.EventHandler(this.FrmMain_VisibleChanged);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.flpLeft.ResumeLayout(false);
            this.flpLeft.PerformLayout();
            this.flpRight.ResumeLayout(false);
            this.flpRight.PerformLayout();
            this.tableLayoutPanelToolbar.ResumeLayout(false);
            this.tableLayoutPanelToolbar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndexTicker)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ctxW4.ResumeLayout(false);
            this.ctxW5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripMenuItem renbevexLinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuWinCascade;
    }
}
