/*
 * Attaches a settings drop-down to an iGrid: a custom button on the grid's vertical scroll bar
 * opens a checked list in which the user shows or hides columns, picks a font, toggles horizontal
 * and vertical grid lines and auto-sizes all columns. Setting DataGridView installs the button and
 * its click handler; each click rebuilds the list from the grid's current state, and checking an
 * item applies the change to the grid at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty.Helper;


namespace TraderVersion.Code.Utililty.ColumnSelector
{
    public class ColumnSelector
    {
        private iGrid mDataGridView;
        private CheckedListBox mCheckedListBox;
        private ToolStripDropDown mPopup;
        /// <summary>
        /// Upper limit in pixels for the list's height, applied each time it opens.
        /// </summary>
        public int MaxHeight = 300;
        /// <summary>
        /// Width in pixels given to the list each time it opens.
        /// </summary>
        public int Width = 200;

        public iGrid DataGridView
        {
            get { return mDataGridView; }
            // Moving to another grid first unsubscribes from the old one so its button no longer
            // opens this popup. Custom buttons on the new grid are cleared, so the added button is
            // index 0, the only index the click handler reacts to. Setting null detaches and
            // returns before any button is added.
            set
            {
                if (mDataGridView != null)
                {
                    mDataGridView.VScrollBarCustomButtonClick -= new iGScrollBarCustomButtonClickEventHandler(mDataGridView_VScrollBarCustomButtonClick);
                }

                mDataGridView = value;
                if (mDataGridView == null)
                    return;
                mDataGridView.VScrollBar.CustomButtons.Clear();

                iGScrollBarCustomButton columnSelectorButton = mDataGridView.VScrollBar.CustomButtons.Add();

                if (mDataGridView != null)
                {
                    mDataGridView.VScrollBarCustomButtonClick += new iGScrollBarCustomButtonClickEventHandler(mDataGridView_VScrollBarCustomButtonClick);
                }

                try
                {
                    //Add Image List
                    if (mDataGridView.ScrollBarSettings.ImageList == null)
                    {
                        mDataGridView.ScrollBarSettings.ImageList = new ImageList();
                        mDataGridView.ScrollBarSettings.ImageList.Images.Add(JalsaNor.Properties.Resources.menu);
                    }
                    else
                    {
                        mDataGridView.ScrollBarSettings.ImageList.Images.Add(JalsaNor.Properties.Resources.menu);
                    }

                    // The menu image is appended to the scroll bar's image list, created when
                    // missing, so the button points at the last index.
                    columnSelectorButton.ImageIndex = mDataGridView.ScrollBarSettings.ImageList.Images.Count - 1;
                }
                catch (Exception) { }
            }
        }

        private void mDataGridView_VScrollBarCustomButtonClick(object sender, iGScrollBarCustomButtonClickEventArgs e)
        {
            // Index 0 is the selector button added by the DataGridView setter.
            if (e.Index == 0)
            {
                mCheckedListBox.Items.Clear();

                // Rebuilt on every open so check marks reflect the grid as it is now; only columns
                // with IncludeInSelect appear, listed by key and checked when visible.
                foreach (iGCol c in mDataGridView.Cols)
                {
                    if (c.IncludeInSelect)
                    {
                        mCheckedListBox.Items.Add(c.Key, c.Visible);
                    }
                }

                mCheckedListBox.Items.Add("Font");
                bool vGridI = false; 
                bool hGridI = false;

                // Grid-line items start checked from the current mode: Horizontal checks "Grid
                // Lines Horizontal", Vertical checks "Grid Lines Vertical", Both checks both, any
                // other mode neither.
                switch (mDataGridView.GridLines.Mode)
                {
                    case iGGridLinesMode.Both:
                        {
                            vGridI = hGridI = true;
                            break;
                        }
                    case iGGridLinesMode.Horizontal:
                        {
                            vGridI = true;
                            break;
                        }
                    case iGGridLinesMode.Vertical:
                        {
                            hGridI = true;
                            break;
                        }
                }



                mCheckedListBox.Items.Add("Grid Lines Horizontal", vGridI);
                mCheckedListBox.Items.Add("Grid Lines Vertical", hGridI);
                mCheckedListBox.Items.Add("Pack All Column");

                // Example: 10 selectable columns plus the four fixed items give 14 × 16 + 7 = 231
                // pixels, below the default cap of 300.
                var hei = mCheckedListBox.Items.Count * 16 + 7;
                mCheckedListBox.Height = hei < MaxHeight
                    ? hei
                    : MaxHeight;

                mCheckedListBox.Width = Width;

                var dataGrid = sender as iGrid;
                // Opens the popup at the grid's top edge with its right side aligned to the grid's
                // right edge, beside the scroll-bar button.
                mPopup.Show(mDataGridView.PointToScreen(new System.Drawing.Point(dataGrid.Width - mCheckedListBox.Width, 0)));
            }
        }


        /// <summary>
        /// CheckOnClick lets a single click toggle an item and raise ItemCheck; the host has no
        /// padding, margin or auto-size, so the drop-down takes exactly the list's size.
        /// </summary>
        public ColumnSelector()
        {
            mCheckedListBox = new CheckedListBox();
            mCheckedListBox.CheckOnClick = true;
            mCheckedListBox.ItemCheck += new ItemCheckEventHandler(mCheckedListBox_ItemCheck);

            ToolStripControlHost host = new ToolStripControlHost(mCheckedListBox);
            host.Padding = Padding.Empty;
            host.Margin = Padding.Empty;
            host.AutoSize = false;

            mPopup = new ToolStripDropDown();
            mPopup.Padding = Padding.Empty;
            mPopup.Items.Add(host);
        }

        /// <summary>
        /// The scroll bar is forced to show so the selector button stays reachable even when every
        /// row fits.
        /// </summary>
        public ColumnSelector(iGrid dgv) : this()
        {
            DataGridView = dgv;
            dgv.VScrollBar.Visibility = iGScrollBarVisibility.Always;
        }

        /// <summary>
        /// Routes a toggle by item text: the fixed labels are tested first, so a column whose key
        /// equals one of them gets that label's action instead. "Font" and "Pack All Column" act as
        /// buttons: they run their action and force the new state back to unchecked.
        /// </summary>
        private void mCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox cs = sender as CheckedListBox;
            if (cs.Items[e.Index].ToString() == "Font")
            {
                Font font = mDataGridView.Font;
                using (FontDialog fd = new FontDialog())
                {
                    fd.Font = font;
                    if (fd.ShowDialog() != DialogResult.Cancel)
                        mDataGridView.Font = fd.Font;
                }
                e.NewValue = CheckState.Unchecked;
            }
            else if (cs.Items[e.Index].ToString() == "Pack All Column")
            {
                // With AutoResizeCols on, columns are packed only while no horizontal scroll bar
                // shows; otherwise they are always packed.
                if (mDataGridView.AutoResizeCols)
                {
                    if (!mDataGridView.HScrollBar.Visible)
                    {
                        mDataGridView.Cols.AutoWidth();
                    }
                }
                else
                {
                    mDataGridView.Cols.AutoWidth();
                }
                e.NewValue = CheckState.Unchecked;
            }
            else if (cs.Items[e.Index].ToString() == "Grid Lines Horizontal")
            {
                // e.NewValue is the state the item is changing to, so the helper gets the wanted
                // on/off setting together with the current mode.
                mDataGridView.GridLines.Mode = GridLinesModeHelper.GetIGridLinesModeFromHori(mDataGridView.GridLines.Mode, e.NewValue == CheckState.Checked);
            }
            else if (cs.Items[e.Index].ToString() == "Grid Lines Vertical")
            {
                mDataGridView.GridLines.Mode = GridLinesModeHelper.GetIGridLinesModeFromVer(mDataGridView.GridLines.Mode, e.NewValue == CheckState.Checked);
            }
            else
            {
                // Any other item is a column key; its new check state becomes that column's
                // visibility.
                mDataGridView.Cols[cs.Items[e.Index].ToString()].Visible = e.NewValue == CheckState.Checked;
            }
        }
    }
}
