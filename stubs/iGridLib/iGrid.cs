// Stand-in for the outside grid library EvteRio.Windows.iGridLib (not available as a package).
// iGrid is a small working grid control written from the client's calls: columns and rows with
// keys, cells holding values as given, styles, sorting, current row/cell and selection, cell
// editing with the RequestEdit/BeforeCommitEdit/AfterCommitEdit events, a layout that round-trips
// as text, and plain painting (header, cells, grid lines, scroll bars, scroll-bar custom buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("EvteRio.Windows.iGridLib.Filtering")]

namespace EvteRio.Windows.iGridLib
{
    [ToolboxItem(true)]
    public class iGrid : Control, ISupportInitialize
    {
        private const int cResizeGrip = 3;
        private const int cFilterGlyphWidth = 13;

        private readonly System.Windows.Forms.VScrollBar fVBar;
        private readonly System.Windows.Forms.HScrollBar fHBar;
        private readonly ToolTip fToolTip = new ToolTip();
        private int fUpdateCount;
        private bool fRowsDirty = true;
        private bool fSyncingBars;

        // Layout caches, rebuilt by EnsureLayout.
        private List<iGRow> fShown = new List<iGRow>();
        private int[] fTops = new int[0];
        private int fTotalHeight;
        private List<ColPos> fColPos = new List<ColPos>();
        private int fTotalWidth;
        private Rectangle fDataRect;
        private bool fVShown, fHShown, fStripShown;

        private int fVOffset, fHOffset;
        private iGRow fCurRow;
        private iGCell fCurCell;
        private readonly HashSet<iGCell> fSelCells = new HashSet<iGCell>();

        private iGCellEditorBase fEditor;
        private readonly iGTextBoxCellEditor fTextEditor = new iGTextBoxCellEditor();

        // Mouse state.
        private iGCol fResizeCol;
        private int fResizeStartX, fResizeStartWidth;
        private iGCol fPressedHdr;
        private iGCell fDownCell;

        private struct ColPos
        {
            public iGCol Col;
            public int X;
            public int Width;
        }

        public iGrid()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            base.BackColor = SystemColors.Window;
            base.ForeColor = SystemColors.WindowText;

            Cols = new iGColCollection(this);
            Rows = new iGRowCollection(this);
            Header = new iGHeader(this);
            GridLines = new iGGridLines(this);
            VScrollBar = new iGScrollBar(this, true);
            HScrollBar = new iGScrollBar(this, false);
            ScrollBarSettings = new iGScrollBarSettings(this);
            DefaultCol = new iGColPattern();
            DefaultRow = new iGRowPattern();
            DefaultAutoGroupRow = new iGRowPattern();
            LayoutObject = new iGLayout(this);
            SortObject = new iGSortObject(this);
            SelectedRows = new iGSelectedRowsCollection(this);
            SelectedCells = new iGSelectedCellsCollection(this);

            HighlightSelCells = true;
            EnsureVisibleAutoHScroll = true;
            EnsureVisibleAutoVScroll = true;
            SelectionMode = iGSelectionMode.One;
            BorderStyle = iGBorderStyle.ThemedFixed3D;
            BorderColor = SystemColors.ControlDark;
            SelCellsBackColor = SystemColors.Highlight;
            SelCellsForeColor = SystemColors.HighlightText;
            SelCellsBackColorNoFocus = Color.Empty;
            SelCellsForeColorNoFocus = Color.Empty;
            BackColorEvenRows = Color.Empty;
            BackColorOddRows = Color.Empty;
            CellCtrlBackColor = Color.Empty;
            CellCtrlForeColor = Color.Empty;
            ForeColorDisabled = SystemColors.GrayText;
            UseXPStyles = true;
            HotTracking = true;
            FocusRect = true;

            fVBar = new System.Windows.Forms.VScrollBar { Visible = false, TabStop = false };
            fHBar = new System.Windows.Forms.HScrollBar { Visible = false, TabStop = false };
            fVBar.ValueChanged += delegate { if (!fSyncingBars) SetScrollOffset(true, fVBar.Value); };
            fHBar.ValueChanged += delegate { if (!fSyncingBars) SetScrollOffset(false, fHBar.Value); };
            Controls.Add(fVBar);
            Controls.Add(fHBar);
        }

        #region Public surface

        public iGColCollection Cols { get; private set; }
        public iGRowCollection Rows { get; private set; }
        public iGHeader Header { get; private set; }
        public iGGridLines GridLines { get; private set; }
        public iGScrollBar VScrollBar { get; private set; }
        public iGScrollBar HScrollBar { get; private set; }
        public iGScrollBarSettings ScrollBarSettings { get; private set; }
        /// <summary>The defaults for columns: its styles are used where a column's own style sets nothing.</summary>
        public iGColPattern DefaultCol { get; private set; }
        /// <summary>The defaults for rows: Height is the height of rows that set none.</summary>
        public iGRowPattern DefaultRow { get; private set; }
        public iGRowPattern DefaultAutoGroupRow { get; private set; }
        public iGLayout LayoutObject { get; private set; }
        public iGSortObject SortObject { get; private set; }
        public iGSelectedRowsCollection SelectedRows { get; private set; }
        public iGSelectedCellsCollection SelectedCells { get; private set; }

        /// <summary>When true no cell can be edited unless its style sets ReadOnly = False.</summary>
        public bool ReadOnly { get; set; }
        public bool HighlightSelCells { get; set; }
        public bool EnsureVisibleAutoHScroll { get; set; }
        public bool EnsureVisibleAutoVScroll { get; set; }
        private bool fAutoResizeCols;
        /// <summary>When true the visible columns are stretched or shrunk to fill the grid's width.</summary>
        public bool AutoResizeCols { get { return fAutoResizeCols; } set { fAutoResizeCols = value; OnLayoutChanged(); } }
        private bool fRowMode;
        /// <summary>When true clicks select whole rows.</summary>
        public bool RowMode { get { return fRowMode; } set { fRowMode = value; InvalidateContents(); } }
        public iGSelectionMode SelectionMode { get; set; }
        public iGRowSelectionInCellModeTypes RowSelectionInCellMode { get; set; }
        /// <summary>When true one click on an editable cell starts editing it (otherwise a double click does).</summary>
        public bool SingleClickEdit { get; set; }
        private iGBorderStyle fBorderStyle;
        public iGBorderStyle BorderStyle { get { return fBorderStyle; } set { fBorderStyle = value; OnLayoutChanged(); } }
        public Color BorderColor { get; set; }
        public int BorderWidth
        {
            get
            {
                switch (fBorderStyle)
                {
                    case iGBorderStyle.None: return 0;
                    case iGBorderStyle.Fixed3D: return 2;
                    default: return 1;
                }
            }
        }
        public Color SelCellsBackColor { get; set; }
        public Color SelCellsForeColor { get; set; }
        public Color SelCellsBackColorNoFocus { get; set; }
        public Color SelCellsForeColorNoFocus { get; set; }
        public Color BackColorEvenRows { get; set; }
        public Color BackColorOddRows { get; set; }
        /// <summary>The background of cells that set no colour (Empty: the grid's BackColor).</summary>
        public Color CellCtrlBackColor { get; set; }
        /// <summary>The text colour of cells that set none (Empty: the grid's ForeColor).</summary>
        public Color CellCtrlForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public bool UseXPStyles { get; set; }
        public bool HotTracking { get; set; }
        public bool FocusRect { get; set; }

