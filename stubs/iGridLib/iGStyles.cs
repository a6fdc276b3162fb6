// Stand-in for the outside grid library EvteRio.Windows.iGridLib: cell and column-header styles.
// A style property left at its empty value (Color.Empty, null, NotSet) is "not set" and the grid
// falls back to the next style in the chain: cell, cell style, row style, column style, default column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EvteRio.Windows.iGridLib
{
    public class iGStyleBase
    {
        private Color fBackColor = Color.Empty;
        private Color fForeColor = Color.Empty;
        private Font fFont;
        private iGContentAlignment fTextAlign = iGContentAlignment.NotSet;
        private readonly List<WeakReference> fGrids = new List<WeakReference>();

        public Color BackColor { get { return fBackColor; } set { fBackColor = value; OnChanged(); } }
        public Color ForeColor { get { return fForeColor; } set { fForeColor = value; OnChanged(); } }
        public Font Font { get { return fFont; } set { fFont = value; OnChanged(); } }
        public iGContentAlignment TextAlign { get { return fTextAlign; } set { fTextAlign = value; OnChanged(); } }

        /// <summary>Remembers a grid that shows this style so that a change repaints it.</summary>
        internal void AttachGrid(iGrid grid)
        {
            if (grid == null) return;
            lock (fGrids)
            {
                foreach (WeakReference w in fGrids)
                    if (ReferenceEquals(w.Target, grid)) return;
                fGrids.RemoveAll(w => !w.IsAlive);
                fGrids.Add(new WeakReference(grid));
            }
        }

        protected void OnChanged()
        {
            List<iGrid> grids = new List<iGrid>();
            lock (fGrids)
            {
                foreach (WeakReference w in fGrids)
                {
                    iGrid g = w.Target as iGrid;
                    if (g != null) grids.Add(g);
                }
            }
            foreach (iGrid g in grids) g.InvalidateContents();
        }

        protected void CopySetProperties(iGStyleBase source)
        {
            if (source == null) return;
            if (!source.fBackColor.IsEmpty) fBackColor = source.fBackColor;
            if (!source.fForeColor.IsEmpty) fForeColor = source.fForeColor;
            if (source.fFont != null) fFont = source.fFont;
            if (source.fTextAlign != iGContentAlignment.NotSet) fTextAlign = source.fTextAlign;
        }
    }

    public class iGCellStyle : iGStyleBase
    {
        private Type fValueType;
        private string fFormatString;
        private iGBool fReadOnly = iGBool.NotSet;
        private iGCellType fType = iGCellType.NotSet;
        private iGContentAlignment fImageAlign = iGContentAlignment.NotSet;
        private iGStringFormatFlags fTextFormatFlags = iGStringFormatFlags.None;
        private iGCellEditorBase fCustomEditor;

        public iGCellStyle() { }

        /// <summary>The form designer's constructor; the flag marks a style it wrote and changes nothing.</summary>
        public iGCellStyle(bool designTimeStyle) { }

        /// <summary>The type the column's values have; used for sorting and to convert edited text.
        /// Values are never converted when set from code.</summary>
        public Type ValueType { get { return fValueType; } set { fValueType = value; OnChanged(); } }
        /// <summary>A composite format string such as "{0:n0}".</summary>
        public string FormatString { get { return fFormatString; } set { fFormatString = value; OnChanged(); } }
        public iGBool ReadOnly { get { return fReadOnly; } set { fReadOnly = value; OnChanged(); } }
        public iGCellType Type { get { return fType; } set { fType = value; OnChanged(); } }
        public iGContentAlignment ImageAlign { get { return fImageAlign; } set { fImageAlign = value; OnChanged(); } }
        public iGStringFormatFlags TextFormatFlags { get { return fTextFormatFlags; } set { fTextFormatFlags = value; OnChanged(); } }
        /// <summary>The editor used instead of the grid's text box when a cell with this style is edited.</summary>
        public iGCellEditorBase CustomEditor { get { return fCustomEditor; } set { fCustomEditor = value; } }

        /// <summary>Copies every property that is set in <paramref name="source"/> into this style.</summary>
        public void CloneProperties(iGCellStyle source)
        {
            if (source == null) return;
            CopySetProperties(source);
            if (source.fValueType != null) fValueType = source.fValueType;
            if (source.fFormatString != null) fFormatString = source.fFormatString;
            if (source.fReadOnly != iGBool.NotSet) fReadOnly = source.fReadOnly;
            if (source.fType != iGCellType.NotSet) fType = source.fType;
            if (source.fImageAlign != iGContentAlignment.NotSet) fImageAlign = source.fImageAlign;
            if (source.fTextFormatFlags != iGStringFormatFlags.None) fTextFormatFlags = source.fTextFormatFlags;
            if (source.fCustomEditor != null) fCustomEditor = source.fCustomEditor;
            OnChanged();
        }
    }

    [DesignTimeVisible(false)]
    public class iGCellStyleDesign : iGCellStyle
    {
        public iGCellStyleDesign() { }
    }

    public class iGColHdrStyle : iGStyleBase
    {
        public iGColHdrStyle() { }

        /// <summary>The form designer's constructor; the flag marks a style it wrote and changes nothing.</summary>
        public iGColHdrStyle(bool designTimeStyle) { }
    }

    [DesignTimeVisible(false)]
    public class iGColHdrStyleDesign : iGColHdrStyle
    {
        public iGColHdrStyleDesign() { }
    }
}
