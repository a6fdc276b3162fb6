// Stand-in for the outside grid library EvteRio.Windows.iGridLib: columns, rows, cells, their
// design-time patterns, and the grid's sub-objects (header, scroll bars, grid lines, layout, sort
// object). Written from the client's calls; every sub-object a screen reads is created up front.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    #region Patterns (what the form designer writes)

    public class iGColPattern
    {
        private iGCellStyle fCellStyle;
        private iGColHdrStyle fColHdrStyle;

        public iGColPattern()
        {
            Text = "";
            Width = 60;
            Visible = true;
            IncludeInSelect = true;
            AllowMoving = true;
            AllowSizing = true;
            SortType = iGSortType.ByValue;
            SortOrder = iGSortOrder.Ascending;
        }

        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool Visible { get; set; }
        public bool IncludeInSelect { get; set; }
        public bool AllowMoving { get; set; }
        public bool AllowSizing { get; set; }
        public iGSortType SortType { get; set; }
        /// <summary>The order a first sort on this column uses.</summary>
        public iGSortOrder SortOrder { get; set; }
        public object DefaultCellValue { get; set; }
        public iGCellStyle CellStyle
        {
            get { if (fCellStyle == null) fCellStyle = new iGCellStyle(); return fCellStyle; }
            set { fCellStyle = value; }
        }
        public iGColHdrStyle ColHdrStyle
        {
            get { if (fColHdrStyle == null) fColHdrStyle = new iGColHdrStyle(); return fColHdrStyle; }
            set { fColHdrStyle = value; }
        }
        internal bool HasCellStyle { get { return fCellStyle != null; } }
        internal bool HasColHdrStyle { get { return fColHdrStyle != null; } }
    }

    public class iGRowPattern
    {
        public iGRowPattern() { }

        /// <summary>Row height in pixels; 0 takes the grid's default.</summary>
        public int Height { get; set; }
        /// <summary>Kept for the designer's code; the stand-in draws every row at Height.</summary>
        public int NormalCellHeight { get; set; }
        public iGCellStyle CellStyle { get; set; }
    }

    public class iGCellPattern
    {
        public iGCellPattern() { }

        public object Value { get; set; }
        public iGCellStyle Style { get; set; }
    }

    #endregion

    #region Columns, rows, cells

    public class iGCol
    {
        private readonly iGrid fGrid;
        private iGCellStyle fCellStyle;
        private iGColHdrStyle fColHdrStyle;
        private string fText = "";
        private int fWidth;
        private bool fVisible = true;

        internal iGCol(iGrid grid, int index, iGColPattern pattern)
        {
            fGrid = grid;
            Index = index;
            Order = index;
            Key = pattern.Key;
            fText = pattern.Text ?? "";
            MinWidth = pattern.MinWidth;
            MaxWidth = pattern.MaxWidth;
            fWidth = pattern.Width;
            fVisible = pattern.Visible;
            IncludeInSelect = pattern.IncludeInSelect;
            AllowMoving = pattern.AllowMoving;
            AllowSizing = pattern.AllowSizing;
            SortType = pattern.SortType;
            DefaultSortOrder = pattern.SortOrder;
            DefaultCellValue = pattern.DefaultCellValue;
            CellStyle = pattern.HasCellStyle ? pattern.CellStyle : new iGCellStyle();
            ColHdrStyle = pattern.HasColHdrStyle ? pattern.ColHdrStyle : new iGColHdrStyle();
            Cells = new iGColCellCollection(this);
        }

        public iGrid Grid { get { return fGrid; } }
        public int Index { get; internal set; }
        /// <summary>Display position among the columns.</summary>
        public int Order { get; internal set; }
        public string Key { get; private set; }
        public string Text { get { return fText; } set { fText = value ?? ""; fGrid.InvalidateContents(); } }
        public int Width
        {
            get { return fWidth; }
            set
            {
                int w = Math.Max(value, Math.Max(MinWidth, 0));
                if (MaxWidth > 0 && w > MaxWidth) w = MaxWidth;
                fWidth = w;
                fGrid.OnLayoutChanged();
            }
        }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.OnLayoutChanged(); } }
        public bool IncludeInSelect { get; set; }
        public bool AllowMoving { get; set; }
        public bool AllowSizing { get; set; }
        public iGSortType SortType { get; set; }
        public object DefaultCellValue { get; set; }
        internal iGSortOrder DefaultSortOrder { get; set; }
        public object Tag { get; set; }

        /// <summary>Never null: screens read it and then change it.</summary>
        public iGCellStyle CellStyle
        {
            get { return fCellStyle; }
            set { fCellStyle = value ?? new iGCellStyle(); fCellStyle.AttachGrid(fGrid); fGrid.InvalidateContents(); }
        }

        /// <summary>Never null: screens read it and then change it.</summary>
        public iGColHdrStyle ColHdrStyle
        {
            get { return fColHdrStyle; }
            set { fColHdrStyle = value ?? new iGColHdrStyle(); fColHdrStyle.AttachGrid(fGrid); fGrid.InvalidateContents(); }
        }

        /// <summary>The column's cells in row order.</summary>
        public iGColCellCollection Cells { get; private set; }

        /// <summary>Sorts by this column as a click on its header does. With Shift or Control held in
        /// <paramref name="modifiers"/> the column is added to the current sort instead of replacing it.</summary>
        public void DoDefaultSort(Keys modifiers)
        {
            DoDefaultSort(modifiers, iGSortOrder.None);
        }

        /// <summary>Sorts by this column in <paramref name="order"/> (None toggles as a header click does).</summary>
        public void DoDefaultSort(Keys modifiers, iGSortOrder order)
        {
            fGrid.SortByColumn(this, (modifiers & (Keys.Shift | Keys.Control)) != 0, order);
        }
    }

    public class iGRow
    {
        private readonly iGrid fGrid;
        private string fKey;
        private int fHeight;
        private bool fVisible = true;
        private bool fSelected;
        private iGCellStyle fCellStyle;
        internal readonly List<iGCell> CellList = new List<iGCell>();

        internal iGRow(iGrid grid)
        {
            fGrid = grid;
            Cells = new iGRowCellCollection(this);
            CellStyle = new iGCellStyle();
        }

        public iGrid Grid { get { return fGrid; } }
        /// <summary>The row's position in the current (sorted) order.</summary>
        public int Index { get; internal set; }
        public iGRowCellCollection Cells { get; private set; }
        public object Tag { get; set; }

        public string Key
        {
            get { return fKey; }
            set { fGrid.Rows.ChangeKey(this, fKey, value); fKey = value; }
        }

        /// <summary>The row's own style, laid under its cells' styles. Never null.</summary>
        public iGCellStyle CellStyle
        {
            get { return fCellStyle; }
            set { fCellStyle = value ?? new iGCellStyle(); fCellStyle.AttachGrid(fGrid); fGrid.InvalidateContents(); }
        }

        public int Height
        {
            get { return fHeight > 0 ? fHeight : fGrid.DefaultRowHeight; }
            set { fHeight = value; fGrid.OnLayoutChanged(); }
        }

        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.OnLayoutChanged(); } }

        public bool Selected
        {
            get { return fSelected; }
            set { fGrid.SetRowSelected(this, value); }
        }

        internal bool SelectedFlag { get { return fSelected; } set { fSelected = value; } }
        internal bool HasOwnHeight { get { return fHeight > 0; } }

        internal void AddCell(iGCol col)
        {
            iGCell cell = new iGCell(this, col);
            if (col.DefaultCellValue != null) cell.SetValueQuiet(col.DefaultCellValue);
            CellList.Add(cell);
        }
    }

    public class iGCell
    {
        private readonly iGRow fRow;
        private readonly iGCol fCol;
        private object fValue;
        private Color fBackColor = Color.Empty;
        private Color fForeColor = Color.Empty;
        private iGCellStyle fStyle;
        private string fFormatString;

        internal iGCell(iGRow row, iGCol col)
        {
            fRow = row;
            fCol = col;
        }

        /// <summary>The value exactly as it was set (no conversion); null until set.</summary>
        public object Value
        {
            get { return fValue; }
            set { fValue = value; fRow.Grid.OnCellChanged(this); }
        }

        public Color BackColor { get { return fBackColor; } set { fBackColor = value; fRow.Grid.OnCellChanged(this); } }
        public Color ForeColor { get { return fForeColor; } set { fForeColor = value; fRow.Grid.OnCellChanged(this); } }
        /// <summary>A composite format string for this cell only, such as "{0:n2}".</summary>
        public string FormatString { get { return fFormatString; } set { fFormatString = value; fRow.Grid.OnCellChanged(this); } }

        public iGCellStyle Style
        {
            get { return fStyle; }
            set { fStyle = value; if (value != null) value.AttachGrid(fRow.Grid); fRow.Grid.OnCellChanged(this); }
        }

        public iGRow Row { get { return fRow; } }
        public iGCol Col { get { return fCol; } }
        public int RowIndex { get { return fRow.Index; } }
        public int ColIndex { get { return fCol.Index; } }
        public string RowKey { get { return fRow.Key; } }
        public string ColKey { get { return fCol.Key; } }
        public object Tag { get; set; }

        /// <summary>True when the cell is selected, or its row is selected in row mode.</summary>
        public bool Selected { get { return fRow.Grid.IsCellSelected(this); } }

        internal void SetValueQuiet(object value) { fValue = value; }
    }

    #endregion

    #region Header

    public class iGHeader
    {
        private readonly iGrid fGrid;
        private int fHeight;
        private bool fVisible = true;
        private Color fBackColor = Color.Empty;

        internal iGHeader(iGrid grid)
        {
            fGrid = grid;
            AllowPress = true;
            Appearance = iGControlPaintAppearance.StyleFlat;
            Cells = new iGColHdrCollection(grid);
        }

        /// <summary>Header height in pixels; 0 (the default) sizes it to the grid's font.</summary>
        public int Height
        {
            get { return fHeight > 0 ? fHeight : fGrid.Font.Height + 6; }
            set { fHeight = value; fGrid.OnLayoutChanged(); }
        }

        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.OnLayoutChanged(); } }
        /// <summary>When false a header click neither sorts nor looks pressed.</summary>
        public bool AllowPress { get; set; }
        public iGControlPaintAppearance Appearance { get; set; }
        public Color BackColor { get { return fBackColor; } set { fBackColor = value; fGrid.InvalidateContents(); } }
        public iGPenStyle HGridLinesStyle { get; set; }
        public iGPenStyle SeparatingLine { get; set; }
        public iGColHdrCollection Cells { get; private set; }

        internal int VisibleHeight { get { return fVisible ? Height : 0; } }
    }

    /// <summary>One column header cell; its value is the column's header text.</summary>
    public class iGColHdr
    {
        private readonly iGCol fCol;

        internal iGColHdr(iGCol col) { fCol = col; }

        public object Value
        {
            get { return fCol.Text; }
            set { fCol.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public iGCol Col { get { return fCol; } }
    }

    #endregion

    #region Scroll bars, grid lines, pens

    public class iGScrollBar
    {
        private readonly iGrid fGrid;
        private readonly bool fVertical;
        private iGScrollBarVisibility fVisibility = iGScrollBarVisibility.Auto;

        internal iGScrollBar(iGrid grid, bool vertical)
        {
            fGrid = grid;
            fVertical = vertical;
            CustomButtons = new iGScrollBarCustomButtonCollection(grid);
        }

        public iGScrollBarVisibility Visibility
        {
            get { return fVisibility; }
            set { fVisibility = value; fGrid.OnLayoutChanged(); }
        }

        /// <summary>The scroll offset in pixels, 0 to Maximum.</summary>
        public int Value
        {
            get { return fVertical ? fGrid.VOffset : fGrid.HOffset; }
            set { fGrid.SetScrollOffset(fVertical, value); }
        }

        /// <summary>The largest Value: the contents' size less the visible area (0 when everything fits).</summary>
        public int Maximum { get { return fGrid.GetScrollMaximum(fVertical); } }

        public bool Visible { get { return fGrid.IsScrollBarShown(fVertical); } }

        /// <summary>Buttons drawn at the top of the vertical bar.</summary>
        public iGScrollBarCustomButtonCollection CustomButtons { get; private set; }
    }

    public class iGScrollBarCustomButton
    {
        public iGScrollBarCustomButton()
        {
            Align = iGScrollBarCustomButtonAlign.Near;
            Action = iGActions.Custom;
            ImageIndex = -1;
            Text = "";
            Enabled = true;
        }

        public iGScrollBarCustomButton(iGScrollBarCustomButtonAlign align, iGActions action, int imageIndex,
            string text, bool enabled, object tag)
        {
            Align = align;
            Action = action;
            ImageIndex = imageIndex;
            Text = text ?? "";
            Enabled = enabled;
            Tag = tag;
        }

        public iGScrollBarCustomButtonAlign Align { get; set; }
        public iGActions Action { get; set; }
        /// <summary>An image of the grid's ScrollBarSettings.ImageList; -1 draws the default glyph.</summary>
        public int ImageIndex { get; set; }
        /// <summary>The button's tooltip.</summary>
        public string Text { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
    }

    public class iGScrollBarSettings
    {
        private readonly iGrid fGrid;
        private ImageList fImageList;

        internal iGScrollBarSettings(iGrid grid) { fGrid = grid; }

        public ImageList ImageList { get { return fImageList; } set { fImageList = value; fGrid.InvalidateContents(); } }
    }

    public class iGGridLines
    {
        private readonly iGrid fGrid;
        private iGGridLinesMode fMode = iGGridLinesMode.Both;
        private iGPenStyle fHorizontal = new iGPenStyle(SystemColors.ControlLight, 1, DashStyle.Solid);
        private iGPenStyle fVertical = new iGPenStyle(SystemColors.ControlLight, 1, DashStyle.Solid);

        internal iGGridLines(iGrid grid) { fGrid = grid; }

        public iGGridLinesMode Mode { get { return fMode; } set { fMode = value; fGrid.InvalidateContents(); } }
        public iGPenStyle Horizontal { get { return fHorizontal; } set { fHorizontal = value; fGrid.InvalidateContents(); } }
        public iGPenStyle Vertical { get { return fVertical; } set { fVertical = value; fGrid.InvalidateContents(); } }

        internal bool ShowHorizontal { get { return fMode != iGGridLinesMode.None && fMode != iGGridLinesMode.Vertical; } }
        internal bool ShowVertical { get { return fMode != iGGridLinesMode.None && fMode != iGGridLinesMode.Horizontal; } }
    }

    public class iGPenStyle
    {
        public iGPenStyle(Color color, int width, DashStyle dashStyle)
        {
            Color = color;
            Width = width;
            DashStyle = dashStyle;
        }

        public Color Color { get; set; }
        public int Width { get; set; }
        public DashStyle DashStyle { get; set; }

        internal Pen CreatePen()
        {
            Pen p = new Pen(Color, Math.Max(1, Width));
            p.DashStyle = DashStyle;
            return p;
        }
    }

    #endregion

    #region Layout and sorting

    /// <summary>
    /// The grid's column layout as text, so a screen can save it and give it back later. The text
    /// holds, for each column by key, its display position, width and visibility, then the sort.
    /// The text is one line (it is stored in settings and XML attributes). Text that is not in this
    /// form (or names columns the grid lacks) is ignored where it does not fit.
    /// </summary>
    public class iGLayout
    {
        private const string cHeader = "iGLayout1";
        private readonly iGrid fGrid;

        internal iGLayout(iGrid grid) { fGrid = grid; }

        public string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder(cHeader);
                foreach (iGCol col in fGrid.Cols)
                {
                    sb.Append(';').Append("col=").Append(Escape(col.Key)).Append(',')
                      .Append(col.Order.ToString(CultureInfo.InvariantCulture)).Append(',')
                      .Append(col.Width.ToString(CultureInfo.InvariantCulture)).Append(',')
                      .Append(col.Visible ? '1' : '0');
                }
                foreach (iGSortItem item in fGrid.SortObject.Items)
                {
                    iGCol col = fGrid.SortObject.ResolveCol(item);
                    if (col == null) continue;
                    sb.Append(';').Append("sort=").Append(Escape(col.Key)).Append(',')
                      .Append(item.SortOrder == iGSortOrder.Descending ? 'D' : 'A');
                }
                return sb.ToString();
            }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                string[] lines = value.Trim().Split(';');
                if (lines.Length == 0 || lines[0] != cHeader) return;
                List<KeyValuePair<iGCol, int>> orders = new List<KeyValuePair<iGCol, int>>();
                List<iGSortItem> sort = new List<iGSortItem>();
                fGrid.BeginUpdate();
                try
                {
                    for (int i = 1; i < lines.Length; i++)
                    {
                        string line = lines[i];
                        int eq = line.IndexOf('=');
                        if (eq < 0) continue;
                        string kind = line.Substring(0, eq);
                        string[] parts = line.Substring(eq + 1).Split(',');
                        string key = Unescape(parts[0]);
                        if (key == null || !fGrid.Cols.KeyExists(key)) continue;
                        iGCol col = fGrid.Cols[key];
                        int n;
                        if (kind == "col" && parts.Length >= 4)
                        {
                            if (int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                                orders.Add(new KeyValuePair<iGCol, int>(col, n));
                            if (int.TryParse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                                col.Width = n;
                            col.Visible = parts[3] == "1";
                        }
                        else if (kind == "sort" && parts.Length >= 2)
                        {
                            sort.Add(new iGSortItem(key, -1, parts[1] == "D" ? iGSortOrder.Descending : iGSortOrder.Ascending, iGSortType.ByValue));
                        }
                    }
                    fGrid.Cols.ApplyOrder(orders);
                    fGrid.SortObject.Clear();
                    foreach (iGSortItem item in sort) fGrid.SortObject.Add(item.ColKey, item.SortOrder, item.SortType);
                    if (sort.Count > 0) fGrid.Sort();
                }
                finally
                {
                    fGrid.EndUpdate();
                }
            }
        }

        private static string Escape(string s)
        {
            return s == null ? "" : Uri.EscapeDataString(s);
        }

        private static string Unescape(string s)
        {
            try { return Uri.UnescapeDataString(s); }
            catch (Exception) { return null; }
        }
    }

    internal class iGSortItem
    {
        public iGSortItem(string colKey, int colIndex, iGSortOrder order, iGSortType type)
        {
            ColKey = colKey; ColIndex = colIndex; SortOrder = order; SortType = type;
        }
        public string ColKey;
        public int ColIndex;
        public iGSortOrder SortOrder;
        public iGSortType SortType;
    }

    /// <summary>The columns the grid sorts by, first key first; Sort() applies them.</summary>
    public class iGSortObject
    {
        private readonly iGrid fGrid;
        internal readonly List<iGSortItem> Items = new List<iGSortItem>();

        internal iGSortObject(iGrid grid) { fGrid = grid; }

        public int Count { get { return Items.Count; } }

        public void Add(string colKey, iGSortOrder sortOrder, iGSortType sortType)
        {
            Items.Add(new iGSortItem(colKey, -1, sortOrder, sortType));
        }

        public void Add(int colIndex, iGSortOrder sortOrder, iGSortType sortType)
        {
            Items.Add(new iGSortItem(null, colIndex, sortOrder, sortType));
        }

        public void Clear()
        {
            Items.Clear();
        }

        internal iGCol ResolveCol(iGSortItem item)
        {
            if (item.ColKey != null) return fGrid.Cols.KeyExists(item.ColKey) ? fGrid.Cols[item.ColKey] : null;
            return item.ColIndex >= 0 && item.ColIndex < fGrid.Cols.Count ? fGrid.Cols[item.ColIndex] : null;
        }

        internal iGSortOrder OrderOf(iGCol col)
        {
            foreach (iGSortItem item in Items)
                if (ResolveCol(item) == col) return item.SortOrder;
            return iGSortOrder.None;
        }
    }

    #endregion
}
