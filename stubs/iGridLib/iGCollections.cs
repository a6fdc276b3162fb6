// Stand-in for the outside grid library EvteRio.Windows.iGridLib: the collections a grid exposes
// (columns, rows, a row's cells, a column's cells, selections, header cells, scroll-bar buttons).
// Columns and rows are found by index or by key (keys compare without regard to case).
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvteRio.Windows.iGridLib
{
    public class iGColCollection : IEnumerable<iGCol>
    {
        private readonly iGrid fGrid;
        private readonly List<iGCol> fCols = new List<iGCol>();
        private readonly Dictionary<string, iGCol> fByKey = new Dictionary<string, iGCol>(StringComparer.OrdinalIgnoreCase);

        internal iGColCollection(iGrid grid) { fGrid = grid; }

        public int Count { get { return fCols.Count; } }

        public iGCol this[int index] { get { return fCols[index]; } }

        public iGCol this[string key]
        {
            get
            {
                iGCol col;
                if (key != null && fByKey.TryGetValue(key, out col)) return col;
                throw new ArgumentException("No column has the key '" + key + "'.", "key");
            }
        }

        public bool KeyExists(string key)
        {
            return key != null && fByKey.ContainsKey(key);
        }

        public iGCol Add(iGColPattern pattern)
        {
            iGCol col = new iGCol(fGrid, fCols.Count, pattern ?? new iGColPattern());
            fCols.Add(col);
            if (col.Key != null) fByKey[col.Key] = col;
            foreach (iGRow row in fGrid.Rows) row.AddCell(col);
            fGrid.OnLayoutChanged();
            return col;
        }

        public void AddRange(iGColPattern[] patterns)
        {
            if (patterns == null) return;
            fGrid.BeginUpdate();
            try { foreach (iGColPattern p in patterns) Add(p); }
            finally { fGrid.EndUpdate(); }
        }

        /// <summary>Sizes each visible column to its widest header or cell text.</summary>
        public void AutoWidth()
        {
            fGrid.AutoWidthCols();
        }

        /// <summary>The columns in display order.</summary>
        internal List<iGCol> InOrder()
        {
            List<iGCol> list = new List<iGCol>(fCols);
            list.Sort((a, b) => a.Order != b.Order ? a.Order.CompareTo(b.Order) : a.Index.CompareTo(b.Index));
            return list;
        }

        /// <summary>Gives columns the display positions in <paramref name="orders"/>; the others keep theirs after them.</summary>
        internal void ApplyOrder(List<KeyValuePair<iGCol, int>> orders)
        {
            if (orders.Count == 0) return;
            List<iGCol> list = InOrder();
            List<iGCol> placed = new List<iGCol>();
            orders.Sort((a, b) => a.Value.CompareTo(b.Value));
            foreach (KeyValuePair<iGCol, int> kv in orders) placed.Add(kv.Key);
            foreach (iGCol c in list) if (!placed.Contains(c)) placed.Add(c);
            for (int i = 0; i < placed.Count; i++) placed[i].Order = i;
            fGrid.OnLayoutChanged();
        }

        public IEnumerator<iGCol> GetEnumerator() { return ((IEnumerable<iGCol>)fCols.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGRowCollection : IEnumerable<iGRow>
    {
        private readonly iGrid fGrid;
        private readonly List<iGRow> fRows = new List<iGRow>();
        private readonly Dictionary<string, iGRow> fByKey = new Dictionary<string, iGRow>(StringComparer.OrdinalIgnoreCase);

        internal iGRowCollection(iGrid grid) { fGrid = grid; }

        public int Count { get { return fRows.Count; } }

        public iGRow this[int index] { get { return fRows[index]; } }

        public iGRow this[string key]
        {
            get
            {
                iGRow row;
                if (key != null && fByKey.TryGetValue(key, out row)) return row;
                throw new ArgumentException("No row has the key '" + key + "'.", "key");
            }
        }

        public bool KeyExists(string key)
        {
            return key != null && fByKey.ContainsKey(key);
        }

        /// <summary>Adds an empty row at the end and returns it.</summary>
        public iGRow Add()
        {
            iGRow row = NewRow();
            row.Index = fRows.Count;
            fRows.Add(row);
            fGrid.OnRowsChanged();
            return row;
        }

        /// <summary>
        /// Adds one row per pattern. The cell patterns are laid out row by row, Cols.Count + 1 per
        /// row: the first of each row is the row's text cell (not shown), then one per column.
        /// </summary>
        public void AddRange(iGRowPattern[] rowPatterns, iGCellPattern[] cellPatterns)
        {
            if (rowPatterns == null) return;
            int perRow = fGrid.Cols.Count + 1;
            fGrid.BeginUpdate();
            try
            {
                for (int r = 0; r < rowPatterns.Length; r++)
                {
                    iGRowPattern rp = rowPatterns[r] ?? new iGRowPattern();
                    iGRow row = Add();
                    if (rp.Height > 0) row.Height = rp.Height;
                    if (rp.CellStyle != null) row.CellStyle = rp.CellStyle;
                    if (cellPatterns == null) continue;
                    for (int c = 0; c < fGrid.Cols.Count; c++)
                    {
                        int i = r * perRow + 1 + c;
                        if (i >= cellPatterns.Length || cellPatterns[i] == null) continue;
                        iGCell cell = row.Cells[c];
                        cell.Value = cellPatterns[i].Value;
                        if (cellPatterns[i].Style != null) cell.Style = cellPatterns[i].Style;
                    }
                }
            }
            finally { fGrid.EndUpdate(); }
        }

        public void RemoveAt(int index)
        {
            iGRow row = fRows[index];
            fRows.RemoveAt(index);
            if (row.Key != null) fByKey.Remove(row.Key);
            Renumber(index);
            fGrid.OnRowRemoved(row);
        }

        public void Clear()
        {
            if (fRows.Count == 0) return;
            fRows.Clear();
            fByKey.Clear();
            fGrid.OnRowsCleared();
        }

        /// <summary>Sets every row's height to fit the grid's current font.</summary>
        public void AutoHeight()
        {
            fGrid.BeginUpdate();
            try { foreach (iGRow row in fRows) row.Height = fGrid.FontRowHeight; }
            finally { fGrid.EndUpdate(); }
        }

        internal void ChangeKey(iGRow row, string oldKey, string newKey)
        {
            if (string.Equals(oldKey, newKey, StringComparison.OrdinalIgnoreCase) && oldKey != null)
            {
                fByKey[newKey] = row;
                return;
            }
            if (newKey != null)
            {
                iGRow other;
                if (fByKey.TryGetValue(newKey, out other) && other != row)
                    throw new ArgumentException("A row with the key '" + newKey + "' already exists.", "value");
                fByKey[newKey] = row;
            }
            if (oldKey != null) fByKey.Remove(oldKey);
        }

        internal List<iGRow> List { get { return fRows; } }

        /// <summary>Puts the rows in a new order (same rows) and renumbers them.</summary>
        internal void Reorder(IList<iGRow> ordered)
        {
            fRows.Clear();
            fRows.AddRange(ordered);
            Renumber(0);
        }

        private void Renumber(int from)
        {
            for (int i = from; i < fRows.Count; i++) fRows[i].Index = i;
        }

        private iGRow NewRow()
        {
            iGRow row = new iGRow(fGrid);
            foreach (iGCol col in fGrid.Cols) row.AddCell(col);
            return row;
        }

        /// <summary>Enumerates a snapshot, so a loop may remove rows.</summary>
        public IEnumerator<iGRow> GetEnumerator() { return ((IEnumerable<iGRow>)fRows.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGRowCellCollection : IEnumerable<iGCell>
    {
        private readonly iGRow fRow;

        internal iGRowCellCollection(iGRow row) { fRow = row; }

        public int Count { get { return fRow.CellList.Count; } }

        public iGCell this[int colIndex] { get { return fRow.CellList[colIndex]; } }

        public iGCell this[string colKey] { get { return fRow.CellList[fRow.Grid.Cols[colKey].Index]; } }

        public IEnumerator<iGCell> GetEnumerator() { return fRow.CellList.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGColCellCollection : IEnumerable<iGCell>
    {
        private readonly iGCol fCol;

        internal iGColCellCollection(iGCol col) { fCol = col; }

        public int Count { get { return fCol.Grid.Rows.Count; } }

        public iGCell this[int rowIndex] { get { return fCol.Grid.Rows[rowIndex].CellList[fCol.Index]; } }

        public IEnumerator<iGCell> GetEnumerator()
        {
            foreach (iGRow row in fCol.Grid.Rows.List.ToArray()) yield return row.CellList[fCol.Index];
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected rows (in row mode) or the rows holding selected cells, in row order.</summary>
    public class iGSelectedRowsCollection : IEnumerable<iGRow>
    {
        private readonly iGrid fGrid;

        internal iGSelectedRowsCollection(iGrid grid) { fGrid = grid; }

        public int Count { get { return fGrid.GetSelectedRows().Count; } }

        public iGRow this[int index] { get { return fGrid.GetSelectedRows()[index]; } }

        public IEnumerator<iGRow> GetEnumerator() { return fGrid.GetSelectedRows().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGSelectedCellsCollection : IEnumerable<iGCell>
    {
        private readonly iGrid fGrid;

        internal iGSelectedCellsCollection(iGrid grid) { fGrid = grid; }

        public iGrid Grid { get { return fGrid; } }

        public int Count { get { return fGrid.GetSelectedCells().Count; } }

        public iGCell this[int index] { get { return fGrid.GetSelectedCells()[index]; } }

        public IEnumerator<iGCell> GetEnumerator() { return fGrid.GetSelectedCells().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Header cells by [header row, column index]; the stand-in has one header row.</summary>
    public class iGColHdrCollection
    {
        private readonly iGrid fGrid;

        internal iGColHdrCollection(iGrid grid) { fGrid = grid; }

        public iGColHdr this[int rowIndex, int colIndex]
        {
            get
            {
                if (rowIndex != 0) throw new ArgumentOutOfRangeException("rowIndex");
                return new iGColHdr(fGrid.Cols[colIndex]);
            }
        }

        public iGColHdr this[int rowIndex, string colKey]
        {
            get
            {
                if (rowIndex != 0) throw new ArgumentOutOfRangeException("rowIndex");
                return new iGColHdr(fGrid.Cols[colKey]);
            }
        }
    }

    public class iGScrollBarCustomButtonCollection : IEnumerable<iGScrollBarCustomButton>
    {
        private readonly iGrid fGrid;
        private readonly List<iGScrollBarCustomButton> fButtons = new List<iGScrollBarCustomButton>();

        internal iGScrollBarCustomButtonCollection(iGrid grid) { fGrid = grid; }

        public int Count { get { return fButtons.Count; } }

        public iGScrollBarCustomButton this[int index] { get { return fButtons[index]; } }

        public iGScrollBarCustomButton Add()
        {
            iGScrollBarCustomButton b = new iGScrollBarCustomButton();
            fButtons.Add(b);
            fGrid.OnLayoutChanged();
            return b;
        }

        public void Add(iGScrollBarCustomButton button)
        {
            fButtons.Add(button);
            fGrid.OnLayoutChanged();
        }

        public void AddRange(iGScrollBarCustomButton[] buttons)
        {
            if (buttons == null) return;
            fButtons.AddRange(buttons);
            fGrid.OnLayoutChanged();
        }

        public void Clear()
        {
            fButtons.Clear();
            fGrid.OnLayoutChanged();
        }

        public int IndexOf(iGScrollBarCustomButton button) { return fButtons.IndexOf(button); }

        public IEnumerator<iGScrollBarCustomButton> GetEnumerator() { return fButtons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
