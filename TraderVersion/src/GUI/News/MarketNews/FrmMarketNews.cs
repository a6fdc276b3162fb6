/*
 * Shows news items pushed by the market info connection. On load it sets the title from the news
 * type, sends two requests when the type is MARKET, and registers for socket events. Each
 * NewsRespond that reaches OnMessage is passed to the UI thread with BeginInvoke. There UpdateData
 * appends a grid row and stores the story text in lstContent at the same index. Selecting or
 * clicking a row maps its number back to that list and shows the story below the grid. On close
 * the form sends one more request, unregisters the listener and marks itself closed so later
 * messages are dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.GUI.News.MarketNews
{
    public partial class FrmMarketNews : Form, IGeneralSocket
    {
        private const global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE theme = global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.LIGHT;

        /// <summary>
        /// Static, so every instance shares it; it is applied in the constructor and updated on
        /// close.
        /// </summary>
        private static global::TraderVersion.Code.Utililty.FormAttribute formAttribute = new global::TraderVersion.Code.Utililty.FormAttribute();

        private delegate void DelMarketNews(NewsRespond ortk);
        private DelMarketNews delMkNews;

        private Form mdiParent;
        /// <summary>
        /// Holds only the most recently built request, and each send overwrites it.
        /// </summary>
        private string msg;
        /// <summary>
        /// Set on close; OnMessage checks it so no BeginInvoke is queued to a closed form.
        /// </summary>
        private bool isDisposed;
        private readonly object disposeLock = new object();
        private NewsType newsType;

        /// <summary>
        /// Story text for each grid row, in the order rows were added: entry i belongs to the row
        /// numbered i + 1 in column 0.
        /// </summary>
        private List<string> lstContent = new List<string>();

        public FrmMarketNews(Form mdiParent, NewsType newsType)
        {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            global::TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls(this, global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.LIGHT);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            this.newsType = newsType;

            FrmMarketNews.formAttribute.ApplyAttributeOnConstructor(this);

        }

        private void FrmMarketNews_Load(object sender, EventArgs e)
        {
            new ColumnSelector(gridMarketNews);
            try
            {
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);

                // Only MARKET sends requests here; RELI and ANNOUNCEMENT only set the title,
                // though the listener above is registered for all three types.
                switch (this.newsType)
                {
                    case NewsType.MARKET:
                        this.Text = "Market News";
                        // Two requests go out in this order, built with "l" and then "s", both
                        // with "*".
                        this.msg = MarketMessageWrapper.GetRequestMsgMarketNews("l", "*");
                        MarketInfoConnection.Instance.WriteSocketData(this.msg);
                        this.msg = MarketMessageWrapper.GetRequestMsgMarketNews("s", "*");
                        MarketInfoConnection.Instance.WriteSocketData(this.msg);
                        break;
                    case NewsType.RELI:
                        this.Text = "MisaRia";
                        break;
                    case NewsType.ANNOUNCEMENT:
                        this.Text = "Announcement News";
                        break;
                }
            }
            catch (Exception er)
            {


            }
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            // This is an exact type check, so other message types on this connection are ignored,
            // and subclasses of NewsRespond are ignored too.
            if (data.GetType() == typeof(NewsRespond))
            {
                NewsRespond ortk = (NewsRespond)data;
                this.delMkNews = new DelMarketNews(UpdateData);
                lock (this.disposeLock)
                {
                    if (this.isDisposed == true || this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    // BeginInvoke queues UpdateData on the form's UI thread and returns without
                    // waiting, so the grid and lstContent are only changed on that thread.
                    this.BeginInvoke(this.delMkNews, new object[] { ortk });
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        private void FrmMarketNews_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Builds the request with "u". After it, the listener is removed and isDisposed is
                // set, so later OnMessage calls return early.
                this.msg = MarketMessageWrapper.GetRequestMsgMarketNews("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(this.msg);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                lock (this.disposeLock)
                {
                    this.isDisposed = true;
                }
                FrmMarketNews.formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception er)
            {

            }
        }

        private void UpdateData(NewsRespond data)
        {
            // The new row's index equals the list count because rows and lstContent grow together.
            // For example, with 2 stories stored, the row goes to index 2 and shows No 3.
            int idx = lstContent.Count;
            gridMarketNews.Rows.Add();
            gridMarketNews.Rows[idx].Cells[0].Value = (idx + 1);
            gridMarketNews.Rows[idx].Cells[1].Value = data.GetDate();
            gridMarketNews.Rows[idx].Cells[2].Value = data.GetTime();
            gridMarketNews.Rows[idx].Cells[3].Value = data.GetHeadline();
            lstContent.Add(data.GetContent());
        }

        private void gridMarketNews_CurRowChanged(object sender, EventArgs e)
        {
            try
            {
                // The lookup uses the number in column 0, not the row position: No 3 gives index 2
                // in lstContent. If there is no current row or the index is out of range, the
                // catch leaves the text box unchanged.
                int RowLiX = (int)gridMarketNews.CurRow.Cells[0].Value - 1;
                string content = lstContent[RowLiX];
                txtContent.Text = ReplaceStringContent(content);
            }
            catch (Exception er)
            {

            }
        }

        private string ReplaceStringContent(string content)
        {
            string s = "";
            // Each "//" becomes a line break, so "Open//Close" shows as two lines.
            s = content.Replace("//", System.Environment.NewLine); ;
            return s;
        }


        private void gridMarketNews_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as CurRowChanged, so clicking the row that is already current shows
                // its story again.
                int RowLiX = (int)gridMarketNews.CurRow.Cells[0].Value - 1;
                string content = lstContent[RowLiX];
                txtContent.Text = ReplaceStringContent(content);
            }
            catch (Exception er)
            {

            }
        }

        private void FrmMarketNews_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        private void FrmMarketNews_SizeChanged(object sender, EventArgs e)
        {
            // A maximize is undone at once: the window returns to Normal and Dock toggles between
            // None and Fill. So the maximize button switches the form between filling its parent
            // and floating.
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

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            switch (keyData)
            {
                case Keys.Escape:
                    // Escape closes the form, which runs FormClosed; returning true keeps the key
                    // from other handlers.
                    this.Close();

                    return true;


            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


    }
}
