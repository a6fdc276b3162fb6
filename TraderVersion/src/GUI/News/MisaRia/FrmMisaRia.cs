/*
 * Lists news items from a shared news table in a grid, polled once a second, and shows the
 * selected item's content as HTML in the browser pane below. The timer tick sorts the table's ids
 * in ascending order and passes each item to UpdateData, which appends a grid row only for an id
 * not already shown. Each item's content is stored in lstContent in the same order as the grid
 * rows. So the 1-based "No" cell minus one finds a row's content, and both the click and
 * current-row handlers read it that way. Shared form attributes are applied in the constructor and
 * updated when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;

namespace TraderVersion.GUI.News.MisaRia
{
    public partial class FrmMisaRia :Form
    {

        // set wide theme at init
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Wide;

        private Form mdiParent;

        
        /// <summary>
        /// Static, so every instance of this form shares one attribute object; the constructor
        /// applies it and FormClosed updates it.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// One content string per grid row, in the order rows were added, so index i belongs to the
        /// row whose "No" is i + 1.
        /// </summary>
        private List<string> lstContent = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmMisaRia(Form mdiParent)
        {
            InitializeComponent();

           this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            // Kept in a field as well, because the location handler passes it to the magnify
            // helper.
            this.MdiParent = this.mdiParent;

            FrmMisaRia.formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// On Form Load
        /// </summary>
        private void FrmMarketNews_Load(object sender, EventArgs e)
        {
            // The selector is built over the grid and not stored in a field.
            ColumnSelector columnSelector = new ColumnSelector(gridMarketNews);
        }

        /// <summary>
        /// On Form Closed
        /// </summary>
        private void FrmMarketNews_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any exception while closing is swallowed, so the close always completes.
            try
            {
                FrmMain mainFrame = (FrmMain)this.mdiParent;
                FrmMisaRia.formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

      
        private void UpdateData(BrokerNewsData data)
        {
            // An id already present in the grid leaves both the grid and lstContent unchanged.
            int rowID = GetIndexRow(data.GetNewsID());
            if (rowID < 0)
            {

                // The new row's index equals the list count because rows and contents are added
                // together; with 3 items shown, the new row is index 3 and displays No 4.
                int rowIdx = this.lstContent.Count;
                this.gridMarketNews.Rows.Add();
                this.gridMarketNews.Rows[rowIdx].Cells["No"].Value = (rowIdx + 1);
                this.gridMarketNews.Rows[rowIdx].Cells["Date"].Value = data.GetDate();
                this.gridMarketNews.Rows[rowIdx].Cells["Time"].Value = data.GetTime();
                this.gridMarketNews.Rows[rowIdx].Cells["Headline"].Value = data.GetHeadline();
                this.gridMarketNews.Rows[rowIdx].Cells["ID"].Value = data.GetNewsID(); 
              

                // Added after the row is filled, keeping lstContent[No - 1] aligned with that row.
                this.lstContent.Add(data.GetContent());
            }

        }

        /// <summary>
        /// Linear scan of all rows comparing the hidden ID cell with the int id; returns the row
        /// index, or -1 when no row matches.
        /// </summary>
        private int GetIndexRow(int id)
        {
            foreach (iGRow row in gridMarketNews.Rows)
            {
                if ((row.Cells["ID"].Value != null) && row.Cells["ID"].Value.Equals(id))
                {
                    return row.Index;
                }
            }

            return -1;
        }

        private void gridMarketNews_CurRowChanged(object sender, EventArgs e)
        {
            try
            {
                // Turns the 1-based No into a list index; if there is no current row or the cell
                // is empty, the exception is swallowed and the browser keeps its previous page.
                int rowID = ((int)gridMarketNews.CurRow.Cells["No"].Value) - 1; 
                string content = this.lstContent[rowID];
                wbContent.DocumentText = ReplaceStringContent(content);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the content exactly as passed in; both row handlers send content through it
        /// before setting DocumentText.
        /// </summary>
        private string ReplaceStringContent(string content)
        {
            string replaceStr = "";

            replaceStr = content; 

            return replaceStr;
        }

        private void gridMarketNews_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as the current-row handler, so clicking the row that is already
                // current still reloads its content.
                int rowID = ((int)gridMarketNews.CurRow.Cells["No"].Value) - 1;
                string content = this.lstContent[rowID];
                wbContent.DocumentText = ReplaceStringContent(content);
            }
            catch (Exception)
            {
            }
        }


       

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Rebuilds only when the item count differs from the row count; with 5 items and 5
            // rows, nothing happens on this tick.
            Hashtable news = BrokerNewsTable.Instance.GetBrokerList("n");
            if (news.Count != this.gridMarketNews.Rows.Count)
            {
                // A one-column DataTable is used only to sort the ids; keys {7, 3, 5} become 3, 5,
                // 7, so new rows are appended in ascending id order.
                DataTable historyTable = new DataTable();
                historyTable.Columns.Add("ID", typeof(int));

                DataRow dr;
                foreach (int id in news.Keys)
                {
                    dr = historyTable.NewRow();
                    dr["ID"] = id;
                    historyTable.Rows.Add(dr);
                }

                DataView dataView = historyTable.DefaultView;
                dataView.Sort = "ID ASC";
                historyTable = dataView.ToTable();

                for (int i = 0; i < historyTable.Rows.Count; i++)
                {

                    if ((historyTable.Rows[i] != null) && (historyTable.Rows[i].ItemArray[0] != null))
                    {
                        // The sorted id is parsed back to int to look up the item; ids already in
                        // the grid are skipped by UpdateData.
                        int id = int.Parse(historyTable.Rows[i].ItemArray[0].ToString());
                        this.UpdateData((BrokerNewsData)news[id]);
                        
                    }

                }
            }

        }

        private void FrmMisaRia_LocationChanged(object sender, EventArgs e)
        {

            // When the magnify setting is on, the form's position is adjusted against the parent.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }

        }

        private void FrmMisaRia_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is caught and turned back into Normal, and Dock is toggled between None
            // and Fill instead; any other Dock value is left as it is.
            if (WindowState == FormWindowState.Maximized)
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
        /// Escape -> Close
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form, and returning true marks the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();

                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
