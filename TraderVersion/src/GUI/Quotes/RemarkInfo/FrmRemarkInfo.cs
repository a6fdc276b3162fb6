/*
 * Shows a WinForms MDI child window that asks the market socket for remark info of one type and
 * lists each matching response as a numbered row of code and description. On load it registers
 * itself as a market socket listener and writes the request. OnMessage keeps only responses of the
 * form's own remark type and posts them to UpdateData, which appends one row per response. Refresh
 * clears the grid and sends the same request again. Closing the form unregisters the listener and
 * sets a flag so later messages are dropped.
 */
using System;
using System.Collections.Generic;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Market.Response;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Utility;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;

using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;

using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utililty;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    public class FrmRemarkInfo : Form, IGeneralSocket
    {
        ///////////////////////// Color Mode ///////////////////////
          const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Color_grey;
        /////////////////////////////////////////////////////////////

        static FormAttribute formAttribute = new FormAttribute();

        private DelRemarkInfo    delReInfo;
        /// <summary>
        /// Rebuilt from remarkInfoType before every send, on load and on refresh.
        /// </summary>
        private String           msg; // message that want to subscribe
        /// <summary>
        /// Set on close; OnMessage checks it so no update is posted after the form is gone.
        /// </summary>
        private Boolean isDisposed = false;
        private Form    mdiParent;
        ERemarkInfoType remarkInfoType;
        private delegate void DelRemarkInfo(RemarkInfoRespond reinfo);

        private IContainer components;
        private iGrid gridRemarkInfo;
        private iGCellStyle gridRemarkInfoCol0CellStyle;
        private iGColHdrStyle gridRemarkInfoCol0ColHdrStyle;
        private iGCellStyle gridRemarkInfoCol1CellStyle;
        private iGColHdrStyle gridRemarkInfoCol1ColHdrStyle;
        private iGCellStyle gridRemarkInfoCol2CellStyle;
        private iGColHdrStyle gridRemarkInfoCol2ColHdrStyle;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private Button btnRefresh;
        private iGAutoFilterManager afmRemarkInfo;

        public FrmRemarkInfo(Form mdiParent, ERemarkInfoType remarkInfoType)
        {
            InitializeComponent();
            this.Icon =LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            this.remarkInfoType = remarkInfoType;
            // The base text "Remark Info" comes from InitializeComponent, so the title becomes
            // "Remark Info : " followed by the text for this type.
            this.Text = this.Text + " : " + TraderVersion.Consts.MsgConst.RemarkInfoList.GetRemarkInfoTypeFormText(remarkInfoType); 
            formAttribute.ApplyAttributeOnConstructor(this); 
        }

        private void FrmRemarkInfo_Load(object sender, EventArgs e)
        {
           new ColumnSelector(gridRemarkInfo);
            try
            {
                // The listener is registered before the request is written, so a fast response
                // cannot arrive while nothing is listening.
                SocketEvent.Instance.AddEventListener(SocketConnType.SOCKET_TYPE_MARKET, this);
                msg = MarketMessageWrapper.GetRequestMsgRemarkInfo(remarkInfoType);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                btnRefresh.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region IGeneralSocket

        public void OnConnected(object data, SocketConnType sockType) { }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;
            // This is an exact type comparison, so derived response types are ignored.
            if (data.GetType() == typeof(RemarkInfoRespond))
            {
                RemarkInfoRespond rData = (RemarkInfoRespond)data;
                if (isDisposed) return;
                // Responses for every remark type arrive on the same market socket, so each form
                // accepts only its own type.
                if ((rData.GetRemarkType()).Equals(remarkInfoType))
                {
                    delReInfo = new DelRemarkInfo(UpdateData);
                    // BeginInvoke returns at once and runs UpdateData later on the thread that
                    // owns the form, so the grid is only changed there.
                    BeginInvoke(delReInfo, rData);
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType) { }

        public void OnError(object data, SocketConnType sockType) { }
        #endregion

        void UpdateData(RemarkInfoRespond data)
        {
            // Taking the count before Add gives the new row's index. For example, an empty grid
            // gets row 0, numbered 1.
            int _row = gridRemarkInfo.Rows.Count;
            gridRemarkInfo.Rows.Add();
            gridRemarkInfo.Rows[_row].Cells["No"].Value = _row + 1;
            gridRemarkInfo.Rows[_row].Cells["Code"].Value = data.GetStock();
            gridRemarkInfo.Rows[_row].Cells["Description"].Value = data.GetDescription();
            // Cells[1] is the Code column, the second column added in InitializeComponent.
            IGridHelper.SetIGVCellStyleByStock(gridRemarkInfo.Rows[_row].Cells[1], data.GetStock(), theme);
        }

        private void FrmRemarkInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
            try
            {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.SOCKET_TYPE_MARKET, this);
                isDisposed = true;
            }
            catch (Exception)
            {
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // UpdateData only appends rows, so without this clear a refresh would add duplicates
            // and keep counting up.
            gridRemarkInfo.Rows.Clear();
            msg = MarketMessageWrapper.GetRequestMsgRemarkInfo(remarkInfoType);
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }

        private void gridRemarkInfo_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow row in grid.Rows)
            {
                // Sorting moves rows but not their numbers, so the No column is rewritten from
                // each row's new index to read 1..n again.
                row.Cells[0].Value = (row.Index + 1);
            }
        }

        private void FrmRemarkInfo_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        private void FrmRemarkInfo_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone and turned into a Dock toggle, so each maximize switches
            // between filling the parent and floating. Setting Normal raises SizeChanged again,
            // but that second pass does nothing.
            if (this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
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

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so no other control receives it.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column keys No, Code and Description are the names UpdateData uses to find cells,
        /// and column order sets the indexes used elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            iGColPattern colNo = new iGColPattern();
            iGColPattern colCode = new iGColPattern();
            iGColPattern colDescription = new iGColPattern();
            this.gridRemarkInfoCol0CellStyle = new iGCellStyle(true);
            this.gridRemarkInfoCol0ColHdrStyle = new iGColHdrStyle(true);
            this.gridRemarkInfoCol1CellStyle = new iGCellStyle(true);
            this.gridRemarkInfoCol1ColHdrStyle = new iGColHdrStyle(true);
            this.gridRemarkInfoCol2CellStyle = new iGCellStyle(true);
            this.gridRemarkInfoCol2ColHdrStyle = new iGColHdrStyle(true);
            this.gridRemarkInfo = new iGrid();
            this.iGrid1DefaultCellStyle = new iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.btnRefresh = new Button();
            this.afmRemarkInfo = new iGAutoFilterManager();
            ((ISupportInitialize)(this.gridRemarkInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemarkInfo
            // 
            this.gridRemarkInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            colNo.CellStyle = this.gridRemarkInfoCol0CellStyle;
            colNo.ColHdrStyle = this.gridRemarkInfoCol0ColHdrStyle;
            colNo.Key = "No";
            colNo.MaxWidth = 50;
            colNo.MinWidth = 30;
            colNo.Width = 41;
            colCode.CellStyle = this.gridRemarkInfoCol1CellStyle;
            colCode.ColHdrStyle = this.gridRemarkInfoCol1ColHdrStyle;
            colCode.Key = "Code";
            colCode.Text = "Code";
            colCode.Width = 84;
            colDescription.CellStyle = this.gridRemarkInfoCol2CellStyle;
            colDescription.ColHdrStyle = this.gridRemarkInfoCol2ColHdrStyle;
            colDescription.Key = "Description";
            colDescription.Text = "Description";
            colDescription.Width = 246;
            this.gridRemarkInfo.Cols.AddRange(new iGColPattern[] { colNo, colCode, colDescription });
            this.gridRemarkInfo.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridRemarkInfo.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridRemarkInfo.EnsureVisibleAutoHScroll = false;
            this.gridRemarkInfo.EnsureVisibleAutoVScroll = false;
            this.gridRemarkInfo.GridLines.Mode = iGGridLinesMode.None;
            this.gridRemarkInfo.Header.Height = 23;
            this.gridRemarkInfo.Location = new Point(-1, 22);
            this.gridRemarkInfo.Name = "gridRemarkInfo";
            this.gridRemarkInfo.ReadOnly = true;
            this.gridRemarkInfo.Size = new Size(392, 341);
            this.gridRemarkInfo.TabIndex = 1;
            this.gridRemarkInfo.VScrollBar.Visibility = iGScrollBarVisibility.Always;
            this.gridRemarkInfo.AfterContentsSorted += new EventHandler(this.gridRemarkInfo_AfterContentsSorted);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(-1, -1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // afmRemarkInfo
            // 
            this.afmRemarkInfo.Grid = this.gridRemarkInfo;
            // 
            // FrmRemarkInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(391, 362);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridRemarkInfo);
            this.Name = "FrmRemarkInfo";
            this.Text = "Remark Info";
            this.FormClosed += new FormClosedEventHandler(this.FrmRemarkInfo_FormClosed);
            this.Load += new EventHandler(this.FrmRemarkInfo_Load);
            this.LocationChanged += new EventHandler(this.FrmRemarkInfo_LocationChanged);
            this.SizeChanged += new EventHandler(this.FrmRemarkInfo_SizeChanged);
            ((ISupportInitialize)(this.gridRemarkInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
