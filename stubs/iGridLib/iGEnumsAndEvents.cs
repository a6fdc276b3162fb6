// Stand-in for the outside grid library EvteRio.Windows.iGridLib (not available as a package):
// the enums, event arguments and delegates that the client's screens use, written from their calls.
// Where the screens spell one value several ways, the extra spellings alias the value they mean.
using System;
using System.Drawing;

namespace EvteRio.Windows.iGridLib
{
    public enum iGBool { NotSet = 0, True = 1, False = 2 }

    public enum iGCellType { NotSet = 0, Text = 1, Check = 2 }

    public enum iGContentAlignment
    {
        NotSet = 0,
        TopLeft, TopCenter, TopRight,
        MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight
    }

    [Flags]
    public enum iGStringFormatFlags { None = 0, WordWrap = 1 }

    public enum iGSortType { None = 0, ByValue = 1, Custom = 2 }

    public enum iGSortOrder { None = 0, Ascending = 1, Descending = 2 }

    public enum iGGridLinesMode
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Both = 3,
        Shaded = 4,
        LightAndShadow = 5,
        Horz = Horizontal,
        Grid = Both
    }

    public enum iGBorderStyle
    {
        None = 0,
        Flat = 1,
        Fixed3D = 2,
        ThemedFixed3D = 3,
        MidnightBlue = 4,
        Standard = Fixed3D,
        Sunken = Fixed3D,
        Simple = Flat
    }

    public enum iGScrollBarVisibility
    {
        Auto = 0,
        Always = 1,
        Hide = 2,
        Disabled = 3,
        OnDemand = Auto,
        AutoHide = Auto,
        Off = Hide,
        Never = Hide
    }

    public enum iGEditResult
    {
        Default = 0,
        Commit = 1,
        Override = 2,
        Cancel = 3,
        DoDefault = Default,
        Proceed = Default
    }

    /// <summary>What a scroll-bar custom button does when clicked besides raising VScrollBarCustomButtonClick.</summary>
    public enum iGActions
    {
        Custom = 0,
        ContextMenu = 1,
        ShowColumnChooser = 18,
        ColumnVisibility = ShowColumnChooser,
        ToggleColVisiblePopup = ShowColumnChooser,
        ShowColumnVisibilityForm = ShowColumnChooser
    }

    public enum iGControlPaintAppearance
    {
        StyleFlat = 0,
        Style3D = 1,
        StyleEx = 2,
        Regular3D = Style3D
    }

    public enum iGScrollBarCustomButtonAlign
    {
        Near = 0,
        Far = 1,
        Top = Near,
        LeftTop = Near,
        RightTop = Near
    }

    public enum iGSelectionMode { None = 0, One = 1 }

    public enum iGRowSelectionInCellModeTypes { None = 0, SingleRow = 1, ColSpan = 2, WholeRow = 3 }

    public class iGCellClickEventArgs : EventArgs
    {
        public iGCellClickEventArgs(int rowIndex, int colIndex, Rectangle bounds, System.Windows.Forms.MouseButtons button)
        {
            RowIndex = rowIndex; ColIndex = colIndex; Bounds = bounds; Button = button;
        }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        public Rectangle Bounds { get; private set; }
        public System.Windows.Forms.MouseButtons Button { get; private set; }
    }

    public class iGCellDoubleClickEventArgs : iGCellClickEventArgs
    {
        public iGCellDoubleClickEventArgs(int rowIndex, int colIndex, Rectangle bounds, System.Windows.Forms.MouseButtons button)
            : base(rowIndex, colIndex, bounds, button) { }
    }

    public class iGRequestEditEventArgs : EventArgs
    {
        public iGRequestEditEventArgs(int rowIndex, int colIndex, string text)
        {
            RowIndex = rowIndex; ColIndex = colIndex; Text = text; DoDefault = true;
        }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        /// <summary>The text the cell shows when the edit is asked for.</summary>
        public string Text { get; private set; }
        /// <summary>True (the default) lets the edit start; false refuses it.</summary>
        public bool DoDefault { get; set; }
    }

    public class iGBeforeCommitEditEventArgs : EventArgs
    {
        public iGBeforeCommitEditEventArgs(int rowIndex, int colIndex, object newValue)
        {
            RowIndex = rowIndex; ColIndex = colIndex; NewValue = newValue; Result = iGEditResult.Default;
        }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        /// <summary>The value about to be written; a handler may replace it.</summary>
        public object NewValue { get; set; }
        /// <summary>Cancel drops the edit; every other result writes NewValue to the cell.</summary>
        public iGEditResult Result { get; set; }
    }

    public class iGAfterCommitEditEventArgs : EventArgs
    {
        public iGAfterCommitEditEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex; ColIndex = colIndex;
        }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
    }

    public class iGScrollBarCustomButtonClickEventArgs : EventArgs
    {
        public iGScrollBarCustomButtonClickEventArgs(int index, iGScrollBarCustomButton button)
        {
            Index = index; Button = button;
        }
        public int Index { get; private set; }
        public iGScrollBarCustomButton Button { get; private set; }
    }

    public delegate void iGCellClickEventHandler(object sender, iGCellClickEventArgs e);
    public delegate void iGCellDoubleClickEventHandler(object sender, iGCellDoubleClickEventArgs e);
    public delegate void iGRequestEditEventHandler(object sender, iGRequestEditEventArgs e);
    public delegate void iGBeforeCommitEditEventHandler(object sender, iGBeforeCommitEditEventArgs e);
    public delegate void iGAfterCommitEditEventHandler(object sender, iGAfterCommitEditEventArgs e);
    public delegate void iGScrollBarCustomButtonClickEventHandler(object sender, iGScrollBarCustomButtonClickEventArgs e);
}