        /// <summary>The current row (null when there is none).</summary>
        public iGRow CurRow { get { return fCurRow; } }
        /// <summary>The current cell (null when there is none).</summary>
        public iGCell CurCell { get { return fCurCell; } }

        public event EventHandler AfterContentsSorted;
        public event EventHandler CurRowChanged;
        public event EventHandler SelectionChanged;
        public event iGCellClickEventHandler CellClick;
        public event iGCellDoubleClickEventHandler CellDoubleClick;
        public event iGRequestEditEventHandler RequestEdit;
        public event iGBeforeCommitEditEventHandler BeforeCommitEdit;
        public event iGAfterCommitEditEventHandler AfterCommitEdit;
        public event iGScrollBarCustomButtonClickEventHandler VScrollBarCustomButtonClick;

        public void BeginUpdate()
        {
            fUpdateCount++;
        }

        public void EndUpdate()
        {
            if (fUpdateCount > 0) fUpdateCount--;
            if (fUpdateCount == 0)
            {
                fRowsDirty = true;
                if (IsHandleCreated) { EnsureLayout(); Invalidate(); }
            }
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>Sorts the rows by SortObject (rows keep their order among equals) and raises AfterContentsSorted.</summary>
        public void Sort()
        {
            List<KeyValuePair<iGCol, iGSortOrder>> keys = new List<KeyValuePair<iGCol, iGSortOrder>>();
            foreach (iGSortItem item in SortObject.Items)
            {
                iGCol col = SortObject.ResolveCol(item);
                if (col == null || item.SortType == iGSortType.None || item.SortOrder == iGSortOrder.None) continue;
                keys.Add(new KeyValuePair<iGCol, iGSortOrder>(col, item.SortOrder));
            }
            if (keys.Count > 0 && Rows.Count > 1)
            {
                List<iGRow> rows = Rows.List;
                SortKey[][] k = new SortKey[rows.Count][];
                for (int r = 0; r < rows.Count; r++)
                {
                    k[r] = new SortKey[keys.Count];
                    for (int i = 0; i < keys.Count; i++)
                        k[r][i] = SortKey.Of(rows[r].CellList[keys[i].Key.Index].Value);
                }
                int[] idx = Enumerable.Range(0, rows.Count).ToArray();
                IEnumerable<int> ordered = idx.OrderBy(i => i, Comparer<int>.Create((a, b) =>
                {
                    for (int i = 0; i < keys.Count; i++)
                    {
                        int c = k[a][i].CompareTo(k[b][i]);
                        if (c != 0) return keys[i].Value == iGSortOrder.Descending ? -c : c;
                    }
                    return 0;
                }));
                List<iGRow> result = ordered.Select(i => rows[i]).ToList();
                Rows.Reorder(result);
                OnLayoutChanged();
            }
            EventHandler h = AfterContentsSorted;
            if (h != null) h(this, EventArgs.Empty);
        }

        #endregion

        #region Internal services used by the parts (and the filtering add-on)

        internal int FontRowHeight { get { return Font.Height + 5; } }
        internal int DefaultRowHeight { get { return DefaultRow.Height > 0 ? DefaultRow.Height : FontRowHeight; } }
        internal int VOffset { get { return fVOffset; } }
        internal int HOffset { get { return fHOffset; } }

        /// <summary>Set by the filtering add-on: a row is shown only when this returns true for it.</summary>
        internal Predicate<iGRow> RowFilter;
        /// <summary>Set by the filtering add-on: when set, each header gets a filter button, drawn
        /// pressed for the columns this returns true for.</summary>
        internal Func<iGCol, bool> FilterButtonState;
        /// <summary>Raised when a header's filter button is clicked, with the header's bounds.</summary>
        internal event Action<iGCol, Rectangle> FilterButtonClick;

        internal void RefreshFilter() { OnLayoutChanged(); }

        internal void InvalidateContents()
        {
            if (fUpdateCount == 0 && IsHandleCreated) Invalidate();
        }

        internal void OnLayoutChanged()
        {
            fRowsDirty = true;
            if (fUpdateCount == 0 && IsHandleCreated) { EnsureLayout(); Invalidate(); }
        }

        internal void OnRowsChanged()
        {
            fRowsDirty = true;
            InvalidateContents();
        }

        internal void OnCellChanged(iGCell cell)
        {
            InvalidateContents();
        }

        internal void OnRowRemoved(iGRow row)
        {
            if (fEditor != null && fEditor.Cell != null && fEditor.Cell.Row == row) CancelEdit();
            bool selChanged = row.SelectedFlag || fSelCells.RemoveWhere(c => c.Row == row) > 0;
            row.SelectedFlag = false;
            if (fCurRow == row) SetCurrent(null, null, false);
            OnRowsChanged();
            if (selChanged) RaiseSelectionChanged();
        }

        internal void OnRowsCleared()
        {
            if (fEditor != null) CancelEdit();
            bool selChanged = fSelCells.Count > 0;
            fSelCells.Clear();
            if (fCurRow != null) SetCurrent(null, null, false);
            fVOffset = 0;
            OnRowsChanged();
            if (selChanged) RaiseSelectionChanged();
        }

        internal void SetRowSelected(iGRow row, bool selected)
        {
            if (row.SelectedFlag == selected) return;
            if (selected && SelectionMode == iGSelectionMode.One) ClearSelection();
            row.SelectedFlag = selected;
            InvalidateContents();
            RaiseSelectionChanged();
        }

        internal bool IsCellSelected(iGCell cell)
        {
            return cell.Row.SelectedFlag || fSelCells.Contains(cell);
        }

        internal List<iGRow> GetSelectedRows()
        {
            List<iGRow> list = new List<iGRow>();
            foreach (iGRow row in Rows.List)
            {
                if (row.SelectedFlag) { list.Add(row); continue; }
                if (fSelCells.Count > 0)
                    foreach (iGCell c in row.CellList)
                        if (fSelCells.Contains(c)) { list.Add(row); break; }
            }
            return list;
        }

        internal List<iGCell> GetSelectedCells()
        {
            List<iGCell> list = new List<iGCell>();
            foreach (iGRow row in Rows.List)
                foreach (iGCell c in row.CellList)
                    if (row.SelectedFlag || fSelCells.Contains(c)) list.Add(c);
            return list;
        }

        internal void SortByColumn(iGCol col, bool add, iGSortOrder order)
        {
            if (order == iGSortOrder.None)
            {
                iGSortOrder cur = SortObject.OrderOf(col);
                if (cur == iGSortOrder.Ascending) order = iGSortOrder.Descending;
                else if (cur == iGSortOrder.Descending) order = iGSortOrder.Ascending;
                else order = col.DefaultSortOrder != iGSortOrder.None ? col.DefaultSortOrder : iGSortOrder.Ascending;
            }
            iGSortType type = col.SortType == iGSortType.None ? iGSortType.ByValue : col.SortType;
            if (add)
                SortObject.Items.RemoveAll(i => SortObject.ResolveCol(i) == col);
            else
                SortObject.Clear();
            if (col.Key != null) SortObject.Add(col.Key, order, type);
            else SortObject.Add(col.Index, order, type);
            Sort();
        }

        internal void AutoWidthCols()
        {
            using (Graphics g = CreateGraphics())
            {
                foreach (iGCol col in Cols)
                {
                    if (!col.Visible) continue;
                    float w = g.MeasureString(col.Text, Font).Width;
                    foreach (iGRow row in Rows.List)
                    {
                        iGCell cell = row.CellList[col.Index];
                        w = Math.Max(w, g.MeasureString(GetCellText(cell), GetCellFont(cell)).Width);
                    }
                    col.Width = (int)Math.Ceiling(w) + 8;
                }
            }
        }

        #endregion

        #region Scrolling and layout

        internal bool IsScrollBarShown(bool vertical)
        {
            EnsureLayout();
            return vertical ? fVShown : fHShown;
        }

        internal int GetScrollMaximum(bool vertical)
        {
            EnsureLayout();
            if (vertical) return Math.Max(0, fTotalHeight - RowsAreaHeight);
            return Math.Max(0, fTotalWidth - fDataRect.Width);
        }

        internal void SetScrollOffset(bool vertical, int value)
        {
            int max = GetScrollMaximum(vertical);
            value = Math.Max(0, Math.Min(value, max));
            if (vertical)
            {
                if (value == fVOffset) return;
                fVOffset = value;
            }
            else
            {
                if (value == fHOffset) return;
                fHOffset = value;
            }
            SyncBars();
            if (fEditor != null) CancelEdit();
            InvalidateContents();
        }

        private int RowsAreaHeight { get { return Math.Max(0, fDataRect.Height - Header.VisibleHeight); } }

        /// <summary>Rebuilds the shown-row list, the column positions and the scroll bars.</summary>
        private void EnsureLayout()
        {
            if (fRowsDirty)
            {
                fRowsDirty = false;
                fShown = new List<iGRow>();
                foreach (iGRow row in Rows.List) if (IsRowShown(row)) fShown.Add(row);
                fTops = new int[fShown.Count + 1];
                int y = 0;
                for (int i = 0; i < fShown.Count; i++) { fTops[i] = y; y += fShown[i].Height; }
                fTops[fShown.Count] = y;
                fTotalHeight = y;
            }

            int b = BorderWidth;
            Rectangle inner = new Rectangle(b, b, Math.Max(0, ClientSize.Width - 2 * b), Math.Max(0, ClientSize.Height - 2 * b));
            int sbw = SystemInformation.VerticalScrollBarWidth;
            int sbh = SystemInformation.HorizontalScrollBarHeight;
            int natural = 0;
            List<iGCol> visibleCols = Cols.InOrder().Where(c => c.Visible).ToList();
            foreach (iGCol c in visibleCols) natural += c.Width;

            bool v = false, h = false;
            for (int pass = 0; pass < 2; pass++)
            {
                int availW = inner.Width - (v ? sbw : 0);
                int availH = inner.Height - (h ? sbh : 0) - Header.VisibleHeight;
                v = DecideBar(VScrollBar.Visibility, fTotalHeight > availH) || (VScrollBar.CustomButtons.Count > 0 && VScrollBar.Visibility != iGScrollBarVisibility.Hide);
                h = !fAutoResizeCols && DecideBar(HScrollBar.Visibility, natural > availW);
            }
            fVShown = v && VScrollBar.Visibility != iGScrollBarVisibility.Hide;
            fStripShown = v;
            fHShown = h;
            fDataRect = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - (v ? sbw : 0)), Math.Max(0, inner.Height - (h ? sbh : 0)));

