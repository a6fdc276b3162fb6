/*
 * Lets the user build or edit a named favourite-stock group and send it to the trading server. The
 * constructor stores the operation type and group name, and Load fills the stock combo; with "u"
 * it also fills the grid from the stored group and locks the name box. Add and Del change the
 * grid, and AddStockToGrid skips unknown or already listed codes. Save runs ValidateData, joins
 * the grid codes into one comma-separated list, sends one request over the shared transaction
 * connection and closes without waiting for a reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;

using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Message.Trans.Request.Object;

using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.ITMComboBox;

using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.Code.Data.Stock;

namespace TraderVersion.GUI.Quotes.FavoriteStock
{
    public partial class FrmAddStockGroup : Form
    {
        string operationType;
        string groupName;

        public FrmAddStockGroup( string operationType, string groupName )
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls( this, ControlsColor.COLOR_MODE.TRADERS_COLOR_PALETTE );

            this.operationType = operationType;
            this.groupName = groupName;

            // formAttribute is static, so every instance of this form shares it; it is applied
            // here and updated again in FormClosed.
            formAttribute.ApplyAttributeOnConstructor( this );
        }

        private void FrmAddStockGroup_Load( object sender, EventArgs e )
        {
            new ColumnSelector( gridStockGroup );
            

            RefreshComboStockList();

            // Only "u" preloads the group and makes the name read-only; ValidateData checks for an
            // existing group only when the type is "i".
            if( operationType == "u" )
            {
                LoadGroupNameStockList( groupName );
                txtGroupName.Text = groupName;
                txtGroupName.ReadOnly = true;
            }

            txtGroupName.Focus();
        }

        private void RefreshComboStockList()
        {
            try
            {
                // Display and value members are both StockCode, so SelectedValue is the code that
                // btnAdd_Click passes to AddStockToGrid.
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                // Index -1 leaves nothing selected, so Add does nothing until the user picks a
                // stock.
                cboStock.SelectedIndex = -1;
            }
            catch( Exception ) { }
        }

        private void LoadGroupNameStockList( string groupName )
        {
            if( !string.IsNullOrEmpty( groupName ) )
            {
                FavouriteStockData favStockData = FavouriteStockTable.Instance.GetFavStock( groupName );

                if( favStockData != null )
                {
                    // Splits on commas, the same format GetStockList builds on save, so a saved
                    // group reloads row by row.
                    string[] favStockList = favStockData.GetStockList().Split( ',' );

                    foreach( string stock in favStockList )
                        AddStockToGrid( stock );
                }
            }
        }

        private void AddStockToGrid( string stock )
        {
            // Codes that StockTable does not know give null and are skipped, as is any code
            // already in the grid.
            StockData stockData = StockTable.Instance.GetStock( stock );

            if( stockData != null && GetStockInGrid( stockData.GetStockCode() ) )
            {
                // The row count before Add is the new row's index: with 2 rows, rowIdx is 2, the
                // third row.
                int rowIdx = gridStockGroup.Rows.Count;
                gridStockGroup.Rows.Add();
                gridStockGroup.Rows[rowIdx].Cells[ "Stock" ].Value = stockData.GetStockCode();
                gridStockGroup.Rows[rowIdx].Cells[ "StockName" ].Value = stockData.GetStockName();
            }
        }

        private void btnAdd_Click( object sender, EventArgs e )
        {
            if( cboStock.SelectedValue != null )
            {
                AddStockToGrid( cboStock.SelectedValue.ToString() );
            }
        }

        /// <summary>
        /// Returns true when the code is absent, which is the case that lets AddStockToGrid add it;
        /// any match returns false at once.
        /// </summary>
        private bool GetStockInGrid( string stock )
        {
            for( int ii = 0; ii < gridStockGroup.Rows.Count; ii ++ )
            {
                if( gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value != null )
                {
                    if( gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value.Equals( stock ) )
                        return false;
                }
            }

            return true;
        }

        private string GetStockList()
        {
            string stockList = "";

            for( int ii = 0; ii < gridStockGroup.Rows.Count; ii++ )
            {
                // The first row sets the list and later rows append a comma and their code, so
                // rows A, B, C give "A,B,C".
                if( ii == 0 )
                {
                    if( gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value != null )
                        stockList = gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value.ToString();
                }
                else
                {
                    if( gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value != null )
                        stockList += "," + gridStockGroup.Rows[ ii ].Cells[ "Stock" ].Value.ToString();
                }
            }

            return stockList;
        }

        private void btnSave_Click( object sender, EventArgs e )
        {
            if( ValidateData() )
            {
                FavouriteStockRequestField favRequest = new FavouriteStockRequestField();
                // The name is sent upper-cased, matching the upper-cased lookups in ValidateData.
                favRequest.SetGroupName( txtGroupName.Text.ToUpper() );
                favRequest.SetStockGroup( GetStockList() );
                favRequest.SetOperationType( operationType );

                string requestMessage = TransMessageWrapper.GetFavouriteStockRequest( "r", favRequest );

                TransactionConnection.Instance.WriteSocketData( requestMessage );

                Close();
            }
        }

        private bool isReserveGroupName( string groupName )
        {
            // Trimming first means " [X] " counts as reserved, just as "[X]" does.
            groupName = groupName.Trim();

            if( groupName.StartsWith( "[" ) && groupName.EndsWith( "]" ) )
                return true;

            return false;
        }

        private bool ValidateData()
        {
            // "(ALL)" is compared after upper-casing the input, so "(all)" is rejected too.
            List<string> groupNameList = new List<string> { "(ALL)" };

            if( string.IsNullOrWhiteSpace( txtGroupName.Text ) )
                return false;

            if( groupNameList.Contains( txtGroupName.Text.ToUpper() ) )
                return false;

            if( isReserveGroupName( txtGroupName.Text ) )
                return false;

            if( operationType == "i" )
            {
                if( FavouriteStockTable.Instance.GetFavStock( txtGroupName.Text.ToUpper() ) != null )
                    return false;
            }

            // A group with no stocks is never sent.
            if( gridStockGroup.Rows.Count == 0 )
                return false;

            return true;
        }

        private void btnDel_Click( object sender, EventArgs e )
        {
            // Deletes only when exactly one row is selected; the grid's RowMode selects whole
            // rows.
            if( gridStockGroup.SelectedRows.Count == 1 )
                gridStockGroup.Rows.RemoveAt( gridStockGroup.SelectedRows[ 0 ].Index );
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            Close();
        }

        static FormAttribute formAttribute = new FormAttribute();

        private void FrmAddStockGroup_FormClosed( object sender, FormClosedEventArgs e )
        {
            formAttribute.UpdateAttributeOnClosed( this );
        }

        private void FrmAddStockGroup_SizeChanged( object sender, EventArgs e )
        {
            // Maximizing is undone at once and instead flips Dock between None and Fill, so each
            // maximize toggles docking.
            if( WindowState == FormWindowState.Maximized )
            {
                WindowState = FormWindowState.Normal;

                if( this.Dock == DockStyle.None )
                {
                    this.Dock = DockStyle.Fill;
                }
                else if( this.Dock == DockStyle.Fill )
                {
                    this.Dock = DockStyle.None;
                }
            }
        }

        protected override bool ProcessCmdKey( ref System.Windows.Forms.Message msg, Keys keyData )
        {
            // Escape closes the form, and returning true marks the key as handled so it is not
            // processed further.
            if( keyData == Keys.Escape )
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey( ref msg, keyData );
        }
    }
}
