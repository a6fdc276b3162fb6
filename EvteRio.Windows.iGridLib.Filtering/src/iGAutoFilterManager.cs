// The grid's auto-filter manager, written for this add-on from its callers (iGUIStringsMainControlsTexts
// and the screens that attach a manager to a grid). It gives each column header of its Grid a filter
// button; the button opens a filter box listing the column's distinct values with check boxes, and the
// grid then shows only the rows whose values are checked in every filtered column. The box's wording
// comes from UIStrings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib.Filtering
{
    /// <summary>
    /// Component that keeps, per column of its attached grid, the set of cell texts to show. It
    /// plugs RowPasses into the grid as the row predicate and a lookup of filtered columns into the
    /// header buttons. It opens at most one iGFilterBox at a time, from a header button click.
    /// </summary>
    [ToolboxItem(true)]
    public class iGAutoFilterManager : Component
    {
        /// <summary>The parts of an open filter box that CheckApplyFilterBoxSettings refreshes.</summary>
        [Flags]
        internal enum FilterBoxSettings
        {
            None = 0,
            /// <summary>
            /// Bit tested with a bitwise AND in CheckApplyFilterBoxSettings; passing None refreshes
            /// nothing.
            /// </summary>
            UIStrings = 1
        }

        /// <summary>The text listed for empty cells.</summary>
        internal const string cBlanksText = "(Blanks)";

        /// <summary>
        /// Attached grid, null until Grid is set; CellText and DistinctTexts read through it, so
        /// they need a grid attached.
        /// </summary>
        private iGrid fGrid;
        /// <summary>
        /// A key's presence means the column is filtered; its set holds the accepted texts, with
        /// empty cells as cBlanksText. An empty set lets no row through for that column.
        /// </summary>
        private readonly Dictionary<iGCol, HashSet<string>> fFilters = new Dictionary<iGCol, HashSet<string>>();
        /// <summary>
        /// The open filter box, or null; its FormClosed handler resets this field.
        /// </summary>
        private iGFilterBox fBox;

        /// <summary>
        /// These defaults match the [DefaultValue(true)] attributes, so the designer does not
        /// serialize them when left unchanged.
        /// </summary>
        public iGAutoFilterManager()
        {
            KeepAbsentCheckedItems = true;
            ReapplyFilterAfterEditing = true;
            UIStrings = new iGUIStringsMainControlsTexts(this);
        }

        /// <summary>
        /// Adding the manager to the container makes the container's disposal run Dispose here,
        /// which detaches the grid.
        /// </summary>
        public iGAutoFilterManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>The grid whose headers get filter buttons; null detaches the manager.</summary>
        [DefaultValue(null)]
        public iGrid Grid
        {
            get { return fGrid; }
            set
            {
                // Assigning the same grid again keeps the current filters and the open box.
                if (fGrid == value) return;
                // The box is closed first because it refers to a column of the grid being
                // replaced.
                CloseFilterBox();
                if (fGrid != null)
                {
                    // The old grid loses the predicate, button state and handlers, then
                    // RefreshFilter makes it reevaluate its rows without this manager.
                    fGrid.RowFilter = null;
                    fGrid.FilterButtonState = null;
                    fGrid.FilterButtonClick -= Grid_FilterButtonClick;
                    fGrid.AfterCommitEdit -= Grid_AfterCommitEdit;
                    fGrid.RefreshFilter();
                }
                // Keys are columns of the old grid, so every grid change, including null, drops
                // all filters.
                fFilters.Clear();
                fGrid = value;
                if (fGrid != null)
                {
                    fGrid.RowFilter = RowPasses;
                    fGrid.FilterButtonState = col => fFilters.ContainsKey(col);
                    fGrid.FilterButtonClick += Grid_FilterButtonClick;
                    fGrid.AfterCommitEdit += Grid_AfterCommitEdit;
                    // The filters were just cleared, so on this first refresh every row passes.
                    fGrid.RefreshFilter();
                }
            }
        }

        /// <summary>
        /// When true (the default), values that were checked in a column's filter but are absent from
        /// the column when the filter box is applied stay checked, so rows bringing them back are shown.
        /// When false only the values present at that time stay in the filter.
        /// </summary>
        [DefaultValue(true)]
        public bool KeepAbsentCheckedItems { get; set; }

        /// <summary>When true (the default) the filter is applied again after a cell edit is committed.</summary>
        [DefaultValue(true)]
        public bool ReapplyFilterAfterEditing { get; set; }

        /// <summary>The filter box's texts.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public iGUIStringsMainControlsTexts UIStrings { get; private set; }

        /// <summary>True when at least one column is filtered.</summary>
        public bool IsFiltered { get { return fFilters.Count > 0; } }

        /// <summary>Shows only the rows whose <paramref name="col"/> text is one of <paramref name="values"/>.</summary>
        public void SetColumnFilter(iGCol col, IEnumerable<string> values)
        {
            // Replaces any earlier set for the column; duplicate values collapse. A null list
            // gives an empty set, which hides every row of the grid.
            fFilters[col] = new HashSet<string>(values ?? Enumerable.Empty<string>());
            Reapply();
        }

        public void ClearColumnFilter(iGCol col)
        {
            // Remove returns false for an unfiltered column, and then no refresh is made.
            if (fFilters.Remove(col)) Reapply();
        }

        public void ClearGridFilter()
        {
            // Nothing is filtered, so the refresh is skipped.
            if (fFilters.Count == 0) return;
            fFilters.Clear();
            Reapply();
        }

        /// <summary>Applies the filter again to the grid's current values.</summary>
        public void Reapply()
        {
            // With no grid this does nothing; a set stored meanwhile is dropped once a grid is
            // assigned, because the Grid setter clears fFilters.
            if (fGrid != null) fGrid.RefreshFilter();
        }

        /// <summary>Brings the settings named in <paramref name="settings"/> into an open filter box.</summary>
        internal void CheckApplyFilterBoxSettings(FilterBoxSettings settings)
        {
            // Acts only while a box is open and not disposed, and only when the UIStrings bit is
            // set.
            if (fBox != null && !fBox.IsDisposed && (settings & FilterBoxSettings.UIStrings) != 0)
                fBox.ApplyUIStrings();
        }

        internal string CellText(iGCell cell)
        {
            string s = fGrid.GetCellText(cell);
            // Empty text becomes cBlanksText, so blank cells get their own entry that can be
            // listed and checked.
            return s.Length == 0 ? cBlanksText : s;
        }

        /// <summary>
        /// This one-argument form has the shape the grid's RowFilter takes; a null skip means every
        /// filter counts.
        /// </summary>
        private bool RowPasses(iGRow row)
        {
            return RowPasses(row, null);
        }

        /// <summary>True when the row passes every column filter except <paramref name="skip"/>'s.</summary>
        private bool RowPasses(iGRow row, iGCol skip)
        {
            // The filters are combined with AND, and the first failing column rejects the row.
            // With A={"x"} and B={"1","2"}, a row with A="x" and B="3" fails at B.
            foreach (KeyValuePair<iGCol, HashSet<string>> f in fFilters)
            {
                // The skipped column is left out so its own filter does not narrow its own list.
                // Keys whose column now reports a different grid are ignored.
                if (f.Key == skip || f.Key.Grid != fGrid) continue;
                // The cell is found by the column's Index at the time of the check.
                if (!f.Value.Contains(CellText(row.Cells[f.Key.Index]))) return false;
            }
            return true;
        }

        /// <summary>The distinct texts of the column among rows that the other columns' filters let through,
        /// in value order.</summary>
        internal List<string> DistinctTexts(iGCol col)
        {
            // Maps each distinct text to the Value of the first cell showing it. The sort then
            // orders by that value's SortKey and uses the text only to break ties.
            Dictionary<string, object> firstValue = new Dictionary<string, object>();
            foreach (iGRow row in fGrid.Rows)
            {
                // Only visible rows that pass every other column's filter add values.
                if (!row.Visible || !RowPasses(row, col)) continue;
                iGCell cell = row.Cells[col.Index];
                string text = CellText(cell);
                // For repeated texts the first cell's value is kept as the sort value.
                if (!firstValue.ContainsKey(text)) firstValue.Add(text, cell.Value);
            }
            return firstValue.Keys
                .OrderBy(t => SortKey.Of(firstValue[t]), Comparer<SortKey>.Create((a, b) => a.CompareTo(b)))
                .ThenBy(t => t, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Returns the stored set itself, not a copy, so callers must not change it; null means the
        /// column is unfiltered.
        /// </summary>
        internal HashSet<string> GetFilter(iGCol col)
        {
            HashSet<string> set;
            return fFilters.TryGetValue(col, out set) ? set : null;
        }

        /// <summary>Sets a column's filter from the box: <paramref name="checkedTexts"/> of <paramref name="listed"/> are checked.</summary>
        internal void ApplyFromBox(iGCol col, ICollection<string> listed, ICollection<string> checkedTexts)
        {
            // All listed texts checked, with at least one listed, removes the filter. With nothing
            // listed, the else branch stores an empty set plus any kept values.
            if (checkedTexts.Count == listed.Count && listed.Count > 0)
            {
                // Everything listed is checked: the column is not filtered.
                fFilters.Remove(col);
            }
            else
            {
                HashSet<string> set = new HashSet<string>(checkedTexts);
                HashSet<string> old = GetFilter(col);
                // Old values not listed now are carried over. With old {"a","z"}, listed {"a","b"}
                // and checked {"b"}, the result is {"b","z"}: "a" was listed but unchecked, so it
                // drops. With the option off, the result is {"b"}.
                if (KeepAbsentCheckedItems && old != null)
                    foreach (string t in old)
                        if (!listed.Contains(t)) set.Add(t);
                fFilters[col] = set;
            }
            Reapply();
        }

        private void Grid_FilterButtonClick(iGCol col, Rectangle headerBounds)
        {
            // Only one box is kept open; the previous box is closed before the new one is built.
            CloseFilterBox();
            fBox = new iGFilterBox(this, col);
            // Clears the field when the user closes the box, so later calls do not reach a closed
            // form.
            fBox.FormClosed += delegate { fBox = null; };
            fBox.ShowBelow(fGrid, headerBounds);
        }

        private void Grid_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Edits only matter to the shown rows while some column is filtered, so otherwise no
            // refresh is made.
            if (ReapplyFilterAfterEditing && fFilters.Count > 0) Reapply();
        }

        private void CloseFilterBox()
        {
            // A disposed box is not closed again; the field is cleared either way.
            if (fBox != null && !fBox.IsDisposed) fBox.Close();
            fBox = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching through the setter unhooks the handlers and delegates, so the grid stops
            // calling into a disposed manager.
            if (disposing) Grid = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>The filter box: a search box, a "Select All" check box, the column's values with check
    /// boxes, Clear and Tools menus, and OK, Cancel and Apply.</summary>
    internal sealed class iGFilterBox : Form
    {
        private readonly iGAutoFilterManager fManager;
        private readonly iGCol fCol;
        /// <summary>
        /// Snapshot of the column's distinct texts taken when the box opens; later grid changes do
        /// not alter it.
        /// </summary>
        private readonly List<string> fListed;
        /// <summary>
        /// Check state of every listed text, including those hidden by the search, so narrowing the
        /// list does not lose states.
        /// </summary>
        private readonly Dictionary<string, bool> fChecked = new Dictionary<string, bool>();
        private readonly TextBox fSearch = new TextBox();
        private readonly CheckBox fSelectAll = new CheckBox();
        private readonly CheckedListBox fList = new CheckedListBox();
        private readonly Label fNoItems = new Label();
        private readonly Button fOK = new Button();
        private readonly Button fCancel = new Button();
        private readonly Button fApply = new Button();
        private readonly Button fClear = new Button();
        private readonly Button fTools = new Button();
        private readonly ContextMenuStrip fClearMenu = new ContextMenuStrip();
        private readonly ContextMenuStrip fToolsMenu = new ContextMenuStrip();
        private readonly ToolStripMenuItem fClearColumn = new ToolStripMenuItem();
        private readonly ToolStripMenuItem fClearGrid = new ToolStripMenuItem();
        private readonly ToolStripMenuItem fKeepAbsent = new ToolStripMenuItem();
        private readonly ToolStripMenuItem fReapply = new ToolStripMenuItem();
        /// <summary>
        /// True while the search box shows the watermark rather than user text; SearchText then
        /// counts as empty.
        /// </summary>
        private bool fWatermark;
        /// <summary>
        /// Set while code changes check states, so the ItemCheck and Select All handlers ignore
        /// those changes.
        /// </summary>
        private bool fFilling;

        public iGFilterBox(iGAutoFilterManager manager, iGCol col)
        {
            fManager = manager;
            fCol = col;
            fListed = manager.DistinctTexts(col);
            HashSet<string> filter = manager.GetFilter(col);
            // An unfiltered column starts with everything checked. A filter {"b"} over listed a,
            // b, c checks only "b".
            foreach (string t in fListed) fChecked[t] = filter == null || filter.Contains(t);

            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            MinimizeBox = false;
            MaximizeBox = false;
            KeyPreview = true;
            ClientSize = new Size(240, 320);
            MinimumSize = new Size(220, 240);

            fSearch.SetBounds(8, 8, 224, 20);
            fSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // fWatermark is cleared before the text, so that TextChanged refills the list with an
            // empty search.
            fSearch.GotFocus += delegate { if (fWatermark) { fWatermark = false; fSearch.Text = ""; fSearch.ForeColor = SystemColors.WindowText; } };
            fSearch.LostFocus += delegate { ShowWatermark(); };
            // Text changes caused by the watermark do not refill the list.
            fSearch.TextChanged += delegate { if (!fWatermark) FillList(); };

            fSelectAll.SetBounds(8, 32, 224, 20);
            fSelectAll.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Guarded because UpdateSelectAllAndHints sets Checked from code.
            fSelectAll.CheckedChanged += delegate { if (!fFilling) SetAllListed(fSelectAll.Checked); };

            fList.SetBounds(8, 54, 224, 196);
            fList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fList.CheckOnClick = true;
            // Turning IntegralHeight off lets the anchored list fill its space exactly instead of
            // snapping to whole rows.
            fList.IntegralHeight = false;
            fList.ItemCheck += List_ItemCheck;

            fNoItems.SetBounds(12, 60, 216, 40);
            fNoItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            fNoItems.ForeColor = SystemColors.GrayText;
            // The label lies over the list with the list's window colour; BringToFront below keeps
            // it on top.
            fNoItems.BackColor = SystemColors.Window;

            fClear.SetBounds(8, 256, 108, 24);
            fTools.SetBounds(124, 256, 108, 24);
            fOK.SetBounds(8, 288, 70, 24);
            fCancel.SetBounds(85, 288, 70, 24);
            fApply.SetBounds(162, 288, 70, 24);
            foreach (Control b in new Control[] { fClear, fTools, fOK, fCancel, fApply })
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            fClearMenu.Items.AddRange(new ToolStripItem[] { fClearColumn, fClearGrid });
            fToolsMenu.Items.AddRange(new ToolStripItem[] { fKeepAbsent, fReapply });
            fClear.Click += delegate { fClearMenu.Show(fClear, new Point(0, fClear.Height)); };
            fTools.Click += delegate
            {
                // The check marks are read from the manager each time the menu opens, so they show
                // the current settings.
                fKeepAbsent.Checked = fManager.KeepAbsentCheckedItems;
                fReapply.Checked = fManager.ReapplyFilterAfterEditing;
                fToolsMenu.Show(fTools, new Point(0, fTools.Height));
            };
            // The clear actions act on the manager at once and close without applying the box's
            // check states.
            fClearColumn.Click += delegate { fManager.ClearColumnFilter(fCol); Close(); };
            fClearGrid.Click += delegate { fManager.ClearGridFilter(); Close(); };
            // These toggles change the manager right away, without waiting for OK.
            fKeepAbsent.Click += delegate { fManager.KeepAbsentCheckedItems = !fManager.KeepAbsentCheckedItems; };
            fReapply.Click += delegate { fManager.ReapplyFilterAfterEditing = !fManager.ReapplyFilterAfterEditing; };

            // OK applies and closes, Apply applies and stays open, and Cancel discards the
            // unapplied check states.
            fOK.Click += delegate { ApplyFilter(); Close(); };
            fCancel.Click += delegate { Close(); };
            fApply.Click += delegate { ApplyFilter(); };
            AcceptButton = fOK;
            CancelButton = fCancel;

            Controls.AddRange(new Control[] { fSearch, fSelectAll, fNoItems, fList, fClear, fTools, fOK, fCancel, fApply });
            fNoItems.BringToFront();
            // ApplyUIStrings shows the watermark before the list is filled, so the search box
            // starts empty; FillList then builds the list once.
            ApplyUIStrings();
            FillList();
        }

        public void ShowBelow(iGrid grid, Rectangle headerBounds)
        {
            // The box is placed at the header's bottom-left, clamped into the working area. With
            // the screen spanning 0 to 1920, Width 260 and p.X 1800, X becomes 1660.
            Point p = grid.PointToScreen(new Point(headerBounds.Left, headerBounds.Bottom));
            Rectangle screen = Screen.FromControl(grid).WorkingArea;
            Location = new Point(Math.Max(screen.Left, Math.Min(p.X, screen.Right - Width)),
                                 Math.Max(screen.Top, Math.Min(p.Y, screen.Bottom - Height)));
            // Showing the box owned by the grid's form keeps it above that form.
            Show(grid.FindForm());
            fList.Focus();
        }

        /// <summary>Takes the manager's current UIStrings into the box's caption, buttons and menus.</summary>
        public void ApplyUIStrings()
        {
            iGUIStringsMainControlsTexts s = fManager.UIStrings;
            // The column text fills {0} of the template, and a null template gives an empty
            // caption. A malformed template throws FormatException, and then the raw template is
            // used.
            try { Text = string.Format(CultureInfo.CurrentCulture, s.FilterBoxCaptionTemplate ?? "", fCol.Text); }
            catch (FormatException) { Text = s.FilterBoxCaptionTemplate; }
            fOK.Text = s.ButtonOK;
            fCancel.Text = s.ButtonCancel;
            fApply.Text = s.ButtonApply;
            fClear.Text = s.DropDownButtonClear;
            fTools.Text = s.DropDownButtonTools;
            fClearColumn.Text = s.MenuItemClearColumnFilter;
            fClearGrid.Text = s.MenuItemClearGridFilter;
            fKeepAbsent.Text = s.MenuItemKeepAbsentCheckedItems;
            fReapply.Text = s.MenuItemReapplyFilterAfterEditing;
            // A watermark already showing is replaced with the new text; text the user typed is
            // kept.
            ShowWatermark();
            UpdateSelectAllAndHints();
        }

        /// <summary>
        /// Surrounding spaces are trimmed, so "  ab " searches for "ab" and spaces alone mean no
        /// search.
        /// </summary>
        private string SearchText { get { return fWatermark ? "" : fSearch.Text.Trim(); } }

        private void ShowWatermark()
        {
            if (fSearch.Focused || (!fWatermark && fSearch.Text.Length > 0)) return;
            // Set before the text changes, so the resulting TextChanged does not refill the list.
            fWatermark = true;
            fSearch.ForeColor = SystemColors.GrayText;
            fSearch.Text = fManager.UIStrings.SearchBoxWatermark;
        }

        private IEnumerable<string> Matching()
        {
            string q = SearchText;
            // Substring match ignoring case in the current culture, so "ab" matches "Cab"; an
            // empty query returns every listed text.
            return q.Length == 0 ? fListed
                : fListed.Where(t => t.IndexOf(q, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void FillList()
        {
            // The finally block resets the guard even if filling throws.
            fFilling = true;
            try
            {
                fList.BeginUpdate();
                fList.Items.Clear();
                foreach (string t in Matching()) fList.Items.Add(t, fChecked[t]);
                fList.EndUpdate();
            }
            finally { fFilling = false; }
            UpdateSelectAllAndHints();
        }

        private void UpdateSelectAllAndHints()
        {
            iGUIStringsMainControlsTexts s = fManager.UIStrings;
            bool searching = SearchText.Length > 0;
            fSelectAll.Text = searching ? s.CheckBoxSelectAllSearchResults : s.CheckBoxSelectAll;
            fFilling = true;
            // Select All is checked only when the list shows items and all matches are checked;
            // with 3 matches and 2 checked it is cleared. The guard stops this from calling
            // SetAllListed.
            fSelectAll.Checked = fList.Items.Count > 0 && Matching().All(t => fChecked[t]);
            fFilling = false;
            // Tells apart a column with no values from a search with no hits.
            fNoItems.Text = fListed.Count == 0 ? s.NoItemsAtAll : s.NoItemsInSearchResults;
            fNoItems.Visible = fList.Items.Count == 0;
        }

        private void SetAllListed(bool value)
        {
            // Only the current matches change; texts hidden by the search keep their state.
            foreach (string t in Matching().ToList()) fChecked[t] = value;
            FillList();
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (fFilling) return;
            // ItemCheck fires before the item's state changes, so the new state is taken from
            // NewValue and the refresh is posted to run after the event.
            fChecked[(string)fList.Items[e.Index]] = e.NewValue == CheckState.Checked;
            BeginInvoke((MethodInvoker)UpdateSelectAllAndHints);
        }

        private void ApplyFilter()
        {
            // The check states of all listed texts are sent, including those hidden by the search.
            fManager.ApplyFromBox(fCol, fListed, fListed.Where(t => fChecked[t]).ToList());
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Clicking elsewhere closes the box without applying it (its menus keep it open).
            if (!fClearMenu.Visible && !fToolsMenu.Visible && !IsDisposed) BeginInvoke((MethodInvoker)delegate
            {
                // The form may have been disposed or reactivated by the time this runs.
                if (!IsDisposed && !ContainsFocus && Form.ActiveForm != this) Close();
            });
        }
    }
}