            fColPos = new List<ColPos>();
            int x = 0;
            if (fAutoResizeCols && natural > 0 && visibleCols.Count > 0)
            {
                int avail = fDataRect.Width;
                int used = 0;
                for (int i = 0; i < visibleCols.Count; i++)
                {
                    int w = i == visibleCols.Count - 1 ? Math.Max(avail - used, 1)
                        : Math.Max(1, (int)Math.Round((double)visibleCols[i].Width * avail / natural));
                    if (visibleCols[i].MinWidth > 0) w = Math.Max(w, visibleCols[i].MinWidth);
                    fColPos.Add(new ColPos { Col = visibleCols[i], X = x, Width = w });
                    x += w; used += w;
                }
            }
            else
            {
                foreach (iGCol c in visibleCols) { fColPos.Add(new ColPos { Col = c, X = x, Width = c.Width }); x += c.Width; }
            }
            fTotalWidth = x;

            fVOffset = Math.Max(0, Math.Min(fVOffset, Math.Max(0, fTotalHeight - RowsAreaHeight)));
            fHOffset = Math.Max(0, Math.Min(fHOffset, Math.Max(0, fTotalWidth - fDataRect.Width)));
            PlaceBars(sbw, sbh);
        }

        private static bool DecideBar(iGScrollBarVisibility vis, bool needed)
        {
            switch (vis)
            {
                case iGScrollBarVisibility.Always: return true;
                case iGScrollBarVisibility.Hide: return false;
                case iGScrollBarVisibility.Disabled: return true;
                default: return needed;
            }
        }

        private bool IsRowShown(iGRow row)
        {
            if (!row.Visible) return false;
            Predicate<iGRow> f = RowFilter;
            return f == null || f(row);
        }

        private int StripButtonsHeight
        {
            get { return VScrollBar.CustomButtons.Count * SystemInformation.VerticalScrollBarWidth; }
        }

        private void PlaceBars(int sbw, int sbh)
        {
            fSyncingBars = true;
            try
            {
                int strip = fStripShown ? StripButtonsHeight : 0;
                if (fVShown)
                {
                    fVBar.Bounds = new Rectangle(fDataRect.Right, fDataRect.Top + strip, sbw, Math.Max(0, fDataRect.Height - strip));
                    int view = Math.Max(1, RowsAreaHeight);
                    fVBar.Minimum = 0;
                    fVBar.Maximum = Math.Max(0, fTotalHeight - 1);
                    fVBar.LargeChange = view;
                    fVBar.SmallChange = DefaultRowHeight;
                    fVBar.Value = Math.Min(fVOffset, Math.Max(0, fVBar.Maximum));
                    fVBar.Enabled = VScrollBar.Visibility != iGScrollBarVisibility.Disabled && fTotalHeight > view;
                    fVBar.Visible = true;
                }
                else fVBar.Visible = false;

                if (fHShown)
                {
                    fHBar.Bounds = new Rectangle(fDataRect.Left, fDataRect.Bottom, fDataRect.Width, sbh);
                    int view = Math.Max(1, fDataRect.Width);
                    fHBar.Minimum = 0;
                    fHBar.Maximum = Math.Max(0, fTotalWidth - 1);
                    fHBar.LargeChange = view;
                    fHBar.SmallChange = 20;
                    fHBar.Value = Math.Min(fHOffset, Math.Max(0, fHBar.Maximum));
                    fHBar.Enabled = HScrollBar.Visibility != iGScrollBarVisibility.Disabled && fTotalWidth > view;
                    fHBar.Visible = true;
                }
                else fHBar.Visible = false;
            }
            finally { fSyncingBars = false; }
        }

        private void SyncBars()
        {
            fSyncingBars = true;
            try
            {
                if (fVBar.Visible) fVBar.Value = Math.Max(fVBar.Minimum, Math.Min(fVOffset, fVBar.Maximum));
                if (fHBar.Visible) fHBar.Value = Math.Max(fHBar.Minimum, Math.Min(fHOffset, fHBar.Maximum));
            }
            finally { fSyncingBars = false; }
        }

        private Rectangle CustomButtonRect(int i)
        {
            int s = SystemInformation.VerticalScrollBarWidth;
            return new Rectangle(fDataRect.Right, fDataRect.Top + i * s, s, s);
        }

        private int ShownIndexOf(iGRow row)
        {
            // fShown is in row order, so a binary search on Index finds it.
            int lo = 0, hi = fShown.Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) / 2;
                int c = fShown[mid].Index.CompareTo(row.Index);
                if (c == 0) return fShown[mid] == row ? mid : fShown.IndexOf(row);
                if (c < 0) lo = mid + 1; else hi = mid - 1;
            }
            return -1;
        }

        /// <summary>The bounds of a cell in client coordinates (empty when its row or column is hidden).</summary>
        internal Rectangle GetCellBounds(iGCell cell)
        {
            EnsureLayout();
            int si = ShownIndexOf(cell.Row);
            if (si < 0) return Rectangle.Empty;
            foreach (ColPos cp in fColPos)
                if (cp.Col == cell.Col)
                    return new Rectangle(fDataRect.X + cp.X - fHOffset, fDataRect.Y + Header.VisibleHeight + fTops[si] - fVOffset,
                        cp.Width, fShown[si].Height);
            return Rectangle.Empty;
        }

        /// <summary>The bounds of a column header in client coordinates (empty when hidden).</summary>
        internal Rectangle GetColHdrBounds(iGCol col)
        {
            EnsureLayout();
            foreach (ColPos cp in fColPos)
                if (cp.Col == col)
                    return new Rectangle(fDataRect.X + cp.X - fHOffset, fDataRect.Y, cp.Width, Header.VisibleHeight);
            return Rectangle.Empty;
        }

        private void EnsureVisible(iGCell cell)
        {
            EnsureLayout();
            int si = ShownIndexOf(cell.Row);
            if (si < 0) return;
            if (EnsureVisibleAutoVScroll)
            {
                int top = fTops[si], bottom = fTops[si + 1];
                if (top < fVOffset) SetScrollOffset(true, top);
                else if (bottom > fVOffset + RowsAreaHeight) SetScrollOffset(true, bottom - RowsAreaHeight);
            }
            if (EnsureVisibleAutoHScroll && !RowMode)
            {
                foreach (ColPos cp in fColPos)
                {
                    if (cp.Col != cell.Col) continue;
                    if (cp.X < fHOffset) SetScrollOffset(false, cp.X);
                    else if (cp.X + cp.Width > fHOffset + fDataRect.Width) SetScrollOffset(false, cp.X + cp.Width - fDataRect.Width);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            EnsureLayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnLayoutChanged();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            fRowsDirty = true;
            EnsureLayout();
        }

        #endregion

        #region Current cell, selection

        private void SetCurrent(iGRow row, iGCell cell, bool select)
        {
            bool rowChanged = row != fCurRow;
            fCurRow = row;
            fCurCell = cell;
            bool selChanged = false;
            if (select && SelectionMode != iGSelectionMode.None && row != null)
            {
                selChanged = ClearSelection();
                if (RowMode) row.SelectedFlag = true;
                else if (cell != null) fSelCells.Add(cell);
                selChanged = true;
            }
            InvalidateContents();
            if (rowChanged)
            {
                EventHandler h = CurRowChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
            if (selChanged) RaiseSelectionChanged();
        }

        private bool ClearSelection()
        {
            bool any = fSelCells.Count > 0;
            fSelCells.Clear();
            foreach (iGRow r in Rows.List)
                if (r.SelectedFlag) { r.SelectedFlag = false; any = true; }
            return any;
        }

        private void RaiseSelectionChanged()
        {
            EventHandler h = SelectionChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        #endregion

        #region Editing

        private iGCellStyle[] StyleChain(iGCell cell)
        {
            return new[] { cell.Style, cell.Row.CellStyle, cell.Col.CellStyle, DefaultCol.HasCellStyle ? DefaultCol.CellStyle : null };
        }

        private T FromChain<T>(iGCell cell, Func<iGCellStyle, T> get, Func<T, bool> isSet, T fallback)
        {
            foreach (iGCellStyle s in StyleChain(cell))
            {
                if (s == null) continue;
                T v = get(s);
                if (isSet(v)) return v;
            }
            return fallback;
        }

        private iGCellType GetCellType(iGCell cell)
        {
            return FromChain(cell, s => s.Type, t => t != iGCellType.NotSet, iGCellType.Text);
        }

        private bool IsCellEditable(iGCell cell)
        {
            iGBool ro = FromChain(cell, s => s.ReadOnly, b => b != iGBool.NotSet, iGBool.NotSet);
            if (ro == iGBool.True) return false;
            if (ro == iGBool.False) return true;
            return !ReadOnly;
        }

        /// <summary>Asks RequestEdit and, when allowed, starts editing the cell (a check cell toggles at once).</summary>
        private void TryStartEdit(iGCell cell)
        {
            if (cell == null || !Enabled) return;
            if (fEditor != null) CommitEdit();
            if (!IsCellEditable(cell)) return;
            iGRequestEditEventArgs e = new iGRequestEditEventArgs(cell.Row.Index, cell.Col.Index, GetCellText(cell));
            iGRequestEditEventHandler h = RequestEdit;
            if (h != null) h(this, e);
            if (!e.DoDefault) return;
            if (GetCellType(cell) == iGCellType.Check)
            {
                bool cur = cell.Value is bool && (bool)cell.Value;
                CommitValue(cell, !cur);
                return;
            }
            EnsureVisible(cell);
            Rectangle bounds = GetCellBounds(cell);
            if (bounds.IsEmpty) return;
            iGCellEditorBase editor = FromChain<iGCellEditorBase>(cell, s => s.CustomEditor, x => x != null, fTextEditor);
            fEditor = editor;
            editor.StartEdit(this, cell, bounds, cell.Value);
        }

        /// <summary>Ends the running edit and commits the editor's value.</summary>
        internal void CommitEdit()
        {
            iGCellEditorBase editor = fEditor;
            if (editor == null) return;
            fEditor = null;
            iGCell cell = editor.Cell;
            object value = editor.Value;
            editor.EndEdit();
            if (cell == null) return;
            object converted;
            if (!TryConvertForCell(cell, value, out converted)) return;
            CommitValue(cell, converted);
        }

        /// <summary>Ends the running edit and keeps the cell's value.</summary>
        internal void CancelEdit()
        {
            iGCellEditorBase editor = fEditor;
            if (editor == null) return;
            fEditor = null;
            editor.EndEdit();
        }

        private void CommitValue(iGCell cell, object newValue)
        {
            iGBeforeCommitEditEventArgs e = new iGBeforeCommitEditEventArgs(cell.Row.Index, cell.Col.Index, newValue);
            iGBeforeCommitEditEventHandler h = BeforeCommitEdit;
            if (h != null) h(this, e);
            if (e.Result == iGEditResult.Cancel) return;
            if (cell.Row.Grid != this || !Rows.List.Contains(cell.Row)) return;
            cell.Value = e.NewValue;
            iGAfterCommitEditEventHandler a = AfterCommitEdit;
            if (a != null) a(this, new iGAfterCommitEditEventArgs(cell.Row.Index, cell.Col.Index));
        }

        /// <summary>Converts an edited value to the type the cell already holds (or, for an empty
        /// cell, to the style's ValueType). Returns false when the text does not convert.</summary>
        private bool TryConvertForCell(iGCell cell, object value, out object result)
        {
            result = value;
            Type target = cell.Value != null ? cell.Value.GetType()
                : FromChain<Type>(cell, s => s.ValueType, t => t != null, null);
            if (target == null || value == null || target.IsInstanceOfType(value)) return true;
            string text = value as string;
            if (text != null && text.Trim().Length == 0 && target != typeof(string)) { result = null; return true; }
            try
            {
                if (text != null && IsNumericType(target))
                {
                    decimal d = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
                    result = Convert.ChangeType(d, target, CultureInfo.CurrentCulture);
                }
                else
                {
                    result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool IsNumericType(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) ||
                   t == typeof(double) || t == typeof(float) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (fEditor != null && fEditor.ProcessKey(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Text and colours of a cell

        internal string GetCellText(iGCell cell)
        {
            object v = cell.Value;
            if (v == null) return "";
            string fmt = cell.FormatString ?? FromChain<string>(cell, s => s.FormatString, f => f != null, null);
            if (!string.IsNullOrEmpty(fmt))
            {
                try { return string.Format(CultureInfo.CurrentCulture, fmt, v); }
                catch (FormatException) { }
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private Font GetCellFont(iGCell cell)
        {
            return FromChain<Font>(cell, s => s.Font, f => f != null, Font);
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, ClientRectangle);

            Region oldClip = g.Clip;
            g.SetClip(fDataRect);
            PaintRows(g);
            if (Header.Visible) PaintHeader(g);
            g.Clip = oldClip;

            if (fStripShown) PaintCustomButtons(g);
            if (fVShown && fHShown)
                using (SolidBrush b = new SolidBrush(SystemColors.Control))
                    g.FillRectangle(b, new Rectangle(fDataRect.Right, fDataRect.Bottom, SystemInformation.VerticalScrollBarWidth, SystemInformation.HorizontalScrollBarHeight));
            PaintBorder(g);
            base.OnPaint(e);
        }

        private void PaintBorder(Graphics g)
        {
            Rectangle r = ClientRectangle;
            switch (fBorderStyle)
            {
                case iGBorderStyle.None:
                    break;
                case iGBorderStyle.Fixed3D:
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.Sunken);
                    break;
                case iGBorderStyle.MidnightBlue:
                    using (Pen p = new Pen(Color.MidnightBlue)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                    break;
                default:
                    using (Pen p = new Pen(BorderColor.IsEmpty ? SystemColors.ControlDark : BorderColor))
                        g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                    break;
            }
        }

        private void PaintHeader(Graphics g)
        {
            int hh = Header.VisibleHeight;
            Rectangle hdr = new Rectangle(fDataRect.X, fDataRect.Y, fDataRect.Width, hh);
            Color hdrBack = !Header.BackColor.IsEmpty ? Header.BackColor : SystemColors.Control;
            using (SolidBrush b = new SolidBrush(hdrBack)) g.FillRectangle(b, hdr);
            Func<iGCol, bool> filterState = FilterButtonState;

            foreach (ColPos cp in fColPos)
            {
                Rectangle r = new Rectangle(fDataRect.X + cp.X - fHOffset, fDataRect.Y, cp.Width, hh);
                if (r.Right < fDataRect.Left || r.Left > fDataRect.Right) continue;
                iGColHdrStyle st = cp.Col.ColHdrStyle;
                iGColHdrStyle dst = DefaultCol.HasColHdrStyle ? DefaultCol.ColHdrStyle : null;
                Color back = !st.BackColor.IsEmpty ? st.BackColor : (dst != null && !dst.BackColor.IsEmpty ? dst.BackColor : hdrBack);
                Color fore = !st.ForeColor.IsEmpty ? st.ForeColor : (dst != null && !dst.ForeColor.IsEmpty ? dst.ForeColor : SystemColors.ControlText);
                iGContentAlignment align = st.TextAlign != iGContentAlignment.NotSet ? st.TextAlign
                    : (dst != null && dst.TextAlign != iGContentAlignment.NotSet ? dst.TextAlign : iGContentAlignment.MiddleLeft);
                Font font = st.Font ?? (dst != null ? dst.Font : null) ?? Font;
                using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
                if (Header.Appearance == iGControlPaintAppearance.StyleFlat)
                {
                    using (Pen p = new Pen(SystemColors.ControlDark))
                    {
                        g.DrawLine(p, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 3);
                        g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                    }
                }
                else
                {
                    ControlPaint.DrawBorder3D(g, r, fPressedHdr == cp.Col ? Border3DStyle.Sunken : Border3DStyle.RaisedInner);
                }

                Rectangle text = Rectangle.Inflate(r, -3, 0);
                if (filterState != null && text.Width > cFilterGlyphWidth + 4)
                {
                    text.Width -= cFilterGlyphWidth + 2;
                    DrawFilterButton(g, FilterButtonRect(r), filterState(cp.Col));
                }
                iGSortOrder so = SortObject.OrderOf(cp.Col);
                if (so != iGSortOrder.None && text.Width > 14)
                {
                    text.Width -= 10;
                    DrawSortGlyph(g, new Rectangle(text.Right, r.Top, 9, r.Height), so == iGSortOrder.Ascending);
                }
                DrawText(g, cp.Col.Text, font, fore, text, align, false);
            }
        }

        private static Rectangle FilterButtonRect(Rectangle hdr)
        {
            int h = Math.Min(hdr.Height - 4, 14);
            return new Rectangle(hdr.Right - cFilterGlyphWidth - 2, hdr.Top + (hdr.Height - h) / 2, cFilterGlyphWidth, h);
        }

        private static void DrawSortGlyph(Graphics g, Rectangle r, bool ascending)
        {
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            Point[] pts = ascending
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (SolidBrush b = new SolidBrush(SystemColors.ControlDarkDark)) g.FillPolygon(b, pts);
        }

        private static void DrawFilterButton(Graphics g, Rectangle r, bool active)
        {
            using (SolidBrush b = new SolidBrush(active ? SystemColors.Highlight : SystemColors.ControlLight)) g.FillRectangle(b, r);
            using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            Point[] pts = { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) };
            using (SolidBrush b = new SolidBrush(active ? SystemColors.HighlightText : SystemColors.ControlText)) g.FillPolygon(b, pts);
        }

        private void PaintRows(Graphics g)
        {
            int top = fDataRect.Y + Header.VisibleHeight;
            int areaH = RowsAreaHeight;
            if (fShown.Count == 0 || areaH <= 0) return;
            // The first shown row whose bottom lies below the scroll offset.
            int first = Array.BinarySearch(fTops, 0, fShown.Count, fVOffset);
            if (first < 0) first = ~first - 1;
            first = Math.Max(0, first);
            bool focused = ContainsFocus;
            Pen hPen = GridLines.ShowHorizontal ? GridLines.Horizontal.CreatePen() : null;
            Pen vPen = GridLines.ShowVertical ? GridLines.Vertical.CreatePen() : null;
            try
            {
                for (int si = first; si < fShown.Count; si++)
                {
                    int y = top + fTops[si] - fVOffset;
                    if (y > fDataRect.Bottom) break;
                    iGRow row = fShown[si];
                    int rh = row.Height;
                    foreach (ColPos cp in fColPos)
                    {
                        Rectangle r = new Rectangle(fDataRect.X + cp.X - fHOffset, y, cp.Width, rh);
                        if (r.Right < fDataRect.Left || r.Left > fDataRect.Right) continue;
                        PaintCell(g, row.CellList[cp.Col.Index], r, si, focused);
                        if (vPen != null) g.DrawLine(vPen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                        if (hPen != null) g.DrawLine(hPen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                    }
                    if (FocusRect && focused && row == fCurRow && fEditor == null)
                    {
                        Rectangle fr = RowMode || fCurCell == null
                            ? new Rectangle(fDataRect.X - fHOffset, y, fTotalWidth, rh)
                            : GetCellBounds(fCurCell);
                        if (!fr.IsEmpty) ControlPaint.DrawFocusRectangle(g, fr);
                    }
                }
            }
            finally
            {
                if (hPen != null) hPen.Dispose();
                if (vPen != null) vPen.Dispose();
            }
        }

        private void PaintCell(Graphics g, iGCell cell, Rectangle r, int shownIndex, bool focused)
        {
            bool sel = HighlightSelCells && SelectionMode != iGSelectionMode.None && IsCellSelected(cell);
            Color back, fore;
            if (sel)
            {
                back = !focused && !SelCellsBackColorNoFocus.IsEmpty ? SelCellsBackColorNoFocus : SelCellsBackColor;
                fore = !focused && !SelCellsForeColorNoFocus.IsEmpty ? SelCellsForeColorNoFocus : SelCellsForeColor;
            }
            else
            {
                Color rowBack = shownIndex % 2 == 0 ? BackColorEvenRows : BackColorOddRows;
                Color baseBack = !rowBack.IsEmpty ? rowBack : (!CellCtrlBackColor.IsEmpty ? CellCtrlBackColor : BackColor);
                back = !cell.BackColor.IsEmpty ? cell.BackColor : FromChain(cell, s => s.BackColor, c => !c.IsEmpty, baseBack);
                fore = !cell.ForeColor.IsEmpty ? cell.ForeColor
                    : FromChain(cell, s => s.ForeColor, c => !c.IsEmpty, !CellCtrlForeColor.IsEmpty ? CellCtrlForeColor : ForeColor);
            }
            if (!Enabled) fore = ForeColorDisabled;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);

            iGContentAlignment align = FromChain(cell, s => s.TextAlign, a => a != iGContentAlignment.NotSet, iGContentAlignment.MiddleLeft);
            if (GetCellType(cell) == iGCellType.Check)
            {
                const int s = 13;
                Rectangle box = new Rectangle(r.Left + (r.Width - s) / 2, r.Top + (r.Height - s) / 2, s, s);
                bool on = cell.Value is bool && (bool)cell.Value;
                ControlPaint.DrawCheckBox(g, box, (on ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                return;
            }
            if (fEditor != null && fEditor.Cell == cell) return;
            bool wrap = (FromChain(cell, s => s.TextFormatFlags, f => f != iGStringFormatFlags.None, iGStringFormatFlags.None)
                         & iGStringFormatFlags.WordWrap) != 0;
            DrawText(g, GetCellText(cell), GetCellFont(cell), fore, Rectangle.Inflate(r, -2, 0), align, wrap);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, iGContentAlignment align, bool wrap)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            using (StringFormat sf = new StringFormat())
            using (SolidBrush b = new SolidBrush(color))
            {
                switch (align)
                {
                    case iGContentAlignment.TopLeft: case iGContentAlignment.MiddleLeft: case iGContentAlignment.BottomLeft:
                        sf.Alignment = StringAlignment.Near; break;
                    case iGContentAlignment.TopCenter: case iGContentAlignment.MiddleCenter: case iGContentAlignment.BottomCenter:
                        sf.Alignment = StringAlignment.Center; break;
                    default:
                        sf.Alignment = StringAlignment.Far; break;
                }
                switch (align)
                {
                    case iGContentAlignment.TopLeft: case iGContentAlignment.TopCenter: case iGContentAlignment.TopRight:
                        sf.LineAlignment = StringAlignment.Near; break;
                    case iGContentAlignment.BottomLeft: case iGContentAlignment.BottomCenter: case iGContentAlignment.BottomRight:
                        sf.LineAlignment = StringAlignment.Far; break;
                    default:
                        sf.LineAlignment = StringAlignment.Center; break;
                }
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, b, r, sf);
            }
        }

        private void PaintCustomButtons(Graphics g)
        {
            ImageList images = ScrollBarSettings.ImageList;
            for (int i = 0; i < VScrollBar.CustomButtons.Count; i++)
            {
                iGScrollBarCustomButton btn = VScrollBar.CustomButtons[i];
                Rectangle r = CustomButtonRect(i);
                ControlPaint.DrawButton(g, r, btn.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                if (images != null && btn.ImageIndex >= 0 && btn.ImageIndex < images.Images.Count)
                {
                    Image img = images.Images[btn.ImageIndex];
                    Rectangle ir = new Rectangle(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4);
                    g.DrawImage(img, ir);
                }
                else
                {
                    // The default glyph: three short lines, as a menu button.
                    using (Pen p = new Pen(btn.Enabled ? SystemColors.ControlText : SystemColors.GrayText))
                        for (int k = 0; k < 3; k++)
                            g.DrawLine(p, r.X + 4, r.Y + 5 + k * 3, r.Right - 5, r.Y + 5 + k * 3);
                }
            }
        }

        #endregion

        #region Mouse and keyboard

        private iGCol HitHeaderCol(Point p, out Rectangle bounds)
        {
            bounds = Rectangle.Empty;
            if (!Header.Visible || p.Y < fDataRect.Y || p.Y >= fDataRect.Y + Header.VisibleHeight) return null;
            foreach (ColPos cp in fColPos)
            {
                Rectangle r = new Rectangle(fDataRect.X + cp.X - fHOffset, fDataRect.Y, cp.Width, Header.VisibleHeight);
                if (r.Contains(p)) { bounds = r; return cp.Col; }
            }
            return null;
        }

        private iGCol HitResizeCol(Point p)
        {
            if (!Header.Visible || p.Y < fDataRect.Y || p.Y >= fDataRect.Y + Header.VisibleHeight) return null;
            foreach (ColPos cp in fColPos)
            {
                int right = fDataRect.X + cp.X - fHOffset + cp.Width;
                if (Math.Abs(p.X - right) <= cResizeGrip && cp.Col.AllowSizing && !fAutoResizeCols) return cp.Col;
            }
            return null;
        }

        private iGCell HitCell(Point p, out Rectangle bounds)
        {
            bounds = Rectangle.Empty;
            int top = fDataRect.Y + Header.VisibleHeight;
            if (!fDataRect.Contains(p) || p.Y < top) return null;
            int y = p.Y - top + fVOffset;
            if (y >= fTotalHeight) return null;
            int si = Array.BinarySearch(fTops, 0, fShown.Count, y);
            if (si < 0) si = ~si - 1;
            if (si < 0 || si >= fShown.Count) return null;
            foreach (ColPos cp in fColPos)
            {
                int x = fDataRect.X + cp.X - fHOffset;
                if (p.X >= x && p.X < x + cp.Width)
                {
                    bounds = new Rectangle(x, top + fTops[si] - fVOffset, cp.Width, fShown[si].Height);
                    return fShown[si].CellList[cp.Col.Index];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Focused && !ContainsFocus) Focus();
            EnsureLayout();
            fDownCell = null;
            fPressedHdr = null;
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) return;

            if (fStripShown && e.Button == MouseButtons.Left)
            {
                for (int i = 0; i < VScrollBar.CustomButtons.Count; i++)
                {
                    if (!CustomButtonRect(i).Contains(e.Location)) continue;
                    OnCustomButtonClick(i);
                    return;
                }
            }

            if (e.Button == MouseButtons.Left)
            {
                iGCol rc = HitResizeCol(e.Location);
                if (rc != null)
                {
                    fResizeCol = rc;
                    fResizeStartX = e.X;
                    fResizeStartWidth = rc.Width;
                    Capture = true;
                    return;
                }
                Rectangle hb;
                iGCol hc = HitHeaderCol(e.Location, out hb);
                if (hc != null)
                {
                    if (FilterButtonState != null && FilterButtonRect(hb).Contains(e.Location))
                    {
                        Action<iGCol, Rectangle> fh = FilterButtonClick;
                        if (fh != null) fh(hc, hb);
                        return;
                    }
                    if (Header.AllowPress) { fPressedHdr = hc; InvalidateContents(); }
                    return;
                }
            }

            Rectangle cb;
            iGCell cell = HitCell(e.Location, out cb);
            if (cell == null) return;
            if (fEditor != null && fEditor.Cell != cell) CommitEdit();
            fDownCell = cell;
            SetCurrent(cell.Row, cell, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (fResizeCol != null)
            {
                fResizeCol.Width = Math.Max(4, fResizeStartWidth + e.X - fResizeStartX);
                return;
            }
            Cursor = HitResizeCol(e.Location) != null ? Cursors.VSplit : Cursors.Default;
            if (fStripShown)
            {
                for (int i = 0; i < VScrollBar.CustomButtons.Count; i++)
                    if (CustomButtonRect(i).Contains(e.Location))
                    {
                        string tip = VScrollBar.CustomButtons[i].Text;
                        if (fToolTip.GetToolTip(this) != tip) fToolTip.SetToolTip(this, tip);
                        return;
                    }
            }
            if (!string.IsNullOrEmpty(fToolTip.GetToolTip(this))) fToolTip.SetToolTip(this, "");
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (fResizeCol != null)
            {
                fResizeCol = null;
                Capture = false;
                return;
            }
            if (fPressedHdr != null)
            {
                iGCol col = fPressedHdr;
                fPressedHdr = null;
                InvalidateContents();
                Rectangle hb;
                if (HitHeaderCol(e.Location, out hb) == col && col.SortType != iGSortType.None)
                    col.DoDefaultSort(ModifierKeys);
                return;
            }
            Rectangle cb;
            iGCell cell = HitCell(e.Location, out cb);
            if (cell == null || cell != fDownCell) return;
            fDownCell = null;
            iGCellClickEventHandler h = CellClick;
            if (h != null) h(this, new iGCellClickEventArgs(cell.Row.Index, cell.Col.Index, cb, e.Button));
            if (e.Button == MouseButtons.Left && cell.Row.Grid == this && Rows.List.Contains(cell.Row) &&
                (SingleClickEdit || GetCellType(cell) == iGCellType.Check))
                TryStartEdit(cell);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Rectangle cb;
            iGCell cell = HitCell(e.Location, out cb);
            if (cell == null) return;
            iGCellDoubleClickEventHandler h = CellDoubleClick;
            if (h != null) h(this, new iGCellDoubleClickEventArgs(cell.Row.Index, cell.Col.Index, cb, e.Button));
            if (e.Button == MouseButtons.Left && !SingleClickEdit && GetCellType(cell) != iGCellType.Check &&
                Rows.List.Contains(cell.Row))
                TryStartEdit(cell);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SetScrollOffset(true, fVOffset - Math.Sign(e.Delta) * 3 * DefaultRowHeight);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            EnsureLayout();
            if (fShown.Count == 0) return;
            int si = fCurRow != null ? ShownIndexOf(fCurRow) : -1;
            int page = Math.Max(1, RowsAreaHeight / Math.Max(1, DefaultRowHeight) - 1);
            int target = si;
            switch (e.KeyCode)
            {
                case Keys.Up: target = Math.Max(0, si - 1); break;
                case Keys.Down: target = Math.Min(fShown.Count - 1, si + 1); break;
                case Keys.PageUp: target = Math.Max(0, si - page); break;
                case Keys.PageDown: target = Math.Min(fShown.Count - 1, si + page); break;
                case Keys.Home: if (e.Control) target = 0; break;
                case Keys.End: if (e.Control) target = fShown.Count - 1; break;
                case Keys.Left:
                case Keys.Right:
                    if (!RowMode && fCurCell != null)
                    {
                        int ci = fColPos.FindIndex(c => c.Col == fCurCell.Col) + (e.KeyCode == Keys.Left ? -1 : 1);
                        if (ci >= 0 && ci < fColPos.Count)
                        {
                            iGCell c = fCurRow.CellList[fColPos[ci].Col.Index];
                            SetCurrent(fCurRow, c, true);
                            EnsureVisible(c);
                        }
                        e.Handled = true;
                    }
                    return;
                case Keys.F2:
                case Keys.Enter:
                    if (fCurCell != null) { TryStartEdit(fCurCell); e.Handled = true; }
                    return;
                case Keys.Space:
                    if (fCurCell != null && GetCellType(fCurCell) == iGCellType.Check) { TryStartEdit(fCurCell); e.Handled = true; }
                    return;
                default:
                    return;
            }
            if (target < 0) target = 0;
            if (target == si && si >= 0) { e.Handled = true; return; }
            iGRow row = fShown[target];
            iGCol col = fCurCell != null ? fCurCell.Col : (fColPos.Count > 0 ? fColPos[0].Col : null);
            iGCell cell = col != null ? row.CellList[col.Index] : null;
            SetCurrent(row, cell, true);
            if (cell != null) EnsureVisible(cell);
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); InvalidateContents(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); InvalidateContents(); }

        private void OnCustomButtonClick(int index)
        {
            iGScrollBarCustomButton btn = VScrollBar.CustomButtons[index];
            if (!btn.Enabled) return;
            if (btn.Action == iGActions.ShowColumnChooser) ShowColumnChooser(CustomButtonRect(index));
            iGScrollBarCustomButtonClickEventHandler h = VScrollBarCustomButtonClick;
            if (h != null) h(this, new iGScrollBarCustomButtonClickEventArgs(index, btn));
        }

        /// <summary>A drop-down list of the columns (those with IncludeInSelect) whose check box shows or hides each.</summary>
        private void ShowColumnChooser(Rectangle near)
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
            List<iGCol> cols = Cols.InOrder().Where(c => c.IncludeInSelect).ToList();
            foreach (iGCol c in cols) list.Items.Add(string.IsNullOrEmpty(c.Text) ? c.Key : c.Text, c.Visible);
            list.ItemCheck += (s, ev) => cols[ev.Index].Visible = ev.NewValue == CheckState.Checked;
            list.Height = Math.Min(300, cols.Count * 16 + 6);
            list.Width = 180;
            ToolStripControlHost host = new ToolStripControlHost(list) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = list.Size };
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Closed += delegate { drop.Dispose(); };
            drop.Show(this, new Point(near.Left - list.Width, near.Bottom));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) fToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A value reduced for sorting: empty values first, then numbers (and numeric text), dates, then text.</summary>
    internal struct SortKey : IComparable<SortKey>
    {
        private int fKind;
        private double fDouble;
        private string fText;

        public static SortKey Of(object v)
        {
            SortKey k = new SortKey();
            if (v == null || v is DBNull) { k.fKind = 0; return k; }
            if (v is bool) { k.fKind = 1; k.fDouble = (bool)v ? 1 : 0; return k; }
            if (v is double || v is float)
            {
                k.fKind = 1; k.fDouble = Convert.ToDouble(v, CultureInfo.InvariantCulture); return k;
            }
            if (v is decimal || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte)
            {
                k.fKind = 1; k.fDouble = Convert.ToDouble(v, CultureInfo.InvariantCulture); return k;
            }
            if (v is DateTime) { k.fKind = 2; k.fDouble = ((DateTime)v).Ticks; return k; }
            string s = Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";
            double d;
            if (s.Trim().Length > 0 && double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
            {
                k.fKind = 1; k.fDouble = d; return k;
            }
            k.fKind = 3; k.fText = s;
            return k;
        }

        public int CompareTo(SortKey other)
        {
            if (fKind != other.fKind) return fKind.CompareTo(other.fKind);
            if (fKind == 0) return 0;
            if (fKind == 3) return string.Compare(fText, other.fText, StringComparison.CurrentCultureIgnoreCase);
            return fDouble.CompareTo(other.fDouble);
        }
    }
}
