/*
 * Edits a rule-order filter object for FrmRuleOrderList. On Load, PrepareForm binds the stock,
 * client and exec-user combos to shared tables, applies defaults, and then lets FillFilterData
 * overwrite those defaults from the filter's set fields. OK copies every control back into the
 * same filter through SaveFilter and hands it to the parent. Cancel and Escape close without
 * writing anything. ProcessCmdKey adds keyboard navigation and the F-key and Alt shortcuts shown
 * on the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utililty.Controls.Custom;

namespace TraderVersion.GUI.Transaction.RuleOrder
{
    public class FrmRuleOrderFilter : Form
    {
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Receives the edited filter through ApplyFilter when OK is pressed.
        /// </summary>
        private FrmRuleOrderList parent;
        /// <summary>
        /// Read by FillFilterData and overwritten field by field by SaveFilter. FillFilterData
        /// skips a null filter, but SaveFilter writes into it directly, so OK needs a non-null
        /// instance.
        /// </summary>
        private RuleOrderFilter filter;

        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtIDNo;
        private Label label6;
        private Label label8;
        private Label label9;
        private Label label11;
        private CheckBox chkExecuted;
        private GroupBox groupBox1;
        private RadioButton rbSell;
        private RadioButton rbBuy;
        private RadioButton rbAll;
        private Button btnOK;
        private Button btnCancel;
        private ComboBox cboBoard;
        private ComboBox cboExpired;
        private MultiColumnComboBox cboExecUser;
        private MultiColumnComboBox cboClient;
        private MultiColumnComboBox cboStock;
        private NumericUpDownPrice numPrice;
        private NumericUpDownQty numQty;

        /// <summary>
        /// InitializeComponent must run before anything touches the controls. The combos are bound
        /// later, on Load, not here.
        /// </summary>
        public FrmRuleOrderFilter(FrmRuleOrderList parent, RuleOrderFilter filter)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.parent = parent;
            this.filter = filter;
        }

        private void FrmTradeFilter_Load(object sender, EventArgs e)
        {
            PrepareForm();
        }

        /// <summary>
        /// Only non-empty strings and non-zero numbers change a control, so every other field keeps
        /// the default PrepareForm set. For example, a filter with only Stock set leaves price 0,
        /// side All and type All. The Executed checkbox is never touched here, so it stays checked
        /// even when Execuser names another user.
        /// </summary>
        private void FillFilterData()
        {
            if(filter != null)
            {
                if(!string.IsNullOrEmpty(filter.Stock)) cboStock.SelectedValue = filter.Stock;
                if(!string.IsNullOrEmpty(filter.Board)) cboBoard.SelectedItem = filter.Board;
                if(!string.IsNullOrEmpty(filter.Client)) cboClient.SelectedValue = filter.Client;
                if(!string.IsNullOrEmpty(filter.Execuser)) cboExecUser.SelectedValue = filter.Execuser;
               
                if(!string.IsNullOrEmpty(filter.Ruleid)) txtIDNo.Text = filter.Ruleid;
                if(filter.Price != 0) numPrice.Value = (decimal)filter.Price;
                if(filter.Qty != 0) numQty.Value = (decimal)filter.Qty;

                // Side 1 checks Buy and 2 checks Sell. Any other non-zero value, such as 3,
                // changes no radio button, so rbAll stays checked from PrepareForm.
                if(filter.Side != 0)
                {
                    if(filter.Side == 1) rbBuy.Checked = true;
                    else if(filter.Side == 2) rbSell.Checked = true;
                }
                else rbAll.Checked = true;
            
            
                // The match ignores case and maps onto the uppercase combo items. For example,
                // "day" selects "DAY", while any other text, such as "Week", selects "All".
                if(!string.IsNullOrEmpty(filter.Type))
                {
                    if(filter.Type.Equals("Day", StringComparison.InvariantCultureIgnoreCase))
                        cboExpired.SelectedItem = ("day".ToUpper());
                    else if(filter.Type.Equals("Session", StringComparison.InvariantCultureIgnoreCase))
                        cboExpired.SelectedItem = ("session".ToUpper());
                    else cboExpired.SelectedItem = "All";
                }
                else cboExpired.SelectedItem = "All";
            }
        }

        /// <summary>
        /// Defaults come first and the combos are bound next. FillFilterData runs last, so saved
        /// filter values win over the defaults.
        /// </summary>
        private void PrepareForm()
        {
            cboStock.SelectedIndex = -1;
            cboExpired.SelectedIndex = 0;
            cboBoard.SelectedIndex = 0;
            // The box starts unchecked, so this raises chkExecuted_CheckedChanged and locks the
            // exec-user combo before its list is bound.
            chkExecuted.Checked = true;
            rbAll.Checked = true;
            RefreshComboBoxClient();
            RefreshComboStockList();
            RefreshComboBoxExecUser();
            // Refreshing the exec-user list above reset its selection to -1, so the current user
            // is selected again here to match the checked Executed box.
            cboExecUser.SelectedValue = UserData.Instance.GetUserName();
            FillFilterData();
        }

        /// <summary>
        /// On any failure the combo stays unbound. SelectedValue is then null and SaveFilter stores
        /// "" for the stock.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                // ValueMember makes SelectedValue return the StockCode string that SaveFilter
                // copies into the filter.
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                cboStock.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lists only active clients. The exec-user combo below is bound to the full client table.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserName";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
                UserMemberData member = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());

                cboClient.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Uses the full client table, not the active-only list, so inactive users can still be
        /// chosen as the executing user. If binding fails, the combo stays empty and SaveFilter
        /// stores "" for Execuser.
        /// </summary>
        private void RefreshComboBoxExecUser()
        {
            try
            {
                cboExecUser.DisplayMember = "UserName";
                cboExecUser.ValueMember = "UserName";
                cboExecUser.DataSource = UserMemberTable.Instance.GetAllClientTable();
                UserMemberData member = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                cboExecUser.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Keys handled here never reach controls or the KeyDown handler. F-keys, Escape, Return,
        /// PageUp and PageDown ignore modifiers. Alt shortcuts and Tab must match exactly.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // The final true lets Tab wrap from the last tab stop back to the first.
            if ((keyData == Keys.Tab))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            // Return clicks a focused button. Elsewhere it moves forward without wrapping, so on
            // the last control it stays put.
            if (((keyData & Keys.KeyCode) == Keys.Return))
            {
                // The exact type test means only a plain Button is clicked. A subclass of Button
                // would just pass focus on.
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button ctrl = this.ActiveControl as Button;
                    ctrl.PerformClick();
                }
                else this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }
            // This is reached for Shift+Tab only, because the plain Tab test above requires an
            // exact match.
            if ((keyData == (Keys.Shift | Keys.Tab)))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }

            // Closes without calling SaveFilter, so the caller's filter is left as it was.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }

            // These keys match the "(F5)" to "(F8)" hints on the labels and only move focus. They
            // do not change any value.
            if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                numPrice.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                chkExecuted.Checked = !chkExecuted.Checked;
                return true;
            }
            else if (keyData == (Keys.A | Keys.Alt))
            {
                rbAll.Checked = true;
                return true;
            }
            else if (keyData == (Keys.B | Keys.Alt))
            {
                rbBuy.Checked = true;
                return true;
            }
            else if (keyData == (Keys.S | Keys.Alt))
            {
                rbSell.Checked = true;
                return true;
            }

            else if ((keyData & Keys.KeyCode) == Keys.PageUp)
            {
                numPrice.UpButton();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageDown)
            {
                numPrice.DownButton();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Leaves the filter unchanged, the same as Escape.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SaveFilter writes into the filter object passed to the constructor, and the same
        /// instance is handed back to the parent.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // SaveFilter must run before ApplyFilter, or the parent would receive the values the
            // dialog opened with.
            SaveFilter();
            parent.ApplyFilter(filter);
            Close();
        }

        /// <summary>
        /// Empty strings, 0 and "All" stand for "no criterion". Board keeps "All" as text rather
        /// than "".
        /// </summary>
        private void SaveFilter()
        {
            // Every save resets the operator to AND, whatever the incoming filter held.
            filter.FilterOperator = FilterOP.AND;

            if (cboStock.SelectedValue != null)
                filter.Stock = cboStock.SelectedValue.ToString();
            else filter.Stock = "";

            // numPrice tops out at 10,000,000, so the double conversion keeps the whole value.
            if (numPrice.Value != 0) filter.Price = (double)numPrice.Value;
            else filter.Price = 0;

            // numQty tops out at 1,000,000,000, which fits in int, so the cast cannot overflow.
            if (numQty.Value != 0) filter.Qty = (int)numQty.Value;
            else filter.Qty = 0;

            // Stores the combo text as shown: "All", "DAY" or "SESSION".
            if (cboExpired.SelectedItem != null) filter.Type = cboExpired.SelectedItem.ToString();
            else filter.Type = "All";
            
            // cboBoard is a DropDownList that starts at index 0, so SelectedItem is normally one
            // of "All", "RG", "TN" or "NG".
            if (cboBoard.SelectedItem != null) filter.Board = cboBoard.SelectedItem.ToString();
            else filter.Board = "";

            if (cboClient.SelectedValue != null) filter.Client = cboClient.SelectedValue.ToString();
            else filter.Client = "";

            if (cboExecUser.SelectedValue != null) filter.Execuser = cboExecUser.SelectedValue.ToString();
            else filter.Execuser = "";

            // Text is stored exactly as typed, without trimming. For example, " 12" keeps its
            // leading space, and a whitespace-only entry is stored as is.
            if (!string.IsNullOrEmpty(txtIDNo.Text)) filter.Ruleid = txtIDNo.Text;
            else filter.Ruleid = "";



            // Side encoding: 1 = buy, 2 = sell, 0 = both.
            if (rbBuy.Checked) filter.Side = 1;
            else if (rbSell.Checked) filter.Side = 2;
            else filter.Side = 0;
        }

        /// <summary>
        /// Because ProcessCmdKey consumes a plain Return first, this handler only sees Return if
        /// ProcessCmdKey passes it on.
        /// </summary>
        private void FrmRuleOrderFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
		    }
        }

        /// <summary>
        /// When checked, the executing user is pinned to the logged-in user and cannot be edited.
        /// When unchecked, the selection is cleared, which saves as "" (any user).
        /// </summary>
        private void chkExecuted_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is disabled before the current user is selected, so the user cannot pick a
            // different name while the box stays checked. PrepareForm repeats the selection after
            // binding because binding resets it.
            if (chkExecuted.Checked)
            {
                cboExecUser.Enabled = false;
                cboExecUser.SelectedValue = UserData.Instance.GetUserName();
            }
            else 
            {
                cboExecUser.Enabled = true;
                cboExecUser.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets Form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TabIndex values give the Tab order stock, price, qty, client, exec user, ID, type,
        /// board and the side group. The Executed box, OK and Cancel have TabStop off, so Tab never
        /// reaches them; they are used by mouse, by Alt+E, Alt+O or Alt+C, or by Return on a
        /// clicked button. KeyPreview is on so the form's KeyDown handler sees keys before the
        /// controls do. Equal minimum and maximum sizes fix the window at 335 by 230.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtIDNo = new TextBox();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label11 = new Label();
            this.chkExecuted = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.rbSell = new RadioButton();
            this.rbBuy = new RadioButton();
            this.rbAll = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.cboBoard = new ComboBox();
            this.cboExpired = new ComboBox();
            this.numQty = new NumericUpDownQty();
            this.numPrice = new NumericUpDownPrice();
            this.cboExecUser = new MultiColumnComboBox();
            this.cboClient = new MultiColumnComboBox();
            this.cboStock = new MultiColumnComboBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.numQty)).BeginInit();
            ((ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stock (F5)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Price (F7)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Qty (F8)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(3, 78);
            this.label4.Name = "label4";
            this.label4.Size = new Size(54, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Client (F6)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 101);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Exec User";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new Point(58, 121);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new Size(100, 20);
            this.txtIDNo.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 124);
            this.label6.Name = "label6";
            this.label6.Size = new Size(28, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "ID #";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(160, 9);
            this.label8.Name = "label8";
            this.label8.Size = new Size(31, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Type";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(160, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(35, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Board";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(160, 78);
            this.label11.Name = "label11";
            this.label11.Size = new Size(52, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "&Executed";
            // 
            // chkExecuted
            // 
            this.chkExecuted.AutoSize = true;
            this.chkExecuted.Location = new Point(236, 77);
            this.chkExecuted.Name = "chkExecuted";
            this.chkExecuted.Size = new Size(15, 14);
            this.chkExecuted.TabIndex = 18;
            this.chkExecuted.TabStop = false;
            this.chkExecuted.UseVisualStyleBackColor = true;
            this.chkExecuted.CheckedChanged += new EventHandler(this.chkExecuted_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSell);
            this.groupBox1.Controls.Add(this.rbBuy);
            this.groupBox1.Controls.Add(this.rbAll);
            this.groupBox1.Location = new Point(164, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(148, 48);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buy/Sell";
            // 
            // rbSell
            // 
            this.rbSell.AutoSize = true;
            this.rbSell.Location = new Point(100, 16);
            this.rbSell.Name = "rbSell";
            this.rbSell.Size = new Size(42, 17);
            this.rbSell.TabIndex = 2;
            this.rbSell.TabStop = true;
            this.rbSell.Text = "&Sell";
            this.rbSell.UseVisualStyleBackColor = true;
            // 
            // rbBuy
            // 
            this.rbBuy.AutoSize = true;
            this.rbBuy.Location = new Point(51, 16);
            this.rbBuy.Name = "rbBuy";
            this.rbBuy.Size = new Size(43, 17);
            this.rbBuy.TabIndex = 1;
            this.rbBuy.TabStop = true;
            this.rbBuy.Text = "&Buy";
            this.rbBuy.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new Point(12, 16);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new Size(36, 17);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "&All";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(110, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(50, 23);
            this.btnOK.TabIndex = 19;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(163, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(50, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] { "All", "RG", "TN", "NG" });
            this.cboBoard.Location = new Point(215, 29);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new Size(40, 21);
            this.cboBoard.TabIndex = 15;
            // 
            // cboExpired
            // 
            this.cboExpired.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboExpired.FormattingEnabled = true;
            this.cboExpired.Items.AddRange(new object[] { "All", "DAY", "SESSION" });
            this.cboExpired.Location = new Point(215, 6);
            this.cboExpired.Name = "cboExpired";
            this.cboExpired.Size = new Size(70, 21);
            this.cboExpired.TabIndex = 13;
            // 
            // numQty
            // 
            this.numQty.Location = new Point(58, 51);
            this.numQty.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numQty.Name = "numQty";
            this.numQty.Size = new Size(100, 20);
            this.numQty.TabIndex = 5;
            // 
            // numPrice
            // 
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new Point(58, 29);
            this.numPrice.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new Size(100, 20);
            this.numPrice.TabIndex = 3;
            // 
            // cboExecUser
            // 
            this.cboExecUser.AutoComplete = true;
            this.cboExecUser.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboExecUser.AutoDropdown = true;
            this.cboExecUser.BackColorEven = Color.White;
            this.cboExecUser.BackColorOdd = Color.White;
            this.cboExecUser.ColumnNames = "";
            this.cboExecUser.ColumnWidthDefault = 75;
            this.cboExecUser.ColumnWidths = "0;75; 150";
            this.cboExecUser.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboExecUser.FormattingEnabled = true;
            this.cboExecUser.LinkedColumnIndex = 0;
            this.cboExecUser.LinkedTextBox = null;
            this.cboExecUser.Location = new Point(58, 98);
            this.cboExecUser.Name = "cboExecUser";
            this.cboExecUser.Size = new Size(100, 21);
            this.cboExecUser.TabIndex = 9;
            // 
            // cboClient
            // 
            this.cboClient.AutoComplete = true;
            this.cboClient.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboClient.AutoDropdown = true;
            this.cboClient.BackColorEven = Color.White;
            this.cboClient.BackColorOdd = Color.White;
            this.cboClient.ColumnNames = "";
            this.cboClient.ColumnWidthDefault = 75;
            this.cboClient.ColumnWidths = "0;75; 150";
            this.cboClient.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new Point(58, 74);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new Size(100, 21);
            this.cboClient.TabIndex = 7;
            // 
            // cboStock
            // 
            this.cboStock.AutoComplete = true;
            this.cboStock.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboStock.AutoDropdown = true;
            this.cboStock.BackColorEven = Color.White;
            this.cboStock.BackColorOdd = Color.White;
            this.cboStock.ColumnNames = "";
            this.cboStock.ColumnWidthDefault = 75;
            this.cboStock.ColumnWidths = "75;150";
            this.cboStock.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new Point(58, 6);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new Size(100, 21);
            this.cboStock.TabIndex = 1;
            // 
            // FrmRuleOrderFilter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(319, 192);
            this.Controls.Add(this.numQty);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.cboExecUser);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cboBoard);
            this.Controls.Add(this.cboExpired);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkExecuted);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIDNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(335, 230);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(335, 230);
            this.Name = "FrmRuleOrderFilter";
            this.Text = "Filter";
            this.Load += new EventHandler(this.FrmTradeFilter_Load);
            this.KeyDown += new KeyEventHandler(this.FrmRuleOrderFilter_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.numQty)).EndInit();
            ((ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
