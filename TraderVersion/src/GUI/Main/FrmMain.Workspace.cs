/*
 * Saves and restores a workspace as XML: the position and size of each visible, non-minimized
 * form, the layout of each iGrid on it, and, for some form types, a subscription filter or
 * index-code parameter. SaveWorkSpace walks the given form list, builds one Form element per
 * qualifying form with pixel coordinates plus percentages of the MDI container area, and writes
 * the document to a stream. LoadWorkSpace parses a stream and passes the root to
 * LoadWorkSpaceFromXElement, which calls CloseAllChildForm, reopens each saved form through
 * GetFormStart, then applies its grid layouts and filters in that order. The percentage helpers
 * divide or multiply by MDI_SIZE_CONTAINER_WIDTH and MDI_SIZE_CONTAINER_HEIGHT, so saved
 * percentages map back to pixels against the container size at load time. Function-key shortcuts
 * and a few menu and button handlers open forms too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Order.BestQuote;
using TraderVersion.GUI.Order.BidOffer;
using TraderVersion.GUI.Order.TradeDone;
using TraderVersion.GUI.Trade;
using TraderVersion.GUI.Trade.RunningTrade;
using TraderVersion.GUI.Quotes.FixedList;
using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.News.MarketNews;
using TraderVersion.GUI.Chart;
using TraderVersion.GUI.Transaction.ApprovalList;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.Trade;
using TraderVersion.GUI.Transaction.Portfolio;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.GUI.File.ChangePassword;

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form, IGeneralSocket
    {
        #region Save/load workspace

        // dung de save workspace
        private void SaveWorkSpace_ori(Stream file, List<Form> ArrForm)
        {
            // Builds the same Form elements as SaveWorkSpace, but with pixel attributes only and
            // no XP, YP, WidthP or HeightP, and it does not report a failed write to the user.
            XElement x_doc = new XElement("Workspace");
            // ID is the index in ArrForm, not a count of saved forms, so skipped forms leave gaps:
            // if form 0 is minimized and form 1 is visible, the first element written has ID 1.
            for (int i = 0; i < ArrForm.Count; i++)
            {
                Dictionary<string, string> tmp = new Dictionary<string, string>();
                Form _frm = ArrForm[i];
                // Only forms that are visible and not minimized are written; all others are left
                // out of the file.
                if (_frm.WindowState != FormWindowState.Minimized && _frm.Visible == true)
                {
                    XElement xElement = new XElement("Form");
                    xElement.SetAttributeValue("ID", i);
                    xElement.SetAttributeValue("Type", _frm.GetType().ToString());
                    xElement.SetAttributeValue("X", _frm.Location.X);
                    xElement.SetAttributeValue("Y", _frm.Location.Y);
                    xElement.SetAttributeValue("Width", _frm.Width);
                    xElement.SetAttributeValue("Height", _frm.Height);
                    // The match is on the exact runtime type, so a subclass of one of these forms
                    // gets no Filter element.
                    if (_frm.GetType() == typeof(FrmBestQuote))
                    {
                        FrmBestQuote _frm2 = (FrmBestQuote)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmBidOffer))
                    {
                        FrmBidOffer _frm2 = (FrmBidOffer)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmTradeDone))
                    {
                        FrmTradeDone _frm2 = (FrmTradeDone)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmRunningTrade2))
                    {
                        FrmRunningTrade2 _frm2 = (FrmRunningTrade2)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmDualRunningTrade))
                    {
                        FrmDualRunningTrade _frm2 = (FrmDualRunningTrade)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmStockTransactionAnalysis))
                    {
                        FrmStockTransactionAnalysis _frm2 = (FrmStockTransactionAnalysis)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmBrokerTransactionAnalysis))
                    {
                        FrmBrokerTransactionAnalysis _frm2 = (FrmBrokerTransactionAnalysis)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmFixedList))
                    {
                        FrmFixedList _frm2 = (FrmFixedList)_frm;
                        // FrmFixedList stores its index code in a Param attribute instead of a
                        // Filter element; the loader passes Param to GetFormStart when it creates
                        // the form.
                        xElement.SetAttributeValue("Param", _frm2.GetIndexCode());
                    }
                    else if (_frm.GetType() == typeof(FrmFavoriteStock))
                    {
                        FrmFavoriteStock _frm2 = (FrmFavoriteStock)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    // Each dictionary key becomes an XML element name, so the keys must be valid
                    // XML names or the XElement constructor throws; an empty dictionary writes no
                    // Filter element.
                    if (tmp.Count > 0)
                    {
                        XElement _element = new XElement("Filter", from kv in tmp select new XElement(kv.Key, kv.Value));
                        xElement.Add(_element);
                    }

                    // save igrid layout
                    List<iGrid> ig = FormUtil.GetIGridControl(_frm);
                    if (ig.Count > 0)
                    {
                        for (int j = 0; j < ig.Count; j++)
                        {
                            // One GridLayout element per iGrid, keyed by the control's Name; the
                            // loader uses that name to find the grid again, so renaming a grid
                            // control breaks restoring its saved layout.
                            iGrid _ig = ig[j];
                            XElement _element = new XElement("GridLayout");
                            _element.SetAttributeValue("Name", _ig.Name);
                            _element.SetAttributeValue("Content", _ig.LayoutObject.Text);
                            xElement.Add(_element);
                        }
                    }

                    x_doc.Add(xElement);
                }
            }
            try
            {
                x_doc.Save(file);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the current workspace format. On top of the pixel values it stores each
        /// coordinate as a percentage of the MDI container, so a workspace saved at one window size
        /// reopens in proportion at another.
        /// </summary>
        private void SaveWorkSpace(Stream file, List<Form> ArrForm)
        {
            XElement x_doc = new XElement("Workspace");
            for (int i = 0; i < ArrForm.Count; i++)
            {
                Dictionary<string, string> tmp = new Dictionary<string, string>();
                Form _frm = ArrForm[i];
                if (_frm.WindowState != FormWindowState.Minimized && _frm.Visible == true)
                {
                    XElement xElement = new XElement("Form");
                    xElement.SetAttributeValue("ID", i);
                    xElement.SetAttributeValue("Type", _frm.GetType().ToString());
                    xElement.SetAttributeValue("X", _frm.Location.X);
                    xElement.SetAttributeValue("Y", _frm.Location.Y);
                    xElement.SetAttributeValue("Width", _frm.Width);
                    xElement.SetAttributeValue("Height", _frm.Height);
                    // Example: with MDI_SIZE_CONTAINER_WIDTH 1000 and a form at X 250, the percent
                    // is 25 and "N3" writes "25.000". "N3" uses the current culture and adds group
                    // separators, and double.Parse in the loader reads it back with the current
                    // culture too, so a file moved between cultures may not parse.
                    xElement.SetAttributeValue("XP", GetPercentByMDIContainerWidth(_frm.Location.X).ToString("N3"));
                    xElement.SetAttributeValue("YP", GetPercentByMDIContainerHeight(_frm.Location.Y).ToString("N3"));
                    // A form larger than the container gives a percent above 100. With a container
                    // 800 wide, a width of 1000 is saved as "125.000".
                    xElement.SetAttributeValue("WidthP", GetPercentByMDIContainerWidth(_frm.Width).ToString("N3"));
                    xElement.SetAttributeValue("HeightP", GetPercentByMDIContainerHeight(_frm.Height).ToString("N3"));
                    if (_frm.GetType() == typeof(FrmBestQuote))
                    {
                        FrmBestQuote _frm2 = (FrmBestQuote)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmBidOffer))
                    {
                        FrmBidOffer _frm2 = (FrmBidOffer)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmTradeDone))
                    {
                        FrmTradeDone _frm2 = (FrmTradeDone)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmRunningTrade2))
                    {
                        FrmRunningTrade2 _frm2 = (FrmRunningTrade2)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmDualRunningTrade))
                    {
                        FrmDualRunningTrade _frm2 = (FrmDualRunningTrade)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmStockTransactionAnalysis))
                    {
                        FrmStockTransactionAnalysis _frm2 = (FrmStockTransactionAnalysis)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmBrokerTransactionAnalysis))
                    {
                        FrmBrokerTransactionAnalysis _frm2 = (FrmBrokerTransactionAnalysis)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmFixedList))
                    {
                        FrmFixedList _frm2 = (FrmFixedList)_frm;
                        xElement.SetAttributeValue("Param", _frm2.GetIndexCode());
                    }
                    else if (_frm.GetType() == typeof(FrmFavoriteStock))
                    {
                        FrmFavoriteStock _frm2 = (FrmFavoriteStock)_frm;
                        tmp = _frm2.GetSubscribeForm();
                    }
                    else if (_frm.GetType() == typeof(FrmMarketNews))
                    {
                        FrmMarketNews _frm2 = (FrmMarketNews)_frm;
                    }
                    else if (_frm.GetType() == typeof(FrmChartStockIntraday))
                    {
                        FrmChartStockIntraday _frm2 = (FrmChartStockIntraday)_frm;
                    }
                    else if (_frm.GetType() == typeof(FrmChartHistoricalStock))
                    {
                        FrmChartHistoricalStock _frm2 = (FrmChartHistoricalStock)_frm;
                    }
                    // The Filter element is written only for the branches above that set tmp.
                    // Every other form type gets only the common attributes and its grid layouts.
                    if (tmp.Count > 0)
                    {
                        XElement _element = new XElement("Filter", from kv in tmp select new XElement(kv.Key, kv.Value));
                        xElement.Add(_element);
                    }

                    // save igrid layout
                    List<iGrid> ig = FormUtil.GetIGridControl(_frm);
                    if (ig.Count > 0)
                    {
                        for (int j = 0; j < ig.Count; j++)
                        {
                            iGrid _ig = ig[j];
                            XElement _element = new XElement("GridLayout");
                            _element.SetAttributeValue("Name", _ig.Name);
                            _element.SetAttributeValue("Content", _ig.LayoutObject.Text);
                            xElement.Add(_element);
                        }
                    }

                    x_doc.Add(xElement);
                }
            }
            // Write failures are shown to the user in a message box.
            try
            {
                // XElement.Save writes the whole document at once, so a failure leaves the stream
                // with whatever part was written before the error.
                x_doc.Save(file);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Save workspace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadWorkSpace(Stream file)
        {
            try
            {
                // Any exception while reading or applying the file is shown to the user. Loading
                // stops at the failing form.
                XElement x_doc = XElement.Load(file);
                // Parsing finishes before LoadWorkSpaceFromXElement runs. Malformed XML therefore
                // fails before CloseAllChildForm, and the current forms stay open.
                LoadWorkSpaceFromXElement(x_doc);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Load workspace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Older loader for files that hold pixel values only. It passes -1 for width and height to
        /// GetFormStart, then sets the size afterwards, but only when both saved values are
        /// positive, and then sets Left and Top.
        /// </summary>
        private void LoadWorkSpaceFromXElement_ori(XElement xDoc)
        {
            CloseAllChildForm();

            foreach (XElement xEl in xDoc.Elements())
            {
                string ClassName = xEl.Attribute("Type").Value != null ? xEl.Attribute("Type").Value.ToString() : "";
                int x = xEl.Attribute("X").Value != null ? int.Parse(xEl.Attribute("X").Value) : 0;
                int y = xEl.Attribute("Y").Value != null ? int.Parse(xEl.Attribute("Y").Value) : 0;
                int width = xEl.Attribute("Width").Value != null ? int.Parse(xEl.Attribute("Width").Value) : 0;
                int height = xEl.Attribute("Height").Value != null ? int.Parse(xEl.Attribute("Height").Value) : 0;
                string param = null;
                if (xEl.Attribute("Param") != null)
                {
                    param = xEl.Attribute("Param").Value;
                }

                // Type.GetType on a namespace-qualified name without an assembly name finds only
                // types in the calling assembly or the core library; for any other type it returns
                // null.
                Form _frm = GetFormStart(Type.GetType(ClassName), param, y, x, true, -1, -1);
                if (_frm != null && width > 0 && height > 0)
                {
                    _frm.Width = width;
                    _frm.Height = height;
                }
                if (_frm != null)
                {
                    _frm.Left = x;
                    _frm.Top = y;
                }

                // load layout cho igrid
                if (xEl.Element("GridLayout") != null)
                {
                    // The Element check above only tests that a first GridLayout exists. The loop
                    // then visits every child and picks out each GridLayout, because a form can
                    // hold several grids.
                    foreach (XElement xe in xEl.Elements())
                    {
                        if (xe.Name.ToString() == "GridLayout")
                        {
                            string _name = xe.Attribute("Name").Value;
                            string _content = xe.Attribute("Content").Value;
                            iGrid _ig = FormUtil.GetIGridControlByName(_frm, _name);
                            if (_ig != null)
                                _ig.LayoutObject.Text = _content;
                        }
                    }
                }

                // Dictionary.Add throws on a duplicate element name inside Filter. Files written
                // by SaveWorkSpace have unique names because they come from dictionary keys.
                Dictionary<string, string> tmp = new Dictionary<string, string>();
                if (xEl.Element("Filter") != null)
                {
                    foreach (XElement xe in xEl.Element("Filter").Elements())
                    {
                        tmp.Add(xe.Name.LocalName, xe.Value);
                    }
                }
                if (_frm != null)
                {
                    // Filters are applied only after the form exists and its grid layouts are
                    // restored, and only to the form types that saved a filter.
                    if (Type.GetType(ClassName) == typeof(FrmBestQuote))
                    {
                        FrmBestQuote _frm2 = (FrmBestQuote)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmBidOffer))
                    {
                        FrmBidOffer _frm2 = (FrmBidOffer)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmTradeDone))
                    {
                        FrmTradeDone _frm2 = (FrmTradeDone)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmRunningTrade2))
                    {
                        FrmRunningTrade2 _frm2 = (FrmRunningTrade2)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmDualRunningTrade))
                    {
                        FrmDualRunningTrade _frm2 = (FrmDualRunningTrade)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmStockTransactionAnalysis))
                    {
                        FrmStockTransactionAnalysis _frm2 = (FrmStockTransactionAnalysis)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmBrokerTransactionAnalysis))
                    {
                        FrmBrokerTransactionAnalysis _frm2 = (FrmBrokerTransactionAnalysis)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmFavoriteStock))
                    {
                        FrmFavoriteStock _frm2 = (FrmFavoriteStock)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the area left for child forms: the client size minus the heights of the strips
        /// stacked above it, with 4 pixels taken off each side. Example: a client of 1200x800 with
        /// tableLayoutPanel1 30, menu 24, ticker 40 and toolbar 26 gives height 800-30-24-40-26-4 =
        /// 676 and width 1196.
        /// </summary>
        public Size GetMDIContainerSize()
        {
            int mdi_size_container_height = 0;
            int mdi_size_container_width = 0;
            Size sffScreenSize = this.ClientSize;
            mdi_size_container_height = sffScreenSize.Height - tableLayoutPanel1.Height - mainMenuStrip.Height - gridIndexTicker.Height - tableLayoutPanelToolbar.Height - 4;
            mdi_size_container_width = this.ClientSize.Width - 4;
            return new Size(mdi_size_container_width, mdi_size_container_height);
        }

        public double GetPercentByMDIContainerHeight(double dVal)
        {
            // A zero container height is replaced by 1 so the division cannot fail; in that case
            // the result is just dVal*100. Example: height 676 and Y 169 give 25.
            return ((double)((dVal / (MDI_SIZE_CONTAINER_HEIGHT == 0 ? 1 : MDI_SIZE_CONTAINER_HEIGHT)) * 100));
        }

        public int GetPixelByMDIContainerHeightPercent(double dVal)
        {
            // Inverse of the percent helper. Convert.ToInt32 rounds to the nearest integer, with
            // ties going to the even value. Example: 25.000 at height 676 gives 169.
            return System.Convert.ToInt32(MDI_SIZE_CONTAINER_HEIGHT * dVal / 100);
        }

        public double GetPercentByMDIContainerWidth(double dVal)
        {
            return ((double)((dVal / (MDI_SIZE_CONTAINER_WIDTH == 0 ? 1 : MDI_SIZE_CONTAINER_WIDTH)) * 100));
        }

        public int GetPixelByMDIContainerWidthPercent(double dVal)
        {
            // Example: 25.000 at width 1196 gives 299, because 1196*25/100 is exactly 299.
            return System.Convert.ToInt32(MDI_SIZE_CONTAINER_WIDTH * dVal / 100);
        }

        /// <summary>
        /// Current loader. It rebuilds every saved form at a size and position scaled to the
        /// present MDI container, then restores grid layouts and filters for each one in turn.
        /// </summary>
        private void LoadWorkSpaceFromXElement(XElement xDoc)
        {
            CloseAllChildForm();
            foreach (XElement xEl in xDoc.Elements())
            {
                string ClassName = xEl.Attribute("Type") != null ? xEl.Attribute("Type").Value.ToString() : "";
                // int.Parse and double.Parse throw on malformed values. The exception propagates
                // to LoadWorkSpace, which reports it and stops processing the remaining forms.
                int x = xEl.Attribute("X") != null ? int.Parse(xEl.Attribute("X").Value) : 0;
                int y = xEl.Attribute("Y") != null ? int.Parse(xEl.Attribute("Y").Value) : 0;
                int width = xEl.Attribute("Width") != null ? int.Parse(xEl.Attribute("Width").Value) : 0;
                int height = xEl.Attribute("Height") != null ? int.Parse(xEl.Attribute("Height").Value) : 0;
                double xp = xEl.Attribute("XP") != null ? double.Parse(xEl.Attribute("XP").Value) : 0;
                double yp = xEl.Attribute("YP") != null ? double.Parse(xEl.Attribute("YP").Value) : 0;
                double widthp = xEl.Attribute("WidthP") != null ? double.Parse(xEl.Attribute("WidthP").Value) : 0;
                double heightp = xEl.Attribute("HeightP") != null ? double.Parse(xEl.Attribute("HeightP").Value) : 0;
                // Percentages are turned into pixels against the current container. A form saved
                // at 25% of a 1000-pixel width reopens at X 300 when the container is now 1200
                // wide.
                int x2 = GetPixelByMDIContainerWidthPercent(xp);
                int y2 = GetPixelByMDIContainerHeightPercent(yp);
                int width2 = GetPixelByMDIContainerWidthPercent(widthp);
                int height2 = GetPixelByMDIContainerHeightPercent(heightp);
                // Falls back to the absolute pixel values only when both scaled sizes are zero or
                // less, as in a file with no percentage attributes, where all four percents
                // default to 0. If just one of them is positive, the scaled values are kept.
                if (width2 <= 0 && height2 <= 0)
                {
                    y2 = y;
                    x2 = x;
                    width2 = width;
                    height2 = height;
                }
                string param = null;
                if (xEl.Attribute("Param") != null)
                {
                    param = xEl.Attribute("Param").Value;
                }

                // GetFormStart takes top before left, so y2 is passed before x2, followed by the
                // restored width and height.
                Form _frm = GetFormStart(Type.GetType(ClassName), param, y2, x2, true, width2, height2);

                // load layout cho igrid
                if (xEl.Element("GridLayout") != null)
                {
                    foreach (XElement xe in xEl.Elements())
                    {
                        if (xe.Name.ToString() == "GridLayout")
                        {
                            string _name = xe.Attribute("Name").Value;
                            string _content = xe.Attribute("Content").Value;
                            // The lookup is by grid name within the newly opened form. A name that
                            // no longer matches any grid returns null, and that saved layout is
                            // skipped.
                            iGrid _ig = FormUtil.GetIGridControlByName(_frm, _name);
                            if (_ig != null)
                                _ig.LayoutObject.Text = _content;
                        }
                    }
                }

                Dictionary<string, string> tmp = new Dictionary<string, string>();
                if (xEl.Element("Filter") != null)
                {
                    foreach (XElement xe in xEl.Element("Filter").Elements())
                    {
                        tmp.Add(xe.Name.LocalName, xe.Value);
                    }
                }
                if (_frm != null)
                {
                    // Type.GetType is called again for each comparison; an unresolved ClassName
                    // gives null, which matches none of the branches.
                    if (Type.GetType(ClassName) == typeof(FrmBestQuote))
                    {
                        FrmBestQuote _frm2 = (FrmBestQuote)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmBidOffer))
                    {
                        FrmBidOffer _frm2 = (FrmBidOffer)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmTradeDone))
                    {
                        FrmTradeDone _frm2 = (FrmTradeDone)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmRunningTrade2))
                    {
                        FrmRunningTrade2 _frm2 = (FrmRunningTrade2)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmDualRunningTrade))
                    {
                        FrmDualRunningTrade _frm2 = (FrmDualRunningTrade)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmStockTransactionAnalysis))
                    {
                        FrmStockTransactionAnalysis _frm2 = (FrmStockTransactionAnalysis)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmBrokerTransactionAnalysis))
                    {
                        FrmBrokerTransactionAnalysis _frm2 = (FrmBrokerTransactionAnalysis)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmFavoriteStock))
                    {
                        FrmFavoriteStock _frm2 = (FrmFavoriteStock)_frm;
                        _frm2.SetSubscribeForm(tmp);
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmMarketNews))
                    {
                        FrmMarketNews _frm2 = (FrmMarketNews)_frm;
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmChartStockIntraday))
                    {
                        FrmChartStockIntraday _frm2 = (FrmChartStockIntraday)_frm;
                    }
                    else if (Type.GetType(ClassName) == typeof(FrmChartHistoricalStock))
                    {
                        FrmChartHistoricalStock _frm2 = (FrmChartHistoricalStock)_frm;
                    }
                }
            }
        }

		/// <summary>
		/// A null string gives null; any other string is parsed with XElement.Parse, which throws
		/// XmlException on malformed XML instead of returning null.
		/// </summary>
		private XElement GetXelementFromString(string strXelement)
		{
			if (strXelement != null)
			{
				return XElement.Parse(strXelement);
			}
			return null;
		}
        #endregion

        #region Memory Cleanup
        private void menuChaClearCache_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void btnApproval_Click(object sender, EventArgs e)
        {
            // Opens the approval list through GetFormStart with no extra arguments, the same path
            // the keyboard shortcuts use for their forms.
            GetFormStart(typeof(FrmApprovalList));
        }

        #region windows keypress
        /// <summary>
        /// keyData includes the modifier keys, so each case matches only that exact combination;
        /// Ctrl+F5, for example, falls through to the base class. Returning true marks the key as
        /// handled so the focused control never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F5:
                    GetFormStart(typeof(FrmPortfolio));
                    return true;
                case Keys.F2:
                    // F2 and F4 open the same FrmRegularOrder type and differ only in the second
                    // argument, 1 or 2, passed to GetFormStart.
                    GetFormStart(typeof(FrmRegularOrder), 1);
                    return true;
                case Keys.F4:
                    GetFormStart(typeof(FrmRegularOrder), 2);
                    return true;
                case Keys.F10:
                    GetFormStart(typeof(FrmOrderList));
                    return true;
                case Keys.F12:
                    GetFormStart(typeof(FrmTradeList));
                    return true;
                case Keys.Alt | Keys.X:
                    Application.Exit();
                    return true;
                // Keys.D7 is the top-row digit 7, so Alt+7 opens the same trade list as F12.
                case Keys.Alt | Keys.D7:
                    GetFormStart(typeof(FrmTradeList));
                    return true;
                case Keys.Alt | Keys.W:
                    // This form is built directly with the main form as its argument and shown,
                    // not opened through GetFormStart, so a new instance is created on every Alt+W
                    // press.
                    FrmOrderWithdrawList _frm = new FrmOrderWithdrawList(this);
                    _frm.Show();
                    return true;

                default:
                    break;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region handle menu option
        #region menu login
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the password-change form through StartForm with its own form list
            // lstFormChangePassword1 and the constant C_MAX_FORM_CHANGE_PASSWORD1, instead of
            // GetFormStart.
            StartForm(lstFormChangePassword1, C_MAX_FORM_CHANGE_PASSWORD1, typeof(FrmChgPassword1), false);
        }
        #endregion
        #endregion //handle menu options
    }
}
